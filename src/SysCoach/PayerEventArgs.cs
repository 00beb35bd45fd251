/*
 * Carries payer records for an event. It holds one PayerInfo, a list of them, a command, a batch
 * command, the business mode and the current grid row. The constructor sets the single record to
 * null, both commands to Empty and the list to an empty list. Every property is a plain get/set
 * with no checks on the value.
 */
using System;
using System.Collections.Generic;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;


namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 付款方人员信息（单一模式）操作参数
    /// PayerList 属性增加,因为导入操作中会返回一个list,
    /// 之前的PayerInfo 用于编辑时传参数
    /// </summary>
    public class PayerEventArgs : EventArgs
    {
        /// <summary>
        /// Created empty in the constructor, so handlers can iterate it at once. The setter can
        /// replace it with another list or with null.
        /// </summary>
        private List<PayerInfo> m_PayerList;
        /// <summary>
        /// Null until set. It is separate from the list, so both can be filled on one instance.
        /// </summary>
        private PayerInfo m_PayerInfo;
        /// <summary>
        /// 操作命令
        /// </summary>
        private OperatorCommandType m_command;
        /// <summary>
        /// 批量操作命令
        /// </summary>
        private OperatorCommandType m_BatchCommand;
        /// <summary>
        /// 业务模式
        /// </summary>
        private AppliableFunctionType m_OwenerType;
        /// <summary>
        /// 数据msflexgrid行
        /// </summary>
        private int m_rowindex;

        /// <summary>
        /// 单条记录信息 
        /// </summary>
        public PayerInfo PayerInfo
        {
            get { return m_PayerInfo; }
            set { m_PayerInfo = value; }
        }
        /// <summary>
        /// 操作命令
        /// </summary>
        public OperatorCommandType Command
        {
            get { return m_command; }
            set { m_command = value; }
        }
        /// <summary>
        /// 批量操作命令
        /// </summary>
        public OperatorCommandType BatchCommand
        {
            get { return m_BatchCommand; }
            set { m_BatchCommand = value; }
        }
        /// <summary>
        /// 操作业务模式
        /// </summary>
        public AppliableFunctionType OwnerType
        {
            get { return m_OwenerType; }
            set { m_OwenerType = value; }
        }
        /// <summary>
        /// 界面当前操作的记录行
        /// </summary>
        public int RowIndex
        {
            // m_rowindex is not assigned in the constructor, so RowIndex reads the int default 0
            // until the raiser sets it.
            get { return m_rowindex; }
            set { m_rowindex = value; }

        }

        /// <summary>
        /// 操作记录集
        /// </summary>
        public List<PayerInfo> PayerList
        {
            get { return m_PayerList; }

            set { m_PayerList = value; }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public PayerEventArgs()
        {
            m_PayerInfo = null;
            m_command = OperatorCommandType.Empty;
            m_BatchCommand = OperatorCommandType.Empty;
            // A new list per instance, so two events never share a default list.
            m_PayerList = new List<PayerInfo>(); 
        }
    }
}
