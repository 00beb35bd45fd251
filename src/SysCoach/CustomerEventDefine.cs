/*
 * Defines more EventArgs payload classes that a raiser fills and its handlers read, with no
 * behaviour beyond getters, setters and one constructor. Most pair an OperatorCommandType command
 * with an AppliableFunctionType owner. The SpplyFinancing classes, the payee class and the
 * allot-account class also carry one entity, a list of it and a row index, while the cash-type and
 * agent-express classes carry an enum choice plus an IsRollBack flag. Enum fields start at their
 * Empty or _Empty member, lists start empty, and the bank-info class sets both its strings to
 * empty strings in its constructor. Because list setters keep the given reference, raiser and
 * handlers share one list object.
 */
using System;
using System.Collections.Generic;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;
namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 发生现金类型变换时触发的事件的参数类，此事件由CashTypeChangedEventArgs类提供支持
    /// </summary>
    public class CashTypeChangedEventArgs : EventArgs
    {
        #region 字段
        /// <summary>
        /// These fields have no access modifier and are therefore private by the C# default, so
        /// they are reached only through the properties below.
        /// </summary>
        AppliableFunctionType m_appType = AppliableFunctionType._Empty;
        CashType m_cashType = CashType.Empty;
        OperatorCommandType m_command = OperatorCommandType.Empty;
        /// <summary>
        /// Starts false, so a rollback is signalled only when a raiser sets IsRollBack to true;
        /// nothing in this class reads the flag.
        /// </summary>
        bool m_isRollBack=false;

        #endregion

        #region 属性
        /// <summary>
        /// Exposed as AppType, while most other classes here expose the same kind of value as
        /// OwnerType or Owner; handlers must use the name of the class they receive.
        /// </summary>
        public AppliableFunctionType AppType {
            get {
                return m_appType;
            }
            set {
                m_appType = value;
            }
        }

        

        /// <summary>
        /// Starts as CashType.Empty, so a handler that reads it before the raiser sets a cash type
        /// sees Empty.
        /// </summary>
        public CashType CashType {
            get {
                return m_cashType;
            }
            set {
                m_cashType = value;
            }
        }

        public OperatorCommandType Command {
            get {
                return m_command;
            }
            set {
                m_command = value;
            }
        }

        public bool IsRollBack {
            get {
                return m_isRollBack;
            }
            set {
                m_isRollBack = value;
            }
        }


        #endregion
    }


    /// <summary>
    /// 接受对收款方进行不同操作事件的事件参数类
    /// </summary>
    public class Payee4TransferGlobalEventArgs : EventArgs
    {
        #region 字段
        private OperatorCommandType m_command = OperatorCommandType.Empty;
        private AppliableFunctionType m_ownerType = AppliableFunctionType._Empty;
        /// <summary>
        /// Null until assigned; unlike the list beside it, this field gets no instance at
        /// construction.
        /// </summary>
        private PayeeInfo4TransferGlobal m_PayeeInfo = null;
        /// <summary>
        /// Created empty, so PayeeList returns a usable list on a fresh instance until the setter
        /// replaces it, possibly with null.
        /// </summary>
        private List<PayeeInfo4TransferGlobal> m_payeeInfoList = new List<PayeeInfo4TransferGlobal>();
        /// <summary>
        /// Defaults to 0, which a handler cannot tell apart from an explicit 0.
        /// </summary>
        private int m_rowindex = 0;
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

        public PayeeInfo4TransferGlobal PayeeInfo
        {
            get { return m_PayeeInfo; }
            set { m_PayeeInfo = value; }
        }

        /// <summary>
        /// The property name PayeeList differs from the field name; the getter returns the stored
        /// list itself, not a copy.
        /// </summary>
        public List<PayeeInfo4TransferGlobal> PayeeList
        {
            get { return m_payeeInfoList; }
            set { m_payeeInfoList = value; }
        }

        public int RowIndex
        {
            get { return m_rowindex; }
            set { m_rowindex = value; }
        }


        #endregion
    }

    /// <summary>
    /// 供应链融资申请登记
    /// </summary>
    public class SpplyFinancingApplyEventArgs : EventArgs
    {

        #region 字段
        private OperatorCommandType m_command = OperatorCommandType.Empty;

        private AppliableFunctionType m_appType = AppliableFunctionType._Empty;

        private int m_rowIndex = 0;

        /// <summary>
        /// Null until the raiser assigns it; the single item and the list below are stored
        /// independently.
        /// </summary>
        private SpplyFinancingApply m_SpplyFinancingApply = null;

        /// <summary>
        /// Starts as an empty list, so handlers can enumerate it on a fresh instance without a null
        /// check.
        /// </summary>
        private List<SpplyFinancingApply> m_SpplyFinancingApplyList = new List<SpplyFinancingApply>();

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

        public SpplyFinancingApply SpplyFinancingApply
        {
            get { return m_SpplyFinancingApply; }
            set { m_SpplyFinancingApply = value; }
        }

        public List<SpplyFinancingApply> SpplyFinancingApplyList
        {
            get { return m_SpplyFinancingApplyList; }
            set { m_SpplyFinancingApplyList = value; }
        }

        #endregion

    }

    /// <summary>
    /// 供应链融资登记票据解质押
    /// </summary>
    public class SpplyFinancingBillEventArgs : EventArgs
    {

        #region 字段
        private OperatorCommandType m_command = OperatorCommandType.Empty;

        private AppliableFunctionType m_appType = AppliableFunctionType._Empty;

        private int m_rowIndex = 0;

        /// <summary>
        /// Starts null; setting the list does not fill this field, and setting this field does not
        /// add to the list.
        /// </summary>
        private SpplyFinancingBill m_SpplyFinancingBill = null;

        private List<SpplyFinancingBill> m_SpplyFinancingBillList = new List<SpplyFinancingBill>();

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

        public SpplyFinancingBill SpplyFinancingBill
        {
            get { return m_SpplyFinancingBill; }
            set { m_SpplyFinancingBill = value; }
        }

        public List<SpplyFinancingBill> SpplyFinancingBillList
        {
            get { return m_SpplyFinancingBillList; }
            // Keeps the reference passed in, so the raiser and every handler work on one shared
            // list.
            set { m_SpplyFinancingBillList = value; }
        }

        #endregion

    }

    /// <summary>
    /// 供应链融资到期应付登记与收回登记
    /// </summary>
    public class SpplyFinancingPayOrReceiptEventArgs : EventArgs
    {

        #region 字段
        private OperatorCommandType m_command = OperatorCommandType.Empty;

        private AppliableFunctionType m_appType = AppliableFunctionType._Empty;

        private int m_rowIndex = 0;

        /// <summary>
        /// Null by default; a handler must check it before reading its members.
        /// </summary>
        private SpplyFinancingPayOrReceipt m_SpplyFinancingPayOrReceipt = null;

        private List<SpplyFinancingPayOrReceipt> m_SpplyFinancingPayOrReceiptList = new List<SpplyFinancingPayOrReceipt>();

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

        public SpplyFinancingPayOrReceipt SpplyFinancingPayOrReceipt
        {
            get { return m_SpplyFinancingPayOrReceipt; }
            set { m_SpplyFinancingPayOrReceipt = value; }
        }

        public List<SpplyFinancingPayOrReceipt> SpplyFinancingPayOrReceiptList
        {
            get { return m_SpplyFinancingPayOrReceiptList; }
            // Stores whatever reference is given, including null, so the non-null default holds
            // only until a raiser replaces it.
            set { m_SpplyFinancingPayOrReceiptList = value; }
        }

        #endregion

    }

    /// <summary>
    /// 供应链融资融资订单节点登记
    /// </summary>
    public class SpplyFinancingOrderEventArgs : EventArgs
    {

        #region 字段
        private OperatorCommandType m_command = OperatorCommandType.Empty;

        private AppliableFunctionType m_appType = AppliableFunctionType._Empty;

        private int m_rowIndex = 0;

        /// <summary>
        /// Null until set, like the single-item field in the other SpplyFinancing classes.
        /// </summary>
        private SpplyFinancingOrder m_SpplyFinancingOrder = null;

        private List<SpplyFinancingOrder> m_SpplyFinancingOrderList = new List<SpplyFinancingOrder>();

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
            // Defaults to 0, the same as the other row indexes here.
            set { m_rowIndex = value; }
        }

        public SpplyFinancingOrder SpplyFinancingOrder
        {
            get { return m_SpplyFinancingOrder; }
            set { m_SpplyFinancingOrder = value; }
        }

        public List<SpplyFinancingOrder> SpplyFinancingOrderList
        {
            get { return m_SpplyFinancingOrderList; }
            set { m_SpplyFinancingOrderList = value; }
        }

        #endregion

    }

    /// <summary>
    /// 主动指定账户的事件参数类，此事件由InitiativeAllotAccountEventArgs提供支持
    /// </summary>
    public class InitiativeAllotAccountEventArgs : EventArgs
    {

        #region 字段

        /// <summary>
        /// Has no initializer, so as a reference field it is null until the InitiativeAllotAccount
        /// setter runs.
        /// </summary>
        private InitiativeAllotAccount m_InitiativeAllotAccount;

        private List<InitiativeAllotAccount> m_InitiativeAllotAccountList = new List<InitiativeAllotAccount>();

        private OperatorCommandType m_Command = OperatorCommandType.Empty;

        /// <summary>
        /// A second command kept apart from Command, so one instance can carry both; both start at
        /// Empty and nothing here ties their values together.
        /// </summary>
        private OperatorCommandType m_BatchCommand = OperatorCommandType.Empty;

        /// <summary>
        /// Backs the OwnerType property and starts at the _Empty member of AppliableFunctionType.
        /// </summary>
        private AppliableFunctionType m_OwenType = AppliableFunctionType._Empty;

        private int m_RowIndex = 0;

        #endregion

        #region 属性

        public InitiativeAllotAccount InitiativeAllotAccount
        {
            get
            {
                return m_InitiativeAllotAccount;
            }
            set
            {
                m_InitiativeAllotAccount = value;
            }
        }

        public OperatorCommandType Command
        {
            get
            {
                return m_Command;
            }
            set
            {
                m_Command = value;
            }
        }
        public OperatorCommandType BatchCommand
        {
            get
            {
                return m_BatchCommand;
            }
            set
            {
                m_BatchCommand = value;
            }
        }

        public AppliableFunctionType OwnerType
        {
            get
            {
                return m_OwenType;
            }
            set
            {
                m_OwenType = value;
            }
        }

        /// <summary>
        /// Returns the list created at construction unless a raiser has swapped in another
        /// reference.
        /// </summary>
        public List<InitiativeAllotAccount> InitiativeAllotAccountList
        {
            get
            {
                return m_InitiativeAllotAccountList;
            }
            set
            {
                m_InitiativeAllotAccountList = value;
            }
        }

        public int RowIndex
        {
            get
            {
                return m_RowIndex;
            }
            set
            {
                m_RowIndex = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// 参数设置中的操作按钮被点击时产生的事件参数类
    /// </summary>
    public class SettingsOperateEventArgs : EventArgs
    {
        #region 字段
        /// <summary>
        /// Uses FunctionInSettingType rather than AppliableFunctionType and starts at its Empty
        /// member; together with the command it is all this class carries.
        /// </summary>
        private FunctionInSettingType m_fst = FunctionInSettingType.Empty;
        private OperatorCommandType m_command = OperatorCommandType.Empty;
        #endregion

        #region 属性
        public FunctionInSettingType FunctionType
        {
            get
            {
                return m_fst;
            }

            set
            {
                m_fst = value;
            }
        }

        public OperatorCommandType Command
        {
            get
            {
                return m_command;
            }

            set
            {
                m_command = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// 数据批量下载平台用途变化时发生的事件的参数类
    /// </summary>
    public class AgentExpressPurposeEventArgs : EventArgs
    {
        #region 字段
        /// <summary>
        /// Same owner enum as the other classes, exposed under the name Owner rather than
        /// OwnerType.
        /// </summary>
        private AppliableFunctionType m_appType = AppliableFunctionType._Empty;
        /// <summary>
        /// Starts at AgentExpressFunctionType.Empty until the raiser sets a purpose.
        /// </summary>
        private AgentExpressFunctionType m_Purpose = AgentExpressFunctionType.Empty;
        private OperatorCommandType m_Command = OperatorCommandType.Empty;
        /// <summary>
        /// Starts false, as in the cash-type class; only a raiser that sets it signals a rollback.
        /// </summary>
        private bool m_isRollBack = false;
        #endregion

        #region 属性
        public AppliableFunctionType Owner
        {
            get
            {
                return this.m_appType;
            }
            set
            {
                this.m_appType = value;
            }
        }

        public AgentExpressFunctionType Purpose
        {
            get
            {
                return this.m_Purpose;
            }
            set
            {
                this.m_Purpose = value;
            }
        }

        public OperatorCommandType Command
        {
            get
            {
                return m_Command;
            }

            set
            {
                m_Command = value;
            }
        }

        public bool IsRollBack
        {
            get
            {
                return m_isRollBack;
            }

            set
            {
                m_isRollBack = value;
            }
        }
        #endregion
    }
  
    /// <summary>
    /// 便贴签章时指定的银行信息的事件参数类
    /// </summary>
    public class StickOnBankInfoEventArgs : EventArgs
    {
        #region 字段
        /// <summary>
        /// No initializers here because the constructor below sets both fields.
        /// </summary>
        private string m_bankName;
        private string m_bankNo;
        #endregion

        #region 属性
        public string BankName
        {
            get
            {
                return m_bankName;
            }

            set
            {
                m_bankName = value;
            }
        }

        public string BankNo
        {
            get
            {
                return m_bankNo;
            }

            set
            {
                m_bankNo = value;
            }
        }
        #endregion

        /// <summary>
        /// ctor
        /// </summary>
        public StickOnBankInfoEventArgs()
        {
            // The chained assignment sets m_bankNo to string.Empty and assigns that result to
            // m_bankName, so both getters return an empty string rather than null until a value is
            // set.
            m_bankName = m_bankNo = string.Empty;
        }

    }
    
}
