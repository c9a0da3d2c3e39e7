/*
 * Tests the TargetObject control placed on a plain form the same way startup does, and checks
 * results through its properties, child controls and the saved settings. NewForm clears the
 * persisted settings first, so IDs start again and each test sees only its own rows and log. Drag
 * moves the real cursor and calls the protected mouse handlers through reflection. OnDialog polls
 * with a timer for the edit dialog, which opens modally from a menu click, and drives it while the
 * click is still blocked.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using SpidersEye.myControls;
using SpidersEye.Properties;
using Xunit;

namespace SpidersEye.Tests
{
    /// <summary>
    /// 起動処理と同じくフォームに置いた監視対象を操作するテスト
    /// </summary>
    public class TargetObjectTests
    {
        [Fact]
        public void Monitor_Reply_IsNormal_AndOff_Greys()
        {
            using (Form form = NewForm())
            {
                // The ping on load must answer, turn the control white and log a success;
                // switching monitoring off afterwards must turn it grey.
                TargetObject target = PingOnLoad(form, true, Color.White, "成功");
                target.Pro_SpyEnable = false;
                Assert.Equal(Color.Gray, target.BackColor);
            }
        }

        /// <summary>
        /// 127.0.0.1 が応答しないネットワーク名前空間の中でだけ実行する（README参照）
        /// </summary>
        [Fact, Trait("Ping", "NoReply")]
        public void Monitor_NoReply_IsWarning()
        {
            using (Form form = NewForm())
            {
                // With no reply, the same load must give a false status, a red background and a
                // failure log line.
                PingOnLoad(form, false, Color.Red, "失敗");
            }
        }

        [Fact]
        public void Save_NumbersRenames_AndAppendsRows()
        {
            using (Form form = NewForm())
            {
                TargetObject first = Place(form, "127.0.0.1", 10, false);
                TargetObject second = Place(form, "127.0.0.2", 80, false);
                // NewForm reset Object_ID to 0, so the first target gets ID 1 and the second gets
                // ID 2.
                Assert.Equal(first.Pro_ID + 1, second.Pro_ID);
                Assert.Equal("TargetObject" + second.Pro_ID, second.Name);
                // Each Save adds one row. Fields 0, 2 and 3 hold ID, interval and IP; fields 10
                // and 11 hold the location, so here x is 10 and then 80; field 12 holds the style.
                Assert.Equal("1,0,300,127.0.0.1,0,1,-1,-65536,新規対象,,10,10,0\n"
                    + "2,0,300,127.0.0.2,0,1,-1,-65536,新規対象,,80,10,0\n", Data());
            }
        }

        [Fact]
        public void Drag_FollowsCursorInsideParent_AndRewritesOnlyItsRow()
        {
            using (Form form = NewForm())
            {
                TargetObject first = Place(form, "127.0.0.1", 10, false);
                Place(form, "127.0.0.2", 80, false);
                form.Show();
                Application.DoEvents();

                Drag(first.Controls["pbImage"], new Point(200, 150));
                // The expected location puts the control's centre on the cursor at (200,150) in
                // the form's client coordinates.
                Point moved = new Point(200 - first.Width / 2, 150 - first.Height / 2);
                Assert.Equal(moved, first.Location);
                // Only the dragged target's row changes; the second row keeps 80,10.
                Assert.Equal("1,0,300,127.0.0.1,0,1,-1,-65536,新規対象,," + moved.X + "," + moved.Y + ",0\n"
                    + "2,0,300,127.0.0.2,0,1,-1,-65536,新規対象,,80,10,0\n", Data());

                // 親の端から大きさの半分以内へは動かない
                Drag(first.Controls["lblName"], new Point(first.Width / 2, 150));
                // x = Width/2 lies within half the control's width of the parent's left edge, so
                // the drag is refused. This drag starts on the label, not the picture.
                Assert.Equal(moved, first.Location);

                first.Pro_MooveCheck = false;
                Drag(first, new Point(300, 200));
                // With Pro_MooveCheck off, a drag started on the control itself leaves it where it
                // was.
                Assert.Equal(moved, first.Location);
            }
        }

        [Fact]
        public void Edit_AppliesDialogValues_KeepsOldName_AndRewritesRow()
        {
            using (Form form = NewForm())
            {
                TargetObject target = Place(form, "127.0.0.1", 10, false);
                form.Show();
                Application.DoEvents();
                int edits = 0;
                target.InfoEdit += (s, e) => edits++;
                string shownIP = null;
                bool refused = false;

                // This must be queued before the menu click, because the click blocks in the modal
                // dialog until the dialog closes.
                OnDialog(f =>
                {
                    shownIP = f.Controls["txtIP"].Text;
                    f.Controls["txtName"].Text = "ルータ,2F";
                    // 256 is above the 255 limit for an octet, so TryParse fails and OK must leave
                    // the dialog open.
                    f.Controls["txtIP"].Text = "127.0.0.256";
                    ((Button)f.Controls["btnOK"]).PerformClick();
                    refused = f.Visible && f.Controls["lblMessage"].Text != "";
                    f.Controls["txtIP"].Text = "127.0.0.2";
                    ((NumericUpDown)f.Controls["nudInterval"]).Value = 60;
                    ((ComboBox)f.Controls["cmbStyle"]).SelectedIndex = 1;
                    ((NumericUpDown)f.Controls["nudImage"]).Value = 3;
                    ((Button)f.Controls["btnOK"]).PerformClick();
                });
                // This returns only after the dialog closes, so every assertion below sees the
                // applied values.
                target.ContextMenuStrip.Items["tsmEdit"].PerformClick();

                Assert.Equal("127.0.0.1", shownIP);
                Assert.True(refused);
                Assert.Equal(1, edits);
                Assert.Equal("新規対象", target.Pro_OldName);
                // The ASCII comma in the typed name comes back as a full-width comma, so the name
                // cannot add a field to the comma-separated row.
                Assert.Equal("ルータ，2F", target.Pro_TargetName);
                Assert.Equal(IPAddress.Parse("127.0.0.2"), target.Pro_TargetIPAddress);
                Assert.Equal(60, target.Pro_SpyInterval);
                Assert.Equal(TargetObjectStyle.BOTTOM, target.Pro_ObjectStyle);
                Assert.Equal(3, target.Pro_ImageIndex);
                // The row is rewritten in place: field 1 becomes image 3, field 2 interval 60,
                // field 3 the new IP, and field 12 style 1.
                Assert.Equal("1,3,60,127.0.0.2,0,1,-1,-65536,ルータ，2F,,10,10,1\n", Data());

                OnDialog(f =>
                {
                    f.Controls["txtName"].Text = "変更しない";
                    ((Button)f.Controls["btnCancel"]).PerformClick();
                });
                target.ContextMenuStrip.Items["tsmEdit"].PerformClick();
                Assert.Equal("ルータ，2F", target.Pro_TargetName);
                // Cancel changes no value and raises no InfoEdit, so the count stays at 1.
                Assert.Equal(1, edits);
            }
        }

        [Fact]
        public void Delete_RaisesDeleteObject_ThenLeavesWindow()
        {
            using (Form form = NewForm())
            {
                TargetObject target = Place(form, "127.0.0.1", 10, false);
                form.Show();
                Application.DoEvents();
                bool aliveWhenRaised = false;
                // The handler records whether the target was still undisposed and still on the
                // form when DeleteObject fired.
                target.DeleteObject += (s, e) => aliveWhenRaised = !target.IsDisposed && form.Controls.Contains(target);

                target.ContextMenuStrip.Items["tsmDelete"].PerformClick();

                Assert.True(aliveWhenRaised);
                Assert.True(target.IsDisposed);
                Assert.False(form.Controls.Contains(target));
            }
        }

        [Fact]
        public void Look_StylePlacesLabel_ImageIndexShowsImage_PreviewPaints()
        {
            using (Form form = NewForm())
            {
                TargetObject target = Place(form, "127.0.0.1", 10, false);
                Control label = target.Controls["lblName"];
                PictureBox picture = (PictureBox)target.Controls["pbImage"];

                target.Pro_ObjectStyle = TargetObjectStyle.BOTTOM;
                Assert.Equal(new Point(-5, 51), label.Location);
                Assert.Equal(new Point(5, 3), picture.Location);
                // This appends a second row while the style is BOTTOM, so rows[1] ends in 1 while
                // rows[0], from Place, ends in 0.
                target.Save();
                target.Pro_ObjectStyle = TargetObjectStyle.TOP;
                Assert.Equal(new Point(-5, 0), label.Location);
                Assert.Equal(new Point(5, 20), picture.Location);
                string[] rows = Data().Split('\n');
                Assert.Equal("0", rows[0].Split(',')[12]);
                Assert.Equal("1", rows[1].Split(',')[12]);

                // Indexes 0 to 4, the range the dialog allows, must each give a 48x48 image.
                for (int i = 0; i < 5; i++)
                {
                    target.Pro_ImageIndex = i;
                    Assert.Equal(new Size(48, 48), picture.Image.Size);
                }
                target.Preview(Color.Blue);
                Assert.Equal(Color.Blue, target.BackColor);
            }
        }

        /// <summary>
        /// 設定を空にしてから新しい画面を作る
        /// </summary>
        private static Form NewForm()
        {
            // Saving empty settings with the ID counter at 0 makes later reads through new
            // Settings() see only what this test writes.
            new Settings { Log = "", Object_data = "", Object_ID = 0 }.Save();
            Form form = new Form();
            form.ClientSize = new Size(400, 300);
            return form;
        }

        /// <summary>
        /// 起動処理と同じく置いて保存する
        /// </summary>
        private static TargetObject Place(Form form, string ip, int x, bool spy)
        {
            TargetObject target = new TargetObject();
            target.Location = new Point(x, 10);
            target.Pro_TargetIPAddress = IPAddress.Parse(ip);
            target.Pro_MooveCheck = true;
            target.Pro_SpyEnable = spy;
            form.Controls.Add(target);
            target.Save();
            return target;
        }

        /// <summary>
        /// 127.0.0.1 を監視して表示し、ロード時のPing結果を確かめる
        /// </summary>
        private static TargetObject PingOnLoad(Form form, bool reply, Color color, string result)
        {
            TargetObject target = Place(form, "127.0.0.1", 10, true);
            // Blue is set first so that the colour check below proves the ping on load recoloured
            // the control.
            target.BackColor = Color.Blue;
            int changed = 0;
            target.StatusChanged += (s, e) => changed++;
            form.Show();
            Application.DoEvents();
            // Showing the form and pumping messages must raise StatusChanged exactly once.
            Assert.Equal(1, changed);
            Assert.Equal(reply, target.Pro_PingStatus);
            Assert.Equal(color, target.BackColor);
            // The log must hold exactly one line, with line endings set to \n before matching.
            Assert.Matches("^【" + result + "】.+ 新規対象への疎通確認\n$", new Settings().Log.Replace("\r\n", "\n"));
            return target;
        }

        /// <summary>
        /// 保存された行（改行は \n にそろえる）
        /// </summary>
        private static string Data()
        {
            return new Settings().Object_data.Replace("\r\n", "\n");
        }

        /// <summary>
        /// カーソルを親の座標 to に置いて、押す・動かす・離すを送る
        /// </summary>
        private static void Drag(Control part, Point to)
        {
            // The events below carry (0,0), so the locations the tests expect come from this
            // cursor position, converted from form client to screen coordinates.
            Cursor.Position = part.FindForm().PointToScreen(to);
            foreach (string name in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
            {
                // Reflection calls the protected handlers in press, move, release order, so the
                // control's mouse events run at once on this thread.
                typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(part, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            }
        }

        /// <summary>
        /// 次に開く編集画面を操作する。閉じなければ閉じる
        /// </summary>
        private static void OnDialog(Action<TargetEditForm> act)
        {
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking inside the
            // dialog's modal loop, every 100 ms.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                TargetEditForm f = Application.OpenForms.OfType<TargetEditForm>().FirstOrDefault();
                if (f == null) return;
                // The timer is disposed before act runs, so it does not fire again while the
                // dialog is being driven.
                timer.Dispose();
                act(f);
                // If act left the dialog open, closing it here lets the blocked menu click return.
                if (f.Visible) f.Close();
            };
            timer.Start();
        }
    }
}
