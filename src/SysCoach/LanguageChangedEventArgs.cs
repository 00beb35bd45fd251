using System;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 选择语言EVENT参数 中文、维吾尔文
    /// </summary>
    public class LanguageChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 选择的语言 UILang
        /// </summary>
        private UILang m_language;
        /// <summary>
        /// 操作命令
        /// </summary>
        private OperatorCommandType m_Command;


        /// <summary>
        /// 选择的语言 UILang
        /// </summary>
        public UILang Language
        {
            get { return m_language; }
            set { m_language = value; }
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
        /// Only Command is initialised. Language keeps the UILang member with value 0 until a
        /// sender sets it.
        /// </summary>
        public LanguageChangedEventArgs()
        {
            m_Command = OperatorCommandType.Empty;
        }
    }
}
