/*
 * Event payload for an operation on UnitivePaymentForeignMoney records, carrying the command,
 * owning function type, a row index, a payee account type, and one record or a list of them. It
 * has the same shape as the RMB payload but adds the account type field. The constructor sets the
 * enums to Empty, the index to zero, the single record to null and the list to a new empty list.
 */
using System;
using System.Collections.Generic;
using QUARANIA.EnumTypes;  
using QUARANIA.Entities;  

namespace QUARANIA.SysCoach
{
    public class UnitivePaymentFCEventArgs: EventArgs
    {
        private OperatorCommandType m_command;
        private AppliableFunctionType  m_appType;
        private int m_rowIndex;
        private UnitivePaymentForeignMoney m_UnitivePaymentFC;
        private OverCountryPayeeAccountType m_AccountType;
        private List<UnitivePaymentForeignMoney> m_UnitivePaymentFCList;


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
        /// Zero by default, which is also the index of a first row, so zero alone does not show
        /// that a row was chosen.
        /// </summary>
        public int RowIndex
        {
            get { return m_rowIndex; }
            set { m_rowIndex = value; }
        }

        public UnitivePaymentForeignMoney UnitivePaymentFC
        {
            get { return m_UnitivePaymentFC; }
            set { m_UnitivePaymentFC = value; }
        }

        public OverCountryPayeeAccountType AccountType
        {
            get { return m_AccountType; }
            set { m_AccountType = value; }
        }

        public List<UnitivePaymentForeignMoney> UnitivePaymentFCList
        {
            get { return m_UnitivePaymentFCList; }
            set { m_UnitivePaymentFCList = value; }
        }

        public UnitivePaymentFCEventArgs()
        {
            m_rowIndex = 0;
            m_appType = AppliableFunctionType._Empty;
            m_command = OperatorCommandType.Empty;
            m_AccountType = OverCountryPayeeAccountType.Empty;
            m_UnitivePaymentFC = null;
            m_UnitivePaymentFCList = new List<UnitivePaymentForeignMoney>();
     
        }
    }
}
