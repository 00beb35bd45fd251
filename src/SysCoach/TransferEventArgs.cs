/*
 * Carries transfer-bank account data for an event. It holds one TransferAccount, a list of them, a
 * command, the owning business type and the FlexGrid row. The constructor sets the row to -1, the
 * command to Empty, the single account to null and the list to an empty list. All properties are
 * plain unchecked accessors over their fields.
 */
using System;
using System.Collections.Generic;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;


namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 转账银行操作参数
    /// 2011-11-03，修改
    /// 原TransferAccount 用于编辑时传参数
    /// </summary>
    public class TransferEventArgs : EventArgs
    {
        /// <summary>
        /// 转账银行,表格FlexGrid的记录行序号
        /// </summary>
        private int m_RowIndex;

        /// <summary>
        /// 转账银行
        /// </summary>
        private TransferAccount m_TransferAccount;

        /// <summary>
        /// 操作命令
        /// </summary>
        private OperatorCommandType m_Command;

        /// <summary>
        /// 操作业务类型
        /// 2011-09-21
        /// </summary>
        private AppliableFunctionType m_OwenerType;

        /// <summary>
        /// 转账银行列表
        /// </summary>
        private List<TransferAccount> m_TransferAccountList;

        /// <summary>
        /// 转账银行,表格FlexGrid的记录行序号
        /// </summary>
        public int RowIndex
        {
            // Starts at -1, outside any zero-based grid row, and the setter accepts any int.
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }
        /// <summary>
        /// 转账银行
        /// </summary>
        public TransferAccount TransferAccount
        {
            get { return m_TransferAccount; }
            set { m_TransferAccount = value; }
        }

        /// <summary>
        /// 转账银行,2011-11-01
        /// </summary>
        public List<TransferAccount> TransferAccountList
        {
            // Replacing the list through the setter shares the new object between raiser and
            // handler. Assigning null removes the empty list made in the constructor.
            get { return m_TransferAccountList; }
            set { m_TransferAccountList = value; }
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
        public AppliableFunctionType OwnerType
        {
            get { return m_OwenerType; }
            set { m_OwenerType = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public TransferEventArgs()
        {
            m_RowIndex = -1;
            m_Command = OperatorCommandType.Empty;
            // The single account starts null, so a handler must check it before reading its
            // members.
            this.m_TransferAccount = null;
            // Created empty so handlers can enumerate or add entries without a null check.
            m_TransferAccountList = new List<TransferAccount>();
        }
    }
}
