/*
 * Event payload describing an operation on PreproccessTransfer records: a command, the owning
 * function type, a row index, and either one record or a list of them. A new instance holds no
 * single record but an empty list, so callers can add to the list without a null check, though the
 * setter can still replace it with null.
 */
using System;
using System.Collections.Generic;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;

namespace QUARANIA.SysCoach
{
    public class PreproccessTransferEventArgs : EventArgs
    {
        private OperatorCommandType m_command;
        private AppliableFunctionType m_appType;
        private int m_rowIndex;
        /// <summary>
        /// Null until assigned, unlike the list.
        /// </summary>
        private PreproccessTransfer m_PreproccessTransfer;
        private List<PreproccessTransfer> m_PreproccessTransferList; 

        public OperatorCommandType Command
        {
            get { return m_command; }
            set { m_command = value; }
        }

        public AppliableFunctionType OwnerType
        {
            get { return m_appType; }
            set { m_appType = value; }
        }
        /// <summary>
        /// Defaults to zero, and nothing here checks it against the list's bounds.
        /// </summary>
        public int RowIndex
        {
            get { return m_rowIndex; }
            set { m_rowIndex = value; }
        }

        public PreproccessTransfer PreproccessTransfer
        {
            get { return m_PreproccessTransfer; }
            set { m_PreproccessTransfer = value; }
        }

        public List<PreproccessTransfer> PreproccessTransferList
        {
            get { return m_PreproccessTransferList; }
            set { m_PreproccessTransferList = value; }
        }

        public PreproccessTransferEventArgs()
        {
            m_rowIndex = 0;
            m_appType = AppliableFunctionType._Empty;
            m_command = OperatorCommandType.Empty;
            m_PreproccessTransfer = null;
            m_PreproccessTransferList = new List<PreproccessTransfer>();
        }
    }
}
