/*
 * Shows the program's message boxes through one lazily created instance. The one-argument Show
 * fills in the program title as caption with an OK button and an information icon, and calls the
 * full overload, which passes straight to MessageBox.Show.
 */
using System.Windows.Forms;
using QUARANIA.SysCoach;

namespace QUARANIA.VisualParts
{
    /// <summary>
    /// 类说明：程序统一的消息框
    /// </summary>
    public class MessageBoxExHelper
    {
        private static MessageBoxExHelper m_instance;
        private static object lock_obj = new object();
        public static MessageBoxExHelper Instance
        {
            get
            {
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        // Checked again inside the lock so that two threads passing the first
                        // check together still create only one instance.
                        if (null == m_instance)
                        {
                            m_instance = new MessageBoxExHelper();
                        }
                    }
                }
                return m_instance;
            }
        }

        private MessageBoxExHelper() { }

        /// <summary>
        /// 以程序标题显示提示信息
        /// </summary>
        public DialogResult Show(string text)
        {
            return Show(text, CommonInformations.Instance.GetFormMainTextByVersion(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示消息框
        /// </summary>
        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
