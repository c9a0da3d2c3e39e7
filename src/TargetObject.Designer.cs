namespace SpidersEye.myControls
{
    partial class TargetObject
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TargetObject));
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.TargetMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPower = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPowerON = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPowerOff = new System.Windows.Forms.ToolStripMenuItem();
            this.lblName = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.img_Big = new System.Windows.Forms.ImageList(this.components);
            this.tsmPowerReset = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.TargetMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbImage
            // 
            this.pbImage.BackColor = System.Drawing.Color.Transparent;
            this.pbImage.ContextMenuStrip = this.TargetMenu;
            this.pbImage.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.pbImage.Location = new System.Drawing.Point(5, 20);
            this.pbImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(48, 48);
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            this.pbImage.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblName_MouseDoubleClick);
            this.pbImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbImage_MouseDown);
            this.pbImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbImage_MouseMove);
            this.pbImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbImage_MouseUp);
            // 
            // TargetMenu
            // 
            this.TargetMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEdit,
            this.tsmDelete,
            this.tsmPower});
            this.TargetMenu.Name = "TargetMenu";
            this.TargetMenu.Size = new System.Drawing.Size(153, 92);
            // 
            // tsmEdit
            // 
            this.tsmEdit.Name = "tsmEdit";
            this.tsmEdit.Size = new System.Drawing.Size(152, 22);
            this.tsmEdit.Text = "編集";
            this.tsmEdit.Click += new System.EventHandler(this.tsmEdit_Click);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(152, 22);
            this.tsmDelete.Text = "削除";
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // tsmPower
            // 
            this.tsmPower.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPowerON,
            this.tsmPowerOff,
            this.tsmPowerReset});
            this.tsmPower.Name = "tsmPower";
            this.tsmPower.Size = new System.Drawing.Size(152, 22);
            this.tsmPower.Text = "電源";
            // 
            // tsmPowerON
            // 
            this.tsmPowerON.Name = "tsmPowerON";
            this.tsmPowerON.Size = new System.Drawing.Size(152, 22);
            this.tsmPowerON.Text = "ON";
            this.tsmPowerON.Click += new System.EventHandler(this.tsmPowerON_Click);
            // 
            // tsmPowerOff
            // 
            this.tsmPowerOff.Name = "tsmPowerOff";
            this.tsmPowerOff.Size = new System.Drawing.Size(152, 22);
            this.tsmPowerOff.Text = "OFF";
            this.tsmPowerOff.Click += new System.EventHandler(this.tsmPowerOff_Click);
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.ContextMenuStrip = this.TargetMenu;
            this.lblName.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblName.Location = new System.Drawing.Point(-3, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(64, 21);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "新規対象";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblName_MouseDoubleClick);
            this.lblName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbImage_MouseDown);
            this.lblName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbImage_MouseMove);
            this.lblName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbImage_MouseUp);
            // 
            // timer1
            // 
            this.timer1.Interval = 300000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // img_Big
            // 
            this.img_Big.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Big.ImageStream")));
            this.img_Big.TransparentColor = System.Drawing.Color.Transparent;
            this.img_Big.Images.SetKeyName(0, "Administrator-icon48.png");
            this.img_Big.Images.SetKeyName(1, "Office-Girl-icon.png");
            this.img_Big.Images.SetKeyName(2, "User-Executive-Green-icon.png");
            this.img_Big.Images.SetKeyName(3, "Hardware-Printer-Text-icon.png");
            this.img_Big.Images.SetKeyName(4, "Hardware-Fax-icon.png");
            // 
            // tsmPowerReset
            // 
            this.tsmPowerReset.Name = "tsmPowerReset";
            this.tsmPowerReset.Size = new System.Drawing.Size(152, 22);
            this.tsmPowerReset.Text = "RESET";
            // 
            // TargetObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContextMenuStrip = this.TargetMenu;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.pbImage);
            this.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TargetObject";
            this.Size = new System.Drawing.Size(60, 70);
            this.Load += new System.EventHandler(this.TargetObject_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblName_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbImage_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbImage_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbImage_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.TargetMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList img_Big;
        private System.Windows.Forms.ContextMenuStrip TargetMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmPower;
        private System.Windows.Forms.ToolStripMenuItem tsmPowerON;
        private System.Windows.Forms.ToolStripMenuItem tsmPowerOff;
        private System.Windows.Forms.ToolStripMenuItem tsmPowerReset;
    }
}
