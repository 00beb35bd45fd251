/*
 * Carries a chosen card-or-passbook type along with the business type, a command and a rollback
 * flag. It also offers a read-only text description of the chosen type. The description is not
 * stored; it is looked up from the enum each time it is read. The constructor sets the card type,
 * business type and command to their Empty members and the rollback flag to false.
 */
using System;
using QUARANIA.EnumTypes;
using QUARANIA.Utilities;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 卡折种类选择
    /// 
    /// 2011-11-24
    /// 修改：cardtypeString 属性.
    /// 通过EnumNameHelper获取相应enum类型的描述
    /// </summary>
    public class CardTypeChangedEventArgs:EventArgs
    {
        /// <summary>
        /// 卡折种类 AgentCardType
        /// </summary>
        AgentCardType m_CardType;
        /// <summary>
        /// 应用类型
        /// </summary>
        private AppliableFunctionType m_AppType;
        /// <summary>
        /// 操作类型
        /// </summary>
        private OperatorCommandType m_Command;
        /// <summary>
        /// 判定是否设定卡折类型.判定是否是设定卡折类型时SelectIndexChanged事件触发的
        /// </summary>
        private bool m_IsRollBack;

        /// <summary>
        /// 卡折种类 AgentCardType
        /// </summary>
        public AgentCardType CardType
        {
            get { return m_CardType; }
            set { m_CardType = value; }
        }

        /// <summary>
        /// m_CardType的描述 2011-11-24
        /// </summary>
        public string CardTypeString
        {
            get 
            {
                // Computed on every read from m_CardType through EnumNameHelper. It has no setter
                // and nothing is cached, so it always follows the current CardType, including the
                // Empty default.
                return EnumNameHelper<AgentCardType>.GetEnumDescription(m_CardType);

            }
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
        /// 操作类型
        /// </summary>
        public OperatorCommandType Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }

        /// <summary>
        /// 判定是否设定卡折类型.判定是否是设定卡折类型时SelectIndexChanged事件触发的 
        /// </summary>
        public bool IsRollBack
        {
            // False unless the raiser sets it, so an event built without touching this flag is
            // treated as an ordinary selection change.
            get { return m_IsRollBack; }
            set { m_IsRollBack = value; }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public CardTypeChangedEventArgs()
        {
            m_CardType = AgentCardType.Empty;
            m_AppType = AppliableFunctionType._Empty;
            m_Command = OperatorCommandType.Empty;
            m_IsRollBack = false;
        }
    }
}
