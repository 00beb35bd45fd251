/*
 * Starts the desktop application: after setting visual styles and text rendering it initializes
 * the shared CommonInformations instance, then runs a main window that saves location data when it
 * closes.
 */
using System;
using System.Windows.Forms;
using QUARANIA.SysCoach;

namespace QUARANIA
{
    /// <summary>
    /// 类说明：程序入口
    /// </summary>
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 载入Data\下的数据并连接命令处理（每个进程一次）
            CommonInformations.Instance.Init();
            Application.Run(CreateMainWindow());
        }

        /// <summary>
        /// 建立主窗体；主窗体关闭时保存Data\下的数据
        /// </summary>
        public static FrmMain CreateMainWindow()
        {
            FrmMain frm = new FrmMain();
            // The handler is attached per window, so every window built by this method saves the
            // data when it closes.
            frm.FormClosed += (s, e) => CommonInformations.Instance.SaveLocationData();
            return frm;
        }
    }
}
