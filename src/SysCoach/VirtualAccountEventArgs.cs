/*
 * Event payload for an operation on VirtualAccount records, with the same shape as the allot
 * payload: one record, a list, command and batch command, owning function type and row index. The
 * single record is exposed under the property name InitiativeAccount rather than a name matching
 * its field.
 */
using System;
using System.Collections.Generic;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;

namespace QUARANIA.SysCoach
{
    public class VirtualAccountEventArgs : EventArgs
    {
        
        private VirtualAccount m_VirtualAccount;
        private List<VirtualAccount> m_VirtualAccountList;
        private OperatorCommandType m_Command;
        private OperatorCommandType m_BatchCommand;
        private AppliableFunctionType m_OwenType;
        private int m_RowIndex;

        /// <summary>
        /// Reads and writes m_VirtualAccount, which is null after construction.
        /// </summary>
        public VirtualAccount InitiativeAccount
        {
            get { return m_VirtualAccount; }
            set { m_VirtualAccount = value; }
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

        /// <summary>
        /// The setter stores the given list reference without copying its items, so the caller's
        /// list is shared.
        /// </summary>
        public List<VirtualAccount> VirtualAccountList
        {
            get { return m_VirtualAccountList; }
            set { m_VirtualAccountList = value; }
        } 

        public int RowIndex
        {
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }


        public VirtualAccountEventArgs()
        {
            m_VirtualAccount = null;
            m_Command = OperatorCommandType.Empty;
            m_BatchCommand = OperatorCommandType.Empty;
            m_OwenType = AppliableFunctionType._Empty;
            m_VirtualAccountList = new List<VirtualAccount>();
            m_RowIndex = 0;
        }
    }
}
