/*
 * Holds the data passed from the code that raises an operation to the code that handles it, as
 * EventArgs subclasses that only store and return values. Most classes pair an OperatorCommandType
 * command with an AppliableFunctionType owner, a row index, one entity and a list of that entity.
 * The relate-account class has no owner, and the type-changed class carries only enum values. The
 * raiser sets the properties before raising and handlers read them; every list getter returns the
 * stored reference, so raiser and handlers share one list object.
 */
using System;
using System.Collections.Generic;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 接受电票托收操作的事件参数类
    /// </summary>
    public class ElecTicketRemitEventArgs : EventArgs
    {

        #region 字段
        /// <summary>
        /// Starts as OperatorCommandType.Empty, so a handler given an instance whose Command was
        /// never set sees Empty rather than a real command.
        /// </summary>
        private OperatorCommandType m_command = OperatorCommandType.Empty;

        /// <summary>
        /// Defaults to the _Empty member of AppliableFunctionType, not a member named Empty, so
        /// checks for an unset owner must compare against _Empty.
        /// </summary>
        private AppliableFunctionType m_appType = AppliableFunctionType._Empty;

        /// <summary>
        /// Defaults to 0, so a handler cannot tell an unset row index from a row index explicitly
        /// set to 0.
        /// </summary>
        private int m_rowIndex = 0;

        /// <summary>
        /// Nothing in this class fills this reference, so it stays null unless the raiser assigns
        /// it; handlers should check it before use.
        /// </summary>
        private ElecTicketRemit m_elecTicketRemit = null;

        /// <summary>
        /// Created empty at construction, so the getter of a fresh instance returns an empty list
        /// rather than null; that holds only until the setter stores null.
        /// </summary>
        private List<ElecTicketRemit> m_elecTicketRemitList = new List<ElecTicketRemit>();

        #endregion

        #region 属性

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

        public ElecTicketRemit ElecTicketRemit
        {
            get { return m_elecTicketRemit; }
            set { m_elecTicketRemit = value; }
        }

        public List<ElecTicketRemit> ElecTicketRemitList
        {
            get { return m_elecTicketRemitList; }
            // Stores the given list reference without copying its items, so later changes to the
            // caller's list show through this property and the reverse.
            set { m_elecTicketRemitList = value; }
        }

        #endregion

    }

    /// <summary>
    /// 接受相关账户操作的事件参数类
    /// </summary>
    public class ElecTicketRelateAccountEventArgs : EventArgs
    {

        #region 字段
        /// <summary>
        /// Same Empty default as the command in the other classes here; with no owner field in this
        /// class, a handler can branch only on the command and the account data.
        /// </summary>
        private OperatorCommandType m_command = OperatorCommandType.Empty;

        private ElecTicketRelationAccount m_RelationAccount = null;

        /// <summary>
        /// Starts as an empty list, so a handler can iterate it without a null check unless a
        /// raiser has replaced it with null.
        /// </summary>
        private List<ElecTicketRelationAccount> m_relationAccountList = new List<ElecTicketRelationAccount>();

        /// <summary>
        /// Row index defaults to 0, the same value a handler would see for an explicit 0.
        /// </summary>
        private int m_rowindex = 0;

        #endregion

        #region 属性

        public OperatorCommandType Command
        {
            get { return m_command; }
            set { m_command = value; }
        }

        public ElecTicketRelationAccount RelationAccount
        {
            get { return m_RelationAccount; }
            set { m_RelationAccount = value; }
        }

        public List<ElecTicketRelationAccount> RelationAccountList
        {
            get { return m_relationAccountList; }
            set { m_relationAccountList = value; }
        }

        public int RowIndex
        {
            get { return m_rowindex; }
            set { m_rowindex = value; }
        }

        #endregion
    }

    /// <summary>
    /// 电票类型变化事件参数类
    /// </summary>
    public class ElecTicketTypeChangedEventArgs : EventArgs
    {
        #region 字段
        /// <summary>
        /// Every field in this class is an enum that starts at its Empty or _Empty member, so a
        /// handler can compare each one with that member to see whether the raiser set it.
        /// </summary>
        private OperatorCommandType m_command = OperatorCommandType.Empty;

        private AppliableFunctionType m_ownerType = AppliableFunctionType._Empty;

        /// <summary>
        /// Holds the ticket type as an ElecTicketType value; it stays Empty until the raiser
        /// assigns a type.
        /// </summary>
        private ElecTicketType m_ticketType = ElecTicketType.Empty;

        /// <summary>
        /// Exposed as RelateAccountType although its type is RelatePersonType; callers use the
        /// property name as it stands.
        /// </summary>
        private RelatePersonType m_relateAccountType = RelatePersonType.Empty;
        #endregion

        #region 属性

        public OperatorCommandType Command
        {
            get { return m_command; }
            set { m_command = value; }
        }

        public AppliableFunctionType OwnerType
        {
            get { return m_ownerType; }
            set { m_ownerType = value; }
        }

        public ElecTicketType TicketType
        {
            get { return m_ticketType; }
            set { m_ticketType = value; }
        }

        public RelatePersonType RelateAccountType
        {
            get { return m_relateAccountType; }
            set { m_relateAccountType = value; }
        }


        #endregion
    }

     
    /// <summary>
    /// 接受电票自动补票操作的事件参数类
    /// </summary>
    public class ElecTicketAutoTipExchangeEventArgs : EventArgs
    {

        #region 字段
        private OperatorCommandType m_command = OperatorCommandType.Empty;

        private AppliableFunctionType m_appType = AppliableFunctionType._Empty;

        private int m_rowIndex = 0;

        /// <summary>
        /// Null until assigned, while the list below already exists, so an instance can carry a
        /// list and no single item.
        /// </summary>
        private ElecTicketAutoTipExchange m_ElecTicketAutoTipExchange = null;

        /// <summary>
        /// Shared by reference through the property, so items a handler adds here are visible to
        /// the raiser after the handler returns.
        /// </summary>
        private List<ElecTicketAutoTipExchange> m_ElecTicketAutoTipExchangeList = new List<ElecTicketAutoTipExchange>();

        #endregion

        #region 属性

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

        public ElecTicketAutoTipExchange ElecTicketAutoTipExchange
        {
            get { return m_ElecTicketAutoTipExchange; }
            set { m_ElecTicketAutoTipExchange = value; }
        }

        public List<ElecTicketAutoTipExchange> ElecTicketAutoTipExchangeList
        {
            get { return m_ElecTicketAutoTipExchangeList; }
            set { m_ElecTicketAutoTipExchangeList = value; }
        }

        #endregion

    }

    /// <summary>
    /// 接受电票背书操作的事件参数类
    /// </summary>
    public class ElecTicketBackNoteEventArgs : EventArgs
    {

        #region 字段
        private OperatorCommandType m_command = OperatorCommandType.Empty;

        private AppliableFunctionType m_appType = AppliableFunctionType._Empty;

        /// <summary>
        /// As in the other classes, 0 is both the default and an ordinary value, so RowIndex alone
        /// does not show whether a row was chosen.
        /// </summary>
        private int m_rowIndex = 0;

        private ElecTicketBackNote m_ElecTicketBackNote = null;

        /// <summary>
        /// Built at construction; assigning through the setter swaps in the caller's list object
        /// rather than filling this one.
        /// </summary>
        private List<ElecTicketBackNote> m_ElecTicketBackNoteList = new List<ElecTicketBackNote>();

        #endregion

        #region 属性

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

        public ElecTicketBackNote ElecTicketBackNote
        {
            get { return m_ElecTicketBackNote; }
            set { m_ElecTicketBackNote = value; }
        }

        public List<ElecTicketBackNote> ElecTicketBackNoteList
        {
            get { return m_ElecTicketBackNoteList; }
            set { m_ElecTicketBackNoteList = value; }
        }

        #endregion

    }

    /// <summary>
    /// 接受电票付款到期兑现登记的事件参数类
    /// </summary>
    public class ElecTicketPayMoneyEventArgs : EventArgs
    {

        #region 字段
        private OperatorCommandType m_command = OperatorCommandType.Empty;

        private AppliableFunctionType m_appType = AppliableFunctionType._Empty;

        private int m_rowIndex = 0;

        /// <summary>
        /// Single entry for this operation; it starts null and is separate from the list, so
        /// setting one does not change the other.
        /// </summary>
        private ElecTicketPayMoney m_ElecTicketPayMoney = null;

        /// <summary>
        /// The getter returns this same list object on every call, never a copy.
        /// </summary>
        private List<ElecTicketPayMoney> m_ElecTicketPayMoneyList = new List<ElecTicketPayMoney>();

        #endregion

        #region 属性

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

        public ElecTicketPayMoney ElecTicketPayMoney
        {
            get { return m_ElecTicketPayMoney; }
            set { m_ElecTicketPayMoney = value; }
        }

        public List<ElecTicketPayMoney> ElecTicketPayMoneyList
        {
            get { return m_ElecTicketPayMoneyList; }
            set { m_ElecTicketPayMoneyList = value; }
        }

        #endregion

    }

    /// <summary>
    /// 接受电票贴现操作的事件参数类
    /// </summary>
    public class ElecTicketPoolEventArgs : EventArgs
    {

        #region 字段
        private OperatorCommandType m_command = OperatorCommandType.Empty;

        private AppliableFunctionType m_appType = AppliableFunctionType._Empty;

        private int m_rowIndex = 0;

        /// <summary>
        /// Null until the raiser sets it; nothing here keeps it in step with any item in the list.
        /// </summary>
        private ElecTicketPool m_ElecTicketPool = null;

        /// <summary>
        /// Non-null at construction, but the setter accepts any value, including null.
        /// </summary>
        private List<ElecTicketPool> m_ElecTicketPoolList = new List<ElecTicketPool>();

        #endregion

        #region 属性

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

        public ElecTicketPool ElecTicketPool
        {
            get { return m_ElecTicketPool; }
            set { m_ElecTicketPool = value; }
        }

        public List<ElecTicketPool> ElecTicketPoolList
        {
            get { return m_ElecTicketPoolList; }
            set { m_ElecTicketPoolList = value; }
        }

        #endregion

    }

    /// <summary>
    /// 接受支付令操作的事件参数类
    /// </summary>
    public class TransferGlobalEventArgs : EventArgs
    {

        #region 字段
        private OperatorCommandType m_command = OperatorCommandType.Empty;

        private AppliableFunctionType m_appType = AppliableFunctionType._Empty;

        private int m_rowIndex = 0;

        /// <summary>
        /// Starts null; a handler reading it before the raiser assigns a value gets null.
        /// </summary>
        private TransferGlobal m_TransferGlobal = null;

        private List<TransferGlobal> m_TransferGlobalList = new List<TransferGlobal>();

        #endregion

        #region 属性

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

        public TransferGlobal TransferGlobal
        {
            get { return m_TransferGlobal; }
            set { m_TransferGlobal = value; }
        }

        public List<TransferGlobal> TransferGlobalList
        {
            get { return m_TransferGlobalList; }
            // Replacing the list here does not affect references handlers took earlier from the
            // getter; those still point at the old list.
            set { m_TransferGlobalList = value; }
        }

        #endregion

    }
}
