/*
 * Carries the settings for a file password: whether a password is to be set, the password text, a
 * command and the business type. The constructor sets the flag to false, the password to an empty
 * string and the business type to _Empty.
 */
using System;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 要发文件密码设置，解密明细表密码
    /// </summary>
    public class EncryptionEventArgs:EventArgs
    {
        /// <summary>
        /// 是否设置密码
        /// </summary>
        private bool m_IsSetPassword;
        /// <summary>
        /// 处理明细表密码
        /// </summary>
        private string m_Password;
        /// <summary>
        /// 操作命令
        /// </summary>
        private OperatorCommandType m_Command;
        /// <summary>
        /// 操作业务类型
        /// </summary>
        private AppliableFunctionType m_AppType;

        /// <summary>
        /// 是否设置密码
        /// </summary>
        public bool IsSetPassword
        {
            // Starts false. A handler can read it together with Password to tell setting a
            // password apart from just passing one along.
            get { return m_IsSetPassword; }
            set { m_IsSetPassword = value; }
        }
        /// <summary>
        /// 处理明细表密码
        /// </summary>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
        /// <summary>
        /// 操作命令
        /// </summary>
        public OperatorCommandType Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }
        /// <summary>
        /// 操作业务类型
        /// </summary>
        public AppliableFunctionType AppType
        {
            get { return m_AppType; }
            set { m_AppType = value; }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public EncryptionEventArgs()
        {
            m_IsSetPassword = false;
            // Starts as string.Empty rather than null, so string methods work on it without a null
            // check until someone assigns null through the setter.
            m_Password = string.Empty;
            m_AppType = AppliableFunctionType._Empty;
        }
    }
}
