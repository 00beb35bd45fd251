/*
 * Event payload for an operation on UnitivePaymentRMB records: the command, owning function type,
 * a row index, and one record or a list of them. Enum fields start at Empty and the index at zero.
 */
using System;
using System.Collections.Generic;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;

namespace QUARANIA.SysCoach
{
    public class UnitivePaymentRMBEventArgs:EventArgs
    {
        private OperatorCommandType m_command;
        private AppliableFunctionType m_appType;
        private int m_rowIndex;
        /// <summary>
        /// Null after construction until a caller assigns a record.
        /// </summary>
        private UnitivePaymentRMB m_UnitivePaymentRMB;
        private List<UnitivePaymentRMB> m_UnitivePaymentRMBList;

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

        public int RowIndex
        {
            get { return m_rowIndex; }
            set { m_rowIndex = value; }
        }

        public UnitivePaymentRMB UnitivePaymentRMB
        {
            get { return m_UnitivePaymentRMB; }
            set { m_UnitivePaymentRMB = value; }
        }

        
        public List<UnitivePaymentRMB> UnitivePaymentRMBList
        {
            get { return m_UnitivePaymentRMBList; }
            set { m_UnitivePaymentRMBList = value; }
        }

        public UnitivePaymentRMBEventArgs()
        {
            m_rowIndex = 0;
            m_appType = AppliableFunctionType._Empty;
            m_command = OperatorCommandType.Empty;
            m_UnitivePaymentRMB = null;
            // A new empty list, so Add works on a fresh instance; the setter may still swap in
            // null or a list another object also holds.
            m_UnitivePaymentRMBList = new List<UnitivePaymentRMB>();
     
        }


    }
}
