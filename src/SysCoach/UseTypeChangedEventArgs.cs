/*
 * Carries the business type chosen from a use drop-down list, plus the application type, a command
 * and a rollback flag. The constructor gives the use type a concrete default and sets the other
 * values to Empty or false. Every property is an unchecked field accessor.
 */
using System;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 用途下拉列表中选择的字符，及业务类型
    /// </summary>
    public class UseTypeChangedEventArgs:EventArgs
    {
        /// <summary>
        /// 用途选择字符串
        /// </summary>
        private AgentBusinessType m_useTypeStr;
        /// <summary>
        /// 应用类型
        /// </summary>
        private AppliableFunctionType m_AppType;
        /// <summary>
        /// 操作命令 应该要发文件设定界面代理普通与批量代理普通,代理加急代发与批量代理加急代发
        /// </summary>
        private OperatorCommandType m_Command;
        /// <summary>
        /// 判定是否设定卡折类型.判定是否是设定卡折类型时SelectIndexChanged事件触发的
        /// </summary>
        private bool m_isRollBack;

        /// <summary>
        /// 用途选择字符串
        /// </summary>
        public AgentBusinessType UseType
        {
            // Despite its name, m_useTypeStr holds an AgentBusinessType enum value, not a string.
            get { return m_useTypeStr; }
            set { m_useTypeStr = value; }
        }
        /// <summary>
        /// 应用类型
        /// </summary>
        public AppliableFunctionType AppType
        {
            get { return m_AppType; }
            set { m_AppType = value; }
        }
        /// <summary>
        /// 操作命令 应该要发文件设定界面代理普通与批量代理普通,代理加急代发与批量代理加急代发
        /// </summary>
        public OperatorCommandType Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }

        /// <summary>
        /// 是否设定卡折类型.判定是否是设定卡折类型时SelectIndexChanged事件触发的
        /// </summary>
        public bool IsRollBack
        {
            // False by default, so an event built without setting this flag is treated as an
            // ordinary selection change.
            get { return m_isRollBack; }
            set { m_isRollBack = value; }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public UseTypeChangedEventArgs()
        {
            // Defaults to Salary rather than an empty member, so a newly built event already names
            // a concrete business type even if the raiser never sets UseType.
            m_useTypeStr = AgentBusinessType.Salary;
            m_AppType = AppliableFunctionType._Empty;
            m_Command = OperatorCommandType.Empty;
            m_isRollBack = false;
        }
    }
}
