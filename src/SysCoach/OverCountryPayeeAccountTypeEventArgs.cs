/*
 * Event payload carrying a payee account type together with the operator command and applicable
 * function type it concerns, plus a rollback flag. The constructor starts the three enum fields at
 * their Empty members.
 */
using System;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;


namespace QUARANIA.SysCoach
{
    public class OverCountryPayeeAccountTypeEventArgs : EventArgs
    {
        private AppliableFunctionType m_appType;
        private OverCountryPayeeAccountType m_AccountType;
        private OperatorCommandType m_command;
        /// <summary>
        /// Starts false through its initializer, and the constructor leaves it that way.
        /// </summary>
        private bool m_isRollBack = false;

        public AppliableFunctionType AppType
        {
            get { return m_appType; }
            set { m_appType = value; }
        }
        public OverCountryPayeeAccountType AccountType
        {
            get { return m_AccountType; }
            set { m_AccountType = value; }
        }
        public OperatorCommandType Command
        {
            get { return m_command; }
            set { m_command = value; }
        }
        public bool IsRollBack
        {
            get { return m_isRollBack; }
            set { m_isRollBack = value; }
        } 

        /// <summary>
        /// IsRollBack needs no assignment here because its initializer already set it.
        /// </summary>
        public OverCountryPayeeAccountTypeEventArgs()
        {
            m_appType = AppliableFunctionType._Empty;
            m_AccountType = OverCountryPayeeAccountType.Empty;
            m_command = OperatorCommandType.Empty;
            
        }
    }
}
