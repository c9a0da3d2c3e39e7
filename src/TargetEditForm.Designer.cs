namespace SpidersEye.myControls
{
    partial class TargetEditForm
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

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.nudInterval = new System.Windows.Forms.NumericUpDown();
            this.chkSpyEnable = new System.Windows.Forms.CheckBox();
            this.lblNormalColor = new System.Windows.Forms.Label();
            this.btnNormalColor = new System.Windows.Forms.Button();
            this.lblWarningColor = new System.Windows.Forms.Label();
            this.btnWarningColor = new System.Windows.Forms.Button();
            this.lblStyle = new System.Windows.Forms.Label();
            this.cmbStyle = new System.Windows.Forms.ComboBox();
            this.lblImage = new System.Windows.Forms.Label();
            this.nudImage = new System.Windows.Forms.NumericUpDown();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "名称";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(120, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(160, 25);
            this.txtName.TabIndex = 0;
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(12, 46);
            this.lblIP.Name = "lblIP";
            this.lblIP.Text = "IPアドレス";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(120, 43);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(160, 25);
            this.txtIP.TabIndex = 1;
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(12, 77);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Text = "監視間隔（秒）";
            // 
            // nudInterval
            // 
            this.nudInterval.Location = new System.Drawing.Point(120, 74);
            this.nudInterval.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.nudInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(80, 25);
            this.nudInterval.TabIndex = 2;
            this.nudInterval.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // chkSpyEnable
            // 
            this.chkSpyEnable.AutoSize = true;
            this.chkSpyEnable.Location = new System.Drawing.Point(120, 105);
            this.chkSpyEnable.Name = "chkSpyEnable";
            this.chkSpyEnable.TabIndex = 3;
            this.chkSpyEnable.Text = "監視する";
            // 
            // lblNormalColor
            // 
            this.lblNormalColor.AutoSize = true;
            this.lblNormalColor.Location = new System.Drawing.Point(12, 139);
            this.lblNormalColor.Name = "lblNormalColor";
            this.lblNormalColor.Text = "正常時の色";
            // 
            // btnNormalColor
            // 
            this.btnNormalColor.Location = new System.Drawing.Point(120, 134);
            this.btnNormalColor.Name = "btnNormalColor";
            this.btnNormalColor.Size = new System.Drawing.Size(80, 27);
            this.btnNormalColor.TabIndex = 4;
            this.btnNormalColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblWarningColor
            // 
            this.lblWarningColor.AutoSize = true;
            this.lblWarningColor.Location = new System.Drawing.Point(12, 172);
            this.lblWarningColor.Name = "lblWarningColor";
            this.lblWarningColor.Text = "警告時の色";
            // 
            // btnWarningColor
            // 
            this.btnWarningColor.Location = new System.Drawing.Point(120, 167);
            this.btnWarningColor.Name = "btnWarningColor";
            this.btnWarningColor.Size = new System.Drawing.Size(80, 27);
            this.btnWarningColor.TabIndex = 5;
            this.btnWarningColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblStyle
            // 
            this.lblStyle.AutoSize = true;
            this.lblStyle.Location = new System.Drawing.Point(12, 203);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Text = "スタイル";
            // 
            // cmbStyle
            // 
            this.cmbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStyle.Items.AddRange(new object[] {
            "TOP",
            "BOTTOM"});
            this.cmbStyle.Location = new System.Drawing.Point(120, 200);
            this.cmbStyle.Name = "cmbStyle";
            this.cmbStyle.Size = new System.Drawing.Size(100, 26);
            this.cmbStyle.TabIndex = 6;
            // 
            // lblImage
            // 
            this.lblImage.AutoSize = true;
            this.lblImage.Location = new System.Drawing.Point(12, 235);
            this.lblImage.Name = "lblImage";
            this.lblImage.Text = "画像";
            // 
            // nudImage
            // 
            this.nudImage.Location = new System.Drawing.Point(120, 232);
            this.nudImage.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudImage.Name = "nudImage";
            this.nudImage.Size = new System.Drawing.Size(80, 25);
            this.nudImage.TabIndex = 7;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(12, 266);
            this.lblMessage.Name = "lblMessage";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(104, 292);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 33);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 33);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "キャンセル";
            // 
            // TargetEditForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 337);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.nudInterval);
            this.Controls.Add(this.chkSpyEnable);
            this.Controls.Add(this.lblNormalColor);
            this.Controls.Add(this.btnNormalColor);
            this.Controls.Add(this.lblWarningColor);
            this.Controls.Add(this.btnWarningColor);
            this.Controls.Add(this.lblStyle);
            this.Controls.Add(this.cmbStyle);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.nudImage);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TargetEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "監視対象の編集";
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.NumericUpDown nudInterval;
        private System.Windows.Forms.CheckBox chkSpyEnable;
        private System.Windows.Forms.Label lblNormalColor;
        private System.Windows.Forms.Button btnNormalColor;
        private System.Windows.Forms.Label lblWarningColor;
        private System.Windows.Forms.Button btnWarningColor;
        private System.Windows.Forms.Label lblStyle;
        private System.Windows.Forms.ComboBox cmbStyle;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.NumericUpDown nudImage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
