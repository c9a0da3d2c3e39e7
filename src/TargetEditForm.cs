/*
 * Dialog whose properties read and write the edit controls directly, with no separate copy of the
 * values. Callers set the properties, show the dialog, and read them back after it closes with OK.
 * The two colours are held as the BackColor of their buttons, and btnColor_Click changes them
 * through the shared ColorDialog. OK closes the dialog only when the IP text parses. Cancel closes
 * it through the DialogResult the designer sets on its button.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace SpidersEye.myControls
{
    /// <summary>
    /// 監視対象の編集画面
    /// </summary>
    public partial class TargetEditForm : Form
    {
        #region プロパティ

        /// <summary>
        /// 名称
        /// </summary>
        public string Pro_UserName
        {
            set { txtName.Text = value; }
            get { return txtName.Text; }
        }

        /// <summary>
        /// IPアドレス
        /// </summary>
        public IPAddress Pro_UserIP
        {
            // A null value throws NullReferenceException here.
            set { txtIP.Text = value.ToString(); }
            // Throws FormatException on text that does not parse; after an OK close, btnOK_Click
            // has already checked that it does.
            get { return IPAddress.Parse(txtIP.Text); }
        }

        /// <summary>
        /// 監視間隔（秒）
        /// </summary>
        public int Pro_SpyInterval
        {
            // NumericUpDown throws ArgumentOutOfRangeException for values outside the designer
            // range of 1 to 86400.
            set { nudInterval.Value = value; }
            get { return (int)nudInterval.Value; }
        }

        /// <summary>
        /// 監視モード
        /// </summary>
        public bool Pro_SpyEnable
        {
            set { chkSpyEnable.Checked = value; }
            get { return chkSpyEnable.Checked; }
        }

        /// <summary>
        /// 正常時の色
        /// </summary>
        public Color Pro_NormalColor
        {
            set { btnNormalColor.BackColor = value; }
            get { return btnNormalColor.BackColor; }
        }

        /// <summary>
        /// 警告時の色
        /// </summary>
        public Color Pro_WarningColor
        {
            set { btnWarningColor.BackColor = value; }
            get { return btnWarningColor.BackColor; }
        }

        /// <summary>
        /// スタイル
        /// </summary>
        public TargetObjectStyle Pro_TargetStyle
        {
            // The enum value is used as the list index, so TOP = 0 selects "TOP" and BOTTOM = 1
            // selects "BOTTOM". With nothing selected the getter returns (TargetObjectStyle)(-1).
            set { cmbStyle.SelectedIndex = (int)value; }
            get { return (TargetObjectStyle)cmbStyle.SelectedIndex; }
        }

        /// <summary>
        /// 画像番号
        /// </summary>
        public int Pro_UserImage
        {
            // The range is 0 to 4, the designer maximum with the default minimum of 0.
            set { nudImage.Value = value; }
            get { return (int)nudImage.Value; }
        }
        #endregion

        public TargetEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 色の選択。選んだ色を押したボタンに表示する
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            // Both colour buttons share this handler, so sender tells which colour is being
            // edited.
            Button btn = (Button)sender;
            colorDialog1.Color = btn.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK) btn.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// IPアドレスとして読めるときだけOKで閉じる
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            IPAddress ip;
            if (IPAddress.TryParse(txtIP.Text, out ip))
            {
                // Setting DialogResult on a modal form closes it; otherwise the dialog stays open
                // showing the message.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                lblMessage.Text = "IPアドレスが正しくありません";
            }
        }
    }
}
