/*
 * Holds one cross-border or domestic foreign-currency remittance row: remitter, payee and
 * correspondent-bank details, funding split across spot, purchase and other accounts, fee choices,
 * regulatory transaction codes and a group of BAR fields. RowIndex and ErrorReason let a batch
 * reader tie a problem back to its source row. Most members are plain get/set pairs over private
 * fields. Each amount also has a read-only companion ending in String that reads the same field
 * but turns null into an empty string for writing out. Enum members default to their zero member
 * and bools to false when never set.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 跨境汇款/境内外币汇款信息
    /// </summary>
    public class TransferGlobal
    {
        /// <summary>
        /// Starts at 0 until assigned, so a row that was never numbered cannot be told apart from
        /// row 0.
        /// </summary>
        private int m_RowIndex;
        /// <summary>
        /// 行索引
        /// </summary>
        public int RowIndex
        {
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }

        /// <summary>
        /// Null until a reason is assigned; this class never sets it itself, so whether a row
        /// counts as failed depends on the code that fills it.
        /// </summary>
        private string m_ErrorReason;
        /// <summary>
        /// 出错原因
        /// </summary>
        public string ErrorReason
        {
            get { return m_ErrorReason; }
            set { m_ErrorReason = value; }
        }

        private string m_CustomerRef;
        /// <summary>
        /// 客户参考号
        /// </summary>
        public string CustomerRef
        {
            get { return m_CustomerRef; }
            set { m_CustomerRef = value; }
        }

        /// <summary>
        /// The send date is a string, and no format is enforced here.
        /// </summary>
        private string m_PayDate;
        /// <summary>
        /// 发报日期
        /// </summary>
        public string PayDate
        {
            get { return m_PayDate; }
            set { m_PayDate = value; }
        }

        /// <summary>
        /// PaymentType is free text, while SendPriority below is an enum; an unset SendPriority
        /// reads as the TransferChanelType zero member.
        /// </summary>
        private string m_PaymentType;
        /// <summary>
        /// 转账方式
        /// </summary>
        public string PaymentType
        {
            get { return m_PaymentType; }
            set { m_PaymentType = value; }
        }

        private TransferChanelType m_SendPriority;
        /// <summary>
        /// 发送优先级
        /// </summary>
        public TransferChanelType SendPriority
        {
            get { return m_SendPriority; }
            set { m_SendPriority = value; }
        }

        /// <summary>
        /// The cash-or-spot flag is stored as a CashType value; if it is never set, it reads as
        /// that enum's zero member.
        /// </summary>
        private CashType m_PaymentCashType;
        /// <summary>
        /// 购付汇汇钞标志
        /// </summary>
        public CashType PaymentCashType
        {
            get { return m_PaymentCashType; }
            set { m_PaymentCashType = value; }
        }

        /// <summary>
        /// Amounts in this class are strings, so no parsing, rounding or sign check happens; each
        /// value is returned exactly as assigned.
        /// </summary>
        private string m_RemitAmount;
        /// <summary>
        /// 付款支出金额
        /// </summary>
        public string RemitAmount
        {
            get { return m_RemitAmount; }
            set { m_RemitAmount = value; }
        }

        /// <summary>
        /// 付款支出金额（写文件用）；未设置时为空字符串，不返回null
        /// </summary>
        public string RemitAmountString
        {
            // Reads the same field as RemitAmount rather than a copy, so it reflects the latest
            // set; only null is replaced, so "" or "  " passes through unchanged.
            get { return m_RemitAmount ?? string.Empty; }
        }

        /// <summary>
        /// Spot settlement, purchase and other each pair an account with an amount; nothing here
        /// checks that the three amounts add up to RemitAmount.
        /// </summary>
        private string m_SpotAccount;
        /// <summary>
        /// 即期结汇账号
        /// </summary>
        public string SpotAccount
        {
            get { return m_SpotAccount; }
            set { m_SpotAccount = value; }
        }

        private string m_SpotAmount;
        /// <summary>
        /// 即期结汇金额
        /// </summary>
        public string SpotAmount
        {
            get { return m_SpotAmount; }
            set { m_SpotAmount = value; }
        }

        /// <summary>
        /// 即期结汇金额（写文件用）；未设置时为空字符串，不返回null
        /// </summary>
        public string SpotAmountString
        {
            // Applies the same null-to-empty rule to the spot amount: null becomes "", and any
            // other text is returned as it is.
            get { return m_SpotAmount ?? string.Empty; }
        }

        private string m_PurchaseAccount;
        /// <summary>
        /// 购汇账号
        /// </summary>
        public string PurchaseAccount
        {
            get { return m_PurchaseAccount; }
            set { m_PurchaseAccount = value; }
        }

        private string m_PurchaseAmount;
        /// <summary>
        /// 购汇金额
        /// </summary>
        public string PurchaseAmount
        {
            get { return m_PurchaseAmount; }
            set { m_PurchaseAmount = value; }
        }

        /// <summary>
        /// 购汇金额（写文件用）；未设置时为空字符串，不返回null
        /// </summary>
        public string PurchaseAmountString
        {
            // The purchase amount for writing out: a purchase amount that was never set yields ""
            // instead of null.
            get { return m_PurchaseAmount ?? string.Empty; }
        }

        private string m_OtherAccount;
        /// <summary>
        /// 其他账号
        /// </summary>
        public string OtherAccount
        {
            get { return m_OtherAccount; }
            set { m_OtherAccount = value; }
        }

        private string m_OtherAmount;
        /// <summary>
        /// 其他金额
        /// </summary>
        public string OtherAmount
        {
            get { return m_OtherAmount; }
            set { m_OtherAmount = value; }
        }

        /// <summary>
        /// 其他金额（写文件用）；未设置时为空字符串，不返回null
        /// </summary>
        public string OtherAmountString
        {
            // The other amount for writing out, with the same null-to-empty substitution.
            get { return m_OtherAmount ?? string.Empty; }
        }

        /// <summary>
        /// The fee account is held apart from RemitAccount and the funding accounts, so it can name
        /// a different account from the one making the payment.
        /// </summary>
        private string m_PayFeeAccount;
        /// <summary>
        /// 扣费账号
        /// </summary>
        public string PayFeeAccount
        {
            get { return m_PayFeeAccount; }
            set { m_PayFeeAccount = value; }
        }

        /// <summary>
        /// Remitter name, address and account are independent strings; none of them is checked
        /// against PayFeeAccount or the funding accounts.
        /// </summary>
        private string m_RemitName;
        /// <summary>
        /// 汇款人名称
        /// </summary>
        public string RemitName
        {
            get { return m_RemitName; }
            set { m_RemitName = value; }
        }

        private string m_RemitAddress;
        /// <summary>
        /// 汇款人地址
        /// </summary>
        public string RemitAddress
        {
            get { return m_RemitAddress; }
            set { m_RemitAddress = value; }
        }

        private string m_RemitAccount;
        /// <summary>
        /// 汇款人账号
        /// </summary>
        public string RemitAccount
        {
            get { return m_RemitAccount; }
            set { m_RemitAccount = value; }
        }

        /// <summary>
        /// The organisation code is a plain string; its length and format are not checked here.
        /// </summary>
        private string m_OrgCode;
        /// <summary>
        /// 组织机构代码
        /// </summary>
        public string OrgCode
        {
            get { return m_OrgCode; }
            set { m_OrgCode = value; }
        }

        /// <summary>
        /// The three correspondent-bank fields form one intermediary route, but each one is set
        /// independently and may stay null.
        /// </summary>
        private string m_CorrespondentBankName;
        /// <summary>
        /// 收款行之代理行名称
        /// </summary>
        public string CorrespondentBankName
        {
            get { return m_CorrespondentBankName; }
            set { m_CorrespondentBankName = value; }
        }

        private string m_CorrespondentBankAddress;
        /// <summary>
        /// 收款行之代理行地址
        /// </summary>
        public string CorrespondentBankAddress
        {
            get { return m_CorrespondentBankAddress; }
            set { m_CorrespondentBankAddress = value; }
        }

        private string m_CorrespondentBankSwiftCode;
        /// <summary>
        /// 收款行之代理行SWIFT代码
        /// </summary>
        public string CorrespondentBankSwiftCode
        {
            get { return m_CorrespondentBankSwiftCode; }
            set { m_CorrespondentBankSwiftCode = value; }
        }

        /// <summary>
        /// Classifies the payee's bank with an AccountBankType value; if unset, it reads as that
        /// enum's zero member.
        /// </summary>
        private AccountBankType m_PayeeOpenBankType;
        /// <summary>
        /// 收款人开户行类型
        /// </summary>
        public AccountBankType PayeeOpenBankType
        {
            get { return m_PayeeOpenBankType; }
            set { m_PayeeOpenBankType = value; }
        }

        private string m_PayeeOpenBankName;
        /// <summary>
        /// 收款人开户行名称
        /// </summary>
        public string PayeeOpenBankName
        {
            get { return m_PayeeOpenBankName; }
            set { m_PayeeOpenBankName = value; }
        }

        private string m_PayeeOpenBankAddress;
        /// <summary>
        /// 收款人开户行地址
        /// </summary>
        public string PayeeOpenBankAddress
        {
            get { return m_PayeeOpenBankAddress; }
            set { m_PayeeOpenBankAddress = value; }
        }

        private string m_PayeeOpenBankSwiftCode;
        /// <summary>
        /// 收款人开户行SWIFT代码
        /// </summary>
        public string PayeeOpenBankSwiftCode
        {
            get { return m_PayeeOpenBankSwiftCode; }
            set { m_PayeeOpenBankSwiftCode = value; }
        }

        /// <summary>
        /// This belongs with the correspondent-bank fields above but is stored on its own, so it
        /// may be set or null regardless of them.
        /// </summary>
        private string m_PayeeAccountInCorrespondentBank;
        /// <summary>
        /// 收款人开户行在其代理行账号
        /// </summary>
        public string PayeeAccountInCorrespondentBank
        {
            get { return m_PayeeAccountInCorrespondentBank; }
            set { m_PayeeAccountInCorrespondentBank = value; }
        }

        /// <summary>
        /// Payee name, address and account are stored as given with no trimming, so leading or
        /// trailing spaces survive.
        /// </summary>
        private string m_PayeeName;
        /// <summary>
        /// 收款人名称
        /// </summary>
        public string PayeeName
        {
            get { return m_PayeeName; }
            set { m_PayeeName = value; }
        }

        private string m_PayeeAddress;
        /// <summary>
        /// 收款人地址
        /// </summary>
        public string PayeeAddress
        {
            get { return m_PayeeAddress; }
            set { m_PayeeAddress = value; }
        }

        private string m_PayeeAccount;
        /// <summary>
        /// 收款人账号
        /// </summary>
        public string PayeeAccount
        {
            get { return m_PayeeAccount; }
            set { m_PayeeAccount = value; }
        }

        /// <summary>
        /// The remittance message is stored as given, and no length limit is applied here.
        /// </summary>
        private string m_RemitNote;
        /// <summary>
        /// 汇款附言
        /// </summary>
        public string RemitNote
        {
            get { return m_RemitNote; }
            set { m_RemitNote = value; }
        }

        /// <summary>
        /// Who bears the domestic and foreign charges is an AssumeFeeType value, which defaults to
        /// its zero member if never set.
        /// </summary>
        private AssumeFeeType m_AssumeFeeType;
        /// <summary>
        /// 国内外费用承担
        /// </summary>
        public AssumeFeeType AssumeFeeType
        {
            get { return m_AssumeFeeType; }
            set { m_AssumeFeeType = value; }
        }

        /// <summary>
        /// Country code and country name are two independent strings; setting one neither fills nor
        /// checks the other.
        /// </summary>
        private string m_PayeeCodeofCountry;
        /// <summary>
        /// 收款人常驻国家（地区）代码
        /// </summary>
        public string PayeeCodeofCountry
        {
            get { return m_PayeeCodeofCountry; }
            set { m_PayeeCodeofCountry = value; }
        }

        private string m_PayeeNameofCountry;
        /// <summary>
        /// 收款人常驻国家（地区）名称
        /// </summary>
        public string PayeeNameofCountry
        {
            get { return m_PayeeNameofCountry; }
            set { m_PayeeNameofCountry = value; }
        }

        /// <summary>
        /// PayFeeType and PaymentPropertyType are enums, and on a new object both read as their
        /// zero members.
        /// </summary>
        private PayFeeType m_PayFeeType;
        /// <summary>
        /// 付款类型
        /// </summary>
        public PayFeeType PayFeeType
        {
            get { return m_PayFeeType; }
            set { m_PayFeeType = value; }
        }

        private PaymentPropertyType m_PaymentPropertyType;
        /// <summary>
        /// 付汇性质
        /// </summary>
        public PaymentPropertyType PaymentPropertyType
        {
            get { return m_PaymentPropertyType; }
            set { m_PaymentPropertyType = value; }
        }

        /// <summary>
        /// Transaction code, currency-and-amount and note come in two parallel sets: per their
        /// summaries, the F members are set 1 and the S members set 2. Each set is filled
        /// independently.
        /// </summary>
        private string m_DealSerialNoF;
        /// <summary>
        /// 交易编码1
        /// </summary>
        public string DealSerialNoF
        {
            get { return m_DealSerialNoF; }
            set { m_DealSerialNoF = value; }
        }

        private string m_AmountF;
        /// <summary>
        /// 相应币种及金额1
        /// </summary>
        public string AmountF
        {
            get { return m_AmountF; }
            set { m_AmountF = value; }
        }

        /// <summary>
        /// 相应币种及金额1（写文件用）；未设置时为空字符串，不返回null
        /// </summary>
        public string AmountFString
        {
            // The null-to-empty companion of AmountF; AmountF itself still returns null when
            // unset.
            get { return m_AmountF ?? string.Empty; }
        }

        private string m_DealNoteF;
        /// <summary>
        /// 交易附言1
        /// </summary>
        public string DealNoteF
        {
            get { return m_DealNoteF; }
            set { m_DealNoteF = value; }
        }

        private string m_DealSerialNoS;
        /// <summary>
        /// 交易编码2
        /// </summary>
        public string DealSerialNoS
        {
            get { return m_DealSerialNoS; }
            set { m_DealSerialNoS = value; }
        }

        private string m_AmountS;
        /// <summary>
        /// 相应币种及金额2
        /// </summary>
        public string AmountS
        {
            get { return m_AmountS; }
            set { m_AmountS = value; }
        }

        /// <summary>
        /// 相应币种及金额2（写文件用）；未设置时为空字符串，不返回null
        /// </summary>
        public string AmountSString
        {
            // The null-to-empty companion of AmountS; it reads the same field, so it follows every
            // set of AmountS.
            get { return m_AmountS ?? string.Empty; }
        }

        private string m_DealNoteS;
        /// <summary>
        /// 交易附言2
        /// </summary>
        public string DealNoteS
        {
            get { return m_DealNoteS; }
            set { m_DealNoteS = value; }
        }

        /// <summary>
        /// A bool, so a new row reports false until it is set.
        /// </summary>
        private bool m_IsPayOffLine;
        /// <summary>
        /// 是否进出口核销
        /// </summary>
        public bool IsPayOffLine
        {
            get { return m_IsPayOffLine; }
            set { m_IsPayOffLine = value; }
        }

        /// <summary>
        /// Contract, invoice and approval/filing/business numbers are plain strings with no
        /// validation.
        /// </summary>
        private string m_ContactNo;
        /// <summary>
        /// 合同号
        /// </summary>
        public string ContactNo
        {
            get { return m_ContactNo; }
            set { m_ContactNo = value; }
        }

        private string m_BillSerialNo;
        /// <summary>
        /// 发票号
        /// </summary>
        public string BillSerialNo
        {
            get { return m_BillSerialNo; }
            set { m_BillSerialNo = value; }
        }

        private string m_BatchNoOrTNoOrSerialNo;
        /// <summary>
        /// 外汇局批件号/备案表号/业务编号
        /// </summary>
        public string BatchNoOrTNoOrSerialNo
        {
            get { return m_BatchNoOrTNoOrSerialNo; }
            set { m_BatchNoOrTNoOrSerialNo = value; }
        }

        /// <summary>
        /// Applicant name and telephone are free text, and no phone format is enforced.
        /// </summary>
        private string m_ProposerName;
        /// <summary>
        /// 申请人姓名
        /// </summary>
        public string ProposerName
        {
            get { return m_ProposerName; }
            set { m_ProposerName = value; }
        }

        private string m_Telephone;
        /// <summary>
        /// 申请人电话
        /// </summary>
        public string Telephone
        {
            get { return m_Telephone; }
            set { m_Telephone = value; }
        }

        /// <summary>
        /// The members tagged BAR, from Province through Bar_Addition, form one group; the five
        /// enum-typed members among them read as their zero members when unset.
        /// </summary>
        private ChinaProvinceType m_Province;
        /// <summary>
        /// 省份（BAR）
        /// </summary>
        public ChinaProvinceType Province
        {
            get { return m_Province; }
            set { m_Province = value; }
        }

        private AgentExpressCertifyPaperType m_CertifyPaperType;
        /// <summary>
        /// 证件类型（BAR）
        /// </summary>
        public AgentExpressCertifyPaperType CertifyPaperType
        {
            get { return m_CertifyPaperType; }
            set { m_CertifyPaperType = value; }
        }

        /// <summary>
        /// The certificate number is a string kept apart from CertifyPaperType, so nothing here
        /// checks its format against the paper type.
        /// </summary>
        private string m_CertifyPaperNo;
        /// <summary>
        /// 证件号码（BAR）
        /// </summary>
        public string CertifyPaperNo
        {
            get { return m_CertifyPaperNo; }
            set { m_CertifyPaperNo = value; }
        }

        private AgentExpressFunctionType m_AgentFunctionType_Express;
        /// <summary>
        /// 用途（BAR）
        /// </summary>
        public AgentExpressFunctionType AgentFunctionType_Express
        {
            get { return m_AgentFunctionType_Express; }
            set { m_AgentFunctionType_Express = value; }
        }

        private BarApplyFlagType m_BarApplyFlagType;
        /// <summary>
        /// 申请标志（BAR）
        /// </summary>
        public BarApplyFlagType BarApplyFlagType
        {
            get { return m_BarApplyFlagType; }
            set { m_BarApplyFlagType = value; }
        }

        private BarBusinessType m_BarBusinessType;
        /// <summary>
        /// 业务类型（BAR）
        /// </summary>
        public BarBusinessType BarBusinessType
        {
            get { return m_BarBusinessType; }
            set { m_BarBusinessType = value; }
        }

        /// <summary>
        /// The BAR note is stored as given and reads null when unset.
        /// </summary>
        private string m_Bar_Addition;
        /// <summary>
        /// 附言（BAR）
        /// </summary>
        public string Bar_Addition
        {
            get { return m_Bar_Addition; }
            set { m_Bar_Addition = value; }
        }
    }
}
