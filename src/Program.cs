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
            Application.Run(Start());
        }

        /// <summary>
        /// 启动：载入Data\下的数据并连接命令处理，建立主窗体；主窗体关闭时保存数据
        /// </summary>
        public static FrmMain Start()
        {
            CommonInformations.Instance.Init();
            FrmMain frm = new FrmMain();
            frm.FormClosed += (s, e) => CommonInformations.Instance.SaveLocationData();
            return frm;
        }
    }
}
