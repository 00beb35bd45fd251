/*
 * Carries payee records for an event. It holds one PayeeInfo, a list of them, a command, a batch
 * command, the business mode and the current grid row. The constructor sets the single record to
 * null, the commands and the mode to their Empty members, creates an empty list and sets the row
 * to 0. Every property is a direct field accessor without validation.
 */
using System;
using System.Collections.Generic;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;


namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 收款方人员信息（单一模式）操作参数
    /// 2011-09-23更新
    /// </summary>
    public class PayeeEventArgs : EventArgs
    {
        /// <summary>
        /// Holds a single payee record. It is null until set, so it has to be checked before use.
        /// </summary>
        private PayeeInfo m_PayeeInfo;
        /// <summary>
        /// Holds several payee records. Made non-null in the constructor, but the setter can still
        /// replace it with null.
        /// </summary>
        private List<PayeeInfo> m_PayeeList;
        /// <summary>
        /// 操作命令
        /// </summary>
        private OperatorCommandType m_Command;
        /// <summary>
        /// 批量操作命令
        /// </summary>
        private OperatorCommandType m_BatchCommand;
        /// <summary>
        /// 操作业务模式
        /// </summary>
        private AppliableFunctionType m_OwenType;
        /// <summary>
        /// 数据记录行
        /// </summary>
        private int m_RowIndex;

        /// <summary>
        /// 操作单条记录
        /// </summary>
        public PayeeInfo PayeeInfo
        {
            get { return m_PayeeInfo; }
            set { m_PayeeInfo = value; }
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
            get { return m_OwenType; }
            set { m_OwenType = value; }
        }
        /// <summary>
        /// 操作记录集
        /// </summary>
        public List<PayeeInfo> PayeeList
        {
            // Assigning through this setter shares the new list object between raiser and handler,
            // so later changes through either reference are visible to both.
            get { return m_PayeeList; }
            set { m_PayeeList = value; }
        }
        /// <summary>
        /// 界面当前操作位置
        /// 2011-11-03
        /// </summary>
        public int RowIndex
        {
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PayeeEventArgs()
        {
            m_PayeeInfo = null;
            m_Command = OperatorCommandType.Empty;
            m_BatchCommand = OperatorCommandType.Empty;
            this.m_OwenType = AppliableFunctionType._Empty;

            m_PayeeList = new List<PayeeInfo>();
            // Starts at 0, the first row, rather than a negative value. A handler reading RowIndex
            // gets the first row's index unless the raiser sets it.
            m_RowIndex = 0;
        }
    }
}
