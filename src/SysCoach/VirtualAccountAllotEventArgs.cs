/*
 * Event payload for an operation on VirtualAccountInfo records, holding one record, a list of
 * them, an owning function type, a row index, and two separate commands. Command and BatchCommand
 * are independent fields of the same enum, both starting at Empty, so one can be set without the
 * other.
 */
using System;
using System.Collections.Generic;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;    

namespace QUARANIA.SysCoach
{
    public class VirtualAccountAllotEventArgs : EventArgs
    {

        private VirtualAccountInfo m_VirtualAllotAccount;
        private List<VirtualAccountInfo> m_VirtualAllotAccountList;
        private OperatorCommandType m_Command;
        /// <summary>
        /// Separate from m_Command, and nothing here keeps the two in step.
        /// </summary>
        private OperatorCommandType m_BatchCommand;
        /// <summary>
        /// Named m_OwenType but exposed as OwnerType.
        /// </summary>
        private AppliableFunctionType m_OwenType;
        private int m_RowIndex;

        public VirtualAccountInfo VirtualAllotAccount
        {
            get { return m_VirtualAllotAccount; }
            set { m_VirtualAllotAccount = value; }
        }

        public OperatorCommandType Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }

        public OperatorCommandType BatchCommand
        {
            get { return m_BatchCommand; }
            set { m_BatchCommand = value; }
        }

        public AppliableFunctionType OwnerType
        {
            get { return m_OwenType; }
            set { m_OwenType = value; }
        }

        public List<VirtualAccountInfo> VirtualAllotAccountList
        {
            get { return m_VirtualAllotAccountList; }
            set { m_VirtualAllotAccountList = value; }
        }

        public int RowIndex
        {
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }


        /// <summary>
        /// Leaves the single record null and the list empty and non-null, with the index at zero.
        /// </summary>
        public VirtualAccountAllotEventArgs()
        {
            m_VirtualAllotAccount = null;
            m_Command = OperatorCommandType.Empty;
            m_BatchCommand = OperatorCommandType.Empty;
            m_OwenType = AppliableFunctionType._Empty;
            m_VirtualAllotAccountList = new List<VirtualAccountInfo>();
            m_RowIndex = 0;
        }
    }
}
