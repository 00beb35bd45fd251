using System;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 选择代理银行类型 本行银行，他行银行参数
    /// 
    /// 2011-12-01，修改提示语
    /// </summary>
    public class BankTypeChangedEventArgs:EventArgs
    {
        /// <summary>
        /// 用途选择字符串
        /// </summary>
        private AgentTransferBankType m_BankType;
        /// <summary>
        /// 判定是否设定银行类型.判定是否是设定银行类型时SelectIndexChanged事件触发的
        /// </summary>
        private bool m_IsRollBack;
        /// <summary>
        /// 操作命令  应该要发设定界面 批量代理代发与代理代发（新代发）
        /// </summary>
        private OperatorCommandType m_Command;
        /// <summary>
        /// 业务模式类型
        /// </summary>
        private AppliableFunctionType m_AppType;



        /// <summary>
        /// 用途选择字符串
        /// </summary>
        public AgentTransferBankType BankType
        {
            get { return m_BankType; }
            set { m_BankType = value; }
        }

        /// <summary>
        /// 判定是否设定银行类型.判定是否是设定银行类型时SelectIndexChanged事件触发的
        /// </summary>
        public bool IsRollBack
        {
            get { return m_IsRollBack; }
            set { m_IsRollBack = value; }
        }
        /// <summary>
        /// 操作命令  应该要发设定界面 批量代理代发与代理代发（新代发）
        /// </summary>
        public OperatorCommandType Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }
        /// <summary>
        /// 业务模式类型
        /// </summary>
        public AppliableFunctionType AppType
        {
            get { return m_AppType; }
            set { m_AppType = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public BankTypeChangedEventArgs()
        {
            m_AppType = AppliableFunctionType._Empty;
            // Defaults to Raltavio rather than an empty value, so an unset event still names a
            // concrete bank type.
            m_BankType = AgentTransferBankType.Raltavio;
            m_Command = OperatorCommandType.Empty;
            // True marks a change raised while the bank type is being set from code, which
            // handlers should not treat as a user selection.
            m_IsRollBack = false;
        }
    }
}
