/*
 * Builds one window and places a monitored target on it for each command-line argument, which is
 * read as an IP address. Each target has moving and monitoring turned on, writes its status, edit
 * and delete events to the console, and is saved before the message loop starts.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using SpidersEye.myControls;

namespace SpidersEye
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// 引数のIPアドレスごとに監視対象を置いて監視を始める
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Form form = new Form();
            for (int i = 0; i < args.Length; i++)
            {
                TargetObject target = new TargetObject();
                // Targets sit in one row, 70 pixels apart: the third argument (i = 2) lands at x =
                // 10 + 140 = 150.
                target.Location = new Point(10 + i * 70, 10);
                // IPAddress.Parse throws FormatException on a malformed argument, which ends
                // startup before the window appears.
                target.Pro_TargetIPAddress = IPAddress.Parse(args[i]);
                target.Pro_MooveCheck = true;
                target.Pro_SpyEnable = true;
                target.StatusChanged += (s, e) => Console.WriteLine("状態: " + target.Pro_TargetName + " " + target.Pro_PingStatus);
                target.InfoEdit += (s, e) => Console.WriteLine("編集: " + target.Pro_OldName + " -> " + target.Pro_TargetName);
                target.DeleteObject += (s, e) => Console.WriteLine("削除: " + target.Pro_TargetName);
                form.Controls.Add(target);
                target.Save();
            }
            Application.Run(form);
        }
    }
}
