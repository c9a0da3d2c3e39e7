/*
 * A movable desktop tile that pings one IP address on a timer, colors itself by the result and
 * keeps its own row in the comma-separated Object_data setting. The owner sets the Pro_ properties
 * and calls Save once to register a new row; after that, dragging (MouseUp) and the edit dialog
 * (EditObject) find that row by ID and rewrite it in place. The timer drives Spy, which records
 * PingStatus, raises StatusChanged and appends to the Log setting. InfoEdit and DeleteObject tell
 * the owner that the tile was edited or is about to be disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Linq;
using System.Windows.Forms;

namespace SpidersEye.myControls
{
    /// <summary>
    /// 監視対象ポップアップオブジェクト
    /// </summary>
    public partial class TargetObject : UserControl
    {

        /// <summary>　
        /// 状態更新
        /// </summary>
        public event EventHandler StatusChanged;

        /// <summary>
        /// 削除
        /// </summary>
        public event EventHandler DeleteObject;

        /// <summary>
        /// 情報変更
        /// </summary>
        public event EventHandler InfoEdit;

        #region プロパティ

        /// <summary>
        /// Backing fields for the Pro_ properties; several of their setters also update child
        /// controls or the timer, so assign through the properties to keep the display in step.
        /// </summary>
        private TargetObjectStyle object_style = TargetObjectStyle.TOP;
        private int ID = 0;
        private int Image_index = 0;
        /// <summary>
        /// Seconds between pings; the timer itself works in milliseconds.
        /// </summary>
        private int Spy_Interval = 300;
        private Color Normal_Mode = Color.White;
        private Color Warning_Mode = Color.Red;
        private IPAddress Target_IP_Address;
        private bool Spy_Enable = false;
        /// <summary>
        /// Whether the tile may be dragged at all; MouseDownCheck is the per-drag flag and is set
        /// only while this is true.
        /// </summary>
        private bool MoveCheck = false;
        private bool MouseDownCheck = false;
        private bool PingStatus = false;
        private string ParentTabName = "";
        private string OldName = "";

        /// <summary>
        /// 監視モード
        /// </summary>
        [Description("監視設定")]
        public bool Pro_SpyEnable
        {
            // Enabling only starts the timer, so the first ping comes one full interval later
            // unless Load runs Spy first; disabling greys the tile until a later ping or color
            // setter recolors it.
            set {
                Spy_Enable = value;
                if (Spy_Enable) timer1.Start();
                else
                {
                    timer1.Stop();
                    this.BackColor = Color.Gray;
                }
            }
            get {return Spy_Enable; }
        }

        /// <summary>
        /// Ping状態
        /// </summary>
        [ReadOnly(true)]
        [Description("Ping状態")]
        public bool Pro_PingStatus
        { get { return PingStatus; } }


        public string Pro_TargetName
        {
            // Full-width commas keep a name from adding fields to its saved row, where field 8
            // holds the name.
            set{lblName.Text = value.Replace(",", "，");}//「,」は保存行の区切りなので全角にする
            get { return lblName.Text; }
        }

        /// <summary>
        /// 旧名称
        /// </summary>
        public string Pro_OldName
        {
            get { return OldName; }
        }

        public string Pro_ParentTabName
        {
            set { ParentTabName = value; }
            get { return ParentTabName; }
        }
        public int Pro_ID
        {
            set { ID = value; }
            get { return ID; }
        }

        public int Pro_SpyInterval
        {
            // Converts seconds to milliseconds, e.g. 300 gives 300000, the designer default.
            set { Spy_Interval = value; timer1.Interval = Spy_Interval * 1000; }
            get { return Spy_Interval; }
        }
        public int Pro_ImageIndex
        {
            // The index must fall within the five images loaded into img_Big (0 to 4), or the
            // ImageList indexer throws.
            set { Image_index = value; pbImage.Image = img_Big.Images[Image_index]; pbImage.Refresh(); }
            get { return Image_index; }
        }
        public Color Pro_NormalMode
        {
            // Also repaints at once, so the new normal color shows before the next ping.
            set { Normal_Mode = value; this.BackColor = value; }
            get { return Normal_Mode; }
        }
        public Color Pro_WarningMode
        {
            set { Warning_Mode = value; }
            get { return Warning_Mode; }
        }
        public IPAddress Pro_TargetIPAddress
        {
            set { Target_IP_Address = value; }
            get { return Target_IP_Address; }
        }
        /// <summary>
        /// スタイル
        /// </summary>
        public TargetObjectStyle Pro_ObjectStyle
        {
            set { 
                object_style = value; 
                // TOP places the label above the image; any other style moves the image up and the
                // label below it at y 51.
                if (value == TargetObjectStyle.TOP)
                {
                    pbImage.Location = new Point(5, 20);
                    lblName.Location = new Point(-5, 0);
                }
                else
                {
                    pbImage.Location = new Point(5, 3);
                    lblName.Location = new Point(-5, 51);

                }
            }
            get { return object_style; }
        }

        /// <summary>
        /// 移動可能状態
        /// </summary>
        public bool Pro_MooveCheck
        {
            set { MoveCheck = value; }
            get { return MoveCheck; }
        }
        #endregion


          public TargetObject()
        {
            InitializeComponent();
        }

          #region イベント起動処理
          protected void onStatusChanged(EventArgs e)
          {
              // Each raiser checks for subscribers first, because invoking a null event delegate
              // throws.
              if (StatusChanged != null) StatusChanged(this, e);
          }
          protected void onDeleteObject(EventArgs e)
          {
              if (DeleteObject != null) DeleteObject(this, e);
          }
          protected void onInfoEdit(EventArgs e)
          {
              if (InfoEdit != null) InfoEdit(this, e);
          }
          #endregion

        /// <summary>
        /// 監視スレッド
        /// </summary>
          private void timer1_Tick(object sender, EventArgs e)
          {
              Spy();
          }

          /// <summary>
          /// Send is synchronous, so the tick handler waits for the reply or its timeout before
          /// recoloring; the Ping is disposed right after, since only the reply is needed.
          /// </summary>
          private void Spy()
          {
              SpidersEye.Properties.Settings s = new Properties.Settings();
              System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
              System.Net.NetworkInformation.PingReply reply;
              string msg = "";
              
              reply = ping.Send(Target_IP_Address);
              ping.Dispose();
              // Any status other than Success, such as a timeout, counts as failure and shows the
              // warning color.
              if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
              {
                  this.BackColor = Normal_Mode;
                  ChangePingStatus(true);
                  msg = "成功";
              }
              else
              {
                  this.BackColor = Warning_Mode;
                  ChangePingStatus(false);
                  msg = "失敗";
              }
            
              //log
              s.Log = s.Log                  
                  + "【" + msg + "】"
                  + DateTime.Now + " " + lblName.Text + "への疎通確認\r\n";
              // Every ping, successful or not, appends one line to the Log setting and saves it.
              s.Save();


          }

        /// <summary>
        /// 状態変化
        /// </summary>
          private void ChangePingStatus(bool ping_status)
          {
              // StatusChanged is raised after every ping, even when the status is the same as last
              // time.
              PingStatus = ping_status;
              onStatusChanged(new EventArgs());
          }

          private void pbImage_MouseDown(object sender, MouseEventArgs e)
          {
              if (MoveCheck)
              {
                  MouseDownCheck = true;
              }
          }

          private void pbImage_MouseMove(object sender, MouseEventArgs e)
          {
              Point p;
              if (MouseDownCheck)
              {
                  // The cursor is converted to parent coordinates so the tile can be centered
                  // under it.
                  p = this.Parent.PointToClient(Cursor.Position);
                  // The move is applied only while the center stays inside the parent. For a 60x70
                  // tile in a 400x300 parent, a cursor at (100, 80) passes (100 > 30, 80 > 35) and
                  // puts the tile at (70, 45).
                  if (p.X > this.Size.Width / 2 && p.X < this.Parent.Width - this.Size.Width / 2 && p.Y > this.Size.Height / 2 && p.Y < this.Parent.Height - this.Size.Height / 2)
                  {
                    this.Location = new Point(p.X - this.Size.Width / 2, p.Y - this.Size.Height / 2);
                  }

              }
          }

          /// <summary>
          /// マウスアップで移動完了とし外部ファイルで保存
          /// </summary>
          private void pbImage_MouseUp(object sender, MouseEventArgs e)
          {
              if (MouseDownCheck)
              {
                  MouseDownCheck = false;
                  Properties.Settings s = new Properties.Settings();
                  // "\r\n" is normalised so rows split on one character. The final line break
                  // leaves an empty last element, which is dropped below as in the edit handler.
                  string[] Setting_Data = s.Object_data.Replace("\r\n", "\n").Split('\n');
                  StringBuilder sb = new StringBuilder();

                  for (int i = 0; i < Setting_Data.Length; i++)
                  {

                      string[] row = Setting_Data[i].Split(',');

                      // Rows are matched by the ID that Save assigned; only fields 10 and 11 (X,
                      // Y) change, and the other 11 fields are written back as they were.
                      if (row[0] == ID.ToString())
                      {
                          row[10] = this.Location.X.ToString();
                          row[11] = this.Location.Y.ToString();
                          Setting_Data[i] = row[0] + "," + row[1] + "," + row[2] + "," + row[3] + "," + row[4] + "," + row[5] + "," + row[6] + "," + row[7] + "," + row[8] + "," + row[9] + "," + row[10] + "," + row[11] + "," + row[12];
                      }

                      // Rows of five characters or fewer, such as the empty one left after the
                      // last line break, are dropped, so the rewritten data ends with a single
                      // line break.
                      if (Setting_Data[i].Length > 5)//変な終端を避ける
                      {
                          sb.Append(Setting_Data[i] + "\r\n");
                      }

                  }
                  s.Object_data = sb.ToString();
                  s.Save();


              }
          }


        /// <summary>
        /// ロード処理
        /// </summary>
          private void TargetObject_Load(object sender, EventArgs e)
          {
              // Load reapplies the interval and, if monitoring is on, pings once at once instead
              // of waiting for the first tick.
              timer1.Interval = Pro_SpyInterval * 1000;
              if (Spy_Enable)
              {
                  Spy();
              }
  
          }

          /// <summary>
          /// 設定内容のプレビュー
          /// </summary>
          public void Preview(Color back_color)
          {
              // Changes only the displayed color; Normal_Mode is left as it was.
              this.BackColor = back_color;
          }

          /// <summary>
          /// 設定データを保存
          /// </summary>
          public void Save()
          {
              SpidersEye.Properties.Settings settings = new Properties.Settings();
              // Object_ID in the settings acts as a running counter, so each saved tile gets the
              // next number as its ID and as a control name like TargetObject4.
              settings.Object_ID++;
              ID = settings.Object_ID;
              this.Name = "TargetObject" + ID;//オブジェクト名を変更

              // Field order is ID, image, interval, IP, monitoring 0/1, movable 0/1, normal ARGB,
              // warning ARGB, name, tab, X, Y, style; MouseUp and EditObject rely on this order.
              // Each call adds a new row; it never replaces one.
              settings.Object_data += ID + "," + Image_index + "," + Spy_Interval + "," + Target_IP_Address.ToString() + "," + Convert.ToInt32(Spy_Enable) + "," + Convert.ToInt32(MoveCheck) + "," + Normal_Mode.ToArgb()
                  + "," + Warning_Mode.ToArgb() + "," + lblName.Text + "," + ParentTabName + "," + this.Location.X + "," + this.Location.Y + "," + Convert.ToInt32(Pro_ObjectStyle) + "\r\n";
              settings.Save();

          }

          /// <summary>
          /// オブジェクトを編集状態にする。共通関数。
          /// </summary>
          private void EditObject()
          {
              // The dialog is filled from the current values, and on OK they are read back through
              // the property setters, so the timer, image, layout and colors update as they are
              // assigned.
              TargetEditForm f = new TargetEditForm();
              f.Pro_NormalColor = Normal_Mode;
              f.Pro_SpyEnable = Spy_Enable;
              f.Pro_SpyInterval = Spy_Interval;
              f.Pro_TargetStyle = object_style;
              f.Pro_UserImage = Image_index;
              f.Pro_UserIP = Target_IP_Address;
              f.Pro_UserName = Pro_TargetName;
              f.Pro_WarningColor = Warning_Mode;
              if (f.ShowDialog() == DialogResult.OK)
              {
                  // The previous name is captured before Pro_TargetName is overwritten, so
                  // InfoEdit handlers can read both the old and new name.
                  OldName = Pro_TargetName;
                  Pro_NormalMode = f.Pro_NormalColor;
                  Pro_SpyEnable = f.Pro_SpyEnable;
                  Pro_SpyInterval = f.Pro_SpyInterval;
                  Pro_ObjectStyle = f.Pro_TargetStyle;
                  Pro_ImageIndex = f.Pro_UserImage;
                  Pro_TargetIPAddress = f.Pro_UserIP;
                  Pro_TargetName = f.Pro_UserName;
                  Pro_WarningMode = f.Pro_WarningColor;


                  if (timer1.Interval != Pro_SpyInterval)
                  {
                      timer1.Interval = Pro_SpyInterval * 1000;
                      // Stop followed by Start makes the timer begin counting again at the new
                      // interval; it is restarted only if monitoring is enabled.
                      timer1.Stop();
                      if (Spy_Enable) timer1.Start();
                  }
                  // InfoEdit is raised before the row is rewritten, so handlers that read
                  // Object_data during the event still see the old row.
                  onInfoEdit(new EventArgs());


                  SpidersEye.Properties.Settings s = new Properties.Settings();
                  string[] Setting_Data = s.Object_data.Replace("\r\n", "\n").Split('\n');
                  StringBuilder sb = new StringBuilder();

                  for (int i = 0; i < Setting_Data.Length; i++)
                  {

                      string[] row = Setting_Data[i].Split(',');

                      // The whole row for this ID is rebuilt from the current values in the same
                      // 13-field order as Save; if no row has this ID, the data is only rewritten
                      // and filtered.
                      if (row[0] == ID.ToString())
                      {
                          Setting_Data[i] = ID + "," + Image_index + "," + Spy_Interval + "," + Target_IP_Address.ToString() + "," + Convert.ToInt32(Spy_Enable) + "," + Convert.ToInt32(MoveCheck) + "," + Normal_Mode.ToArgb()
                              + "," + Warning_Mode.ToArgb() + "," + lblName.Text + "," + ParentTabName + "," + this.Location.X + "," + this.Location.Y + "," + Convert.ToInt32(Pro_ObjectStyle);
                      }
                      if (Setting_Data[i].Length > 5)//変な終端を避ける
                      {
                          sb.Append(Setting_Data[i] + "\r\n");
                      }

                  }

                  s.Object_data = sb.ToString();
                  s.Save();
              }

          }

          #region メニュー処理
          /// <summary>
          /// Double-clicking the image, the label or the tile itself opens the same editor as the
          /// Edit menu item.
          /// </summary>
          private void lblName_MouseDoubleClick(object sender, MouseEventArgs e)
          {
              EditObject();
          }

          private void tsmEdit_Click(object sender, EventArgs e)
          {
              EditObject();
          }

          private void tsmDelete_Click(object sender, EventArgs e)
          {
              // DeleteObject is raised before Dispose, so handlers can still read this tile's ID
              // and name.
              onDeleteObject(new EventArgs());
              this.Dispose();
          }

          private void tsmPowerON_Click(object sender, EventArgs e)
          {

          }

          private void tsmPowerOff_Click(object sender, EventArgs e)
          {

          }
          #endregion


    }
}
