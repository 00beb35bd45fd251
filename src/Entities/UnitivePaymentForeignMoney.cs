/*
 * Holds one row of a foreign-currency unified payment: real and nominal payer, payee and payee
 * bank, a correspondent-bank route, amount, purpose and scheduled date. It also carries regulatory
 * codes, supporting-document numbers, applicant contact details and several classifying enums.
 * RowIndex and ErrorReason tie the row to its source and record why it failed. Every member is a
 * plain get/set pair over a private field. Unlike TransferGlobal there is no null-to-empty
 * companion, so unset string members, the amount included, read as null.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 外币统一支付信息
    /// </summary>
    public class UnitivePaymentForeignMoney
    {
        /// <summary>
        /// Defaults to 0 when never assigned, so a row that was never numbered looks the same as
        /// one numbered 0.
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
        /// Stays null until something assigns a reason; this class never sets it itself.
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

        private string m_PayerAccount;
        /// <summary>
        /// 付款人账号
        /// </summary>
        public string PayerAccount
        {
            get { return m_PayerAccount; }
            set { m_PayerAccount = value; }
        }

        private string m_PayerName;
        /// <summary>
        /// 付款人名称
        /// </summary>
        public string PayerName
        {
            get { return m_PayerName; }
            set { m_PayerName = value; }
        }

        /// <summary>
        /// The nominal payer name and account sit beside the real payer fields; each of the four is
        /// set on its own, and none is derived from another.
        /// </summary>
        private string m_NominalPayerName;
        /// <summary>
        /// 名义付款人名称
        /// </summary>
        public string NominalPayerName
        {
            get { return m_NominalPayerName; }
            set { m_NominalPayerName = value; }
        }

        private string m_NominalPayerAccount;
        /// <summary>
        /// 名义付款人账号
        /// </summary>
        public string NominalPayerAccount
        {
            get { return m_NominalPayerAccount; }
            set { m_NominalPayerAccount = value; }
        }

        /// <summary>
        /// An unset currency reads as the CashType zero member.
        /// </summary>
        private CashType m_CashType;
        /// <summary>
        /// 币种
        /// </summary>
        public CashType CashType
        {
            get { return m_CashType; }
            set { m_CashType = value; }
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

        private string m_PayeeName;
        /// <summary>
        /// 收款人名称
        /// </summary>
        public string PayeeName
        {
            get { return m_PayeeName; }
            set { m_PayeeName = value; }
        }

        /// <summary>
        /// Payee bank name, address and SWIFT code are separate strings, and the code gets no
        /// format check.
        /// </summary>
        private string m_PayeeOpenBankName;
        /// <summary>
        /// 收款人开户行名称
        /// </summary>
        public string PayeeOpenBankName
        {
            get { return m_PayeeOpenBankName; }
            set { m_PayeeOpenBankName = value; }
        }

        private string m_OrgCode;
        /// <summary>
        /// 组织机构代码
        /// </summary>
        public string OrgCode
        {
            get { return m_OrgCode; }
            set { m_OrgCode = value; }
        }

        private string m_OpenBankAddress;
        /// <summary>
        /// 收款人开户行地址
        /// </summary>
        public string OpenBankAddress
        {
            get { return m_OpenBankAddress; }
            set { m_OpenBankAddress = value; }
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
        /// The correspondent-bank name, SWIFT code and address, and the payee bank's account there,
        /// are independent and may each stay null.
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

        private string m_CorrespondentBankSwiftCode;
        /// <summary>
        /// 收款行之代理行SWIFT代码
        /// </summary>
        public string CorrespondentBankSwiftCode
        {
            get { return m_CorrespondentBankSwiftCode; }
            set { m_CorrespondentBankSwiftCode = value; }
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
        /// The amount is text; callers writing it out must handle null themselves, since there is
        /// no empty-string fallback here.
        /// </summary>
        private string m_Amount;
        /// <summary>
        /// 金额
        /// </summary>
        public string Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }

        /// <summary>
        /// Per their summaries, Address holds the payee address and OpenBankAddress holds the payee
        /// bank's address.
        /// </summary>
        private string m_Address;
        /// <summary>
        /// 收款人地址
        /// </summary>
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        /// <summary>
        /// The customer business number is a plain string, and nothing here checks that it is
        /// unique across rows.
        /// </summary>
        private string m_CustomerBusinissNo;
        /// <summary>
        /// 客户业务编号
        /// </summary>
        public string CustomerBusinissNo
        {
            get { return m_CustomerBusinissNo; }
            set { m_CustomerBusinissNo = value; }
        }

        /// <summary>
        /// Purpose and Addtion are free-text strings kept as given, and no length limit applies
        /// here.
        /// </summary>
        private string m_Purpose;
        /// <summary>
        /// 用途
        /// </summary>
        public string Purpose
        {
            get { return m_Purpose; }
            set { m_Purpose = value; }
        }

        /// <summary>
        /// The scheduled payment date is a string, and no format or future-date check is made.
        /// </summary>
        private string m_OrderPayDate;
        /// <summary>
        /// 预约付款日期
        /// </summary>
        public string OrderPayDate
        {
            get { return m_OrderPayDate; }
            set { m_OrderPayDate = value; }
        }

        private string m_Addtion;
        /// <summary>
        /// 附言
        /// </summary>
        public string Addtion
        {
            get { return m_Addtion; }
            set { m_Addtion = value; }
        }

        /// <summary>
        /// The payee country is held twice: CodeofCountry as a free string and PaymentCountryOrArea
        /// as a Transfer2CountryType enum. Nothing here keeps the two consistent.
        /// </summary>
        private string m_CodeofCountry;
        /// <summary>
        /// 收款人常驻国家（地区）代码
        /// </summary>
        public string CodeofCountry
        {
            get { return m_CodeofCountry; }
            set { m_CodeofCountry = value; }
        }

        /// <summary>
        /// An enum rather than a bool, so an unset value reports the
        /// IsImportCancelAfterVerificationType zero member.
        /// </summary>
        private IsImportCancelAfterVerificationType m_IsImportCancelAfterVerificationType;
        /// <summary>
        /// 是否进口核销项下付款
        /// </summary>
        public IsImportCancelAfterVerificationType IsImportCancelAfterVerificationType
        {
            get { return m_IsImportCancelAfterVerificationType; }
            set { m_IsImportCancelAfterVerificationType = value; }
        }

        /// <summary>
        /// Stored as a PayFeeType, the same enum that TransferGlobal uses for its PayFeeType
        /// member; if unset, it reads as the zero member.
        /// </summary>
        private PayFeeType m_UnitivePaymentType;
        /// <summary>
        /// 统一缴款类型
        /// </summary>
        public PayFeeType UnitivePaymentType
        {
            get { return m_UnitivePaymentType; }
            set { m_UnitivePaymentType = value; }
        }

        /// <summary>
        /// Stored as a PaymentPropertyType, the enum TransferGlobal also uses; if unset, it reads
        /// as the zero member.
        /// </summary>
        private PaymentPropertyType m_PaymentNature;
        /// <summary>
        /// 付款性质
        /// </summary>
        public PaymentPropertyType PaymentNature
        {
            get { return m_PaymentNature; }
            set { m_PaymentNature = value; }
        }

        /// <summary>
        /// Transaction codes 1 and 2, amounts 1 and 2 and notes 1 and 2 are matched only by their
        /// numeric suffix; nothing ties a code to its amount.
        /// </summary>
        private string m_TransactionCode1;
        /// <summary>
        /// 交易编码1
        /// </summary>
        public string TransactionCode1
        {
            get { return m_TransactionCode1; }
            set { m_TransactionCode1 = value; }
        }

        private string m_TransactionCode2;
        /// <summary>
        /// 交易编码2
        /// </summary>
        public string TransactionCode2
        {
            get { return m_TransactionCode2; }
            set { m_TransactionCode2 = value; }
        }

        /// <summary>
        /// Each currency-and-amount is a single string, so the currency and the amount are not
        /// separated or parsed here.
        /// </summary>
        private string m_IPPSMoneyTypeAmount1;
        /// <summary>
        /// 相应币种及金额1
        /// </summary>
        public string IPPSMoneyTypeAmount1
        {
            get { return m_IPPSMoneyTypeAmount1; }
            set { m_IPPSMoneyTypeAmount1 = value; }
        }

        private string m_IPPSMoneyTypeAmount2;
        /// <summary>
        /// 相应币种及金额2
        /// </summary>
        public string IPPSMoneyTypeAmount2
        {
            get { return m_IPPSMoneyTypeAmount2; }
            set { m_IPPSMoneyTypeAmount2 = value; }
        }

        private string m_TransactionAddtion1;
        /// <summary>
        /// 交易附言1
        /// </summary>
        public string TransactionAddtion1
        {
            get { return m_TransactionAddtion1; }
            set { m_TransactionAddtion1 = value; }
        }

        private string m_TransactionAddtion2;
        /// <summary>
        /// 交易附言2
        /// </summary>
        public string TransactionAddtion2
        {
            get { return m_TransactionAddtion2; }
            set { m_TransactionAddtion2 = value; }
        }

        /// <summary>
        /// A bool, so a new row reports false until it is set.
        /// </summary>
        private bool m_IsPayOffLine;
        /// <summary>
        /// 是否实时付款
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
        private string m_ContractNo;
        /// <summary>
        /// 合同号
        /// </summary>
        public string ContractNo
        {
            get { return m_ContractNo; }
            set { m_ContractNo = value; }
        }

        private string m_InvoiceNo;
        /// <summary>
        /// 发票号
        /// </summary>
        public string InvoiceNo
        {
            get { return m_InvoiceNo; }
            set { m_InvoiceNo = value; }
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
        /// Applicant name and contact number are free text with no format rule.
        /// </summary>
        private string m_ApplicantName;
        /// <summary>
        /// 申请人姓名
        /// </summary>
        public string ApplicantName
        {
            get { return m_ApplicantName; }
            set { m_ApplicantName = value; }
        }

        private string m_Contactnumber;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Contactnumber
        {
            get { return m_Contactnumber; }
            set { m_Contactnumber = value; }
        }

        /// <summary>
        /// The send priority is a TransferChanelType; if unset, it reads as that enum's zero
        /// member.
        /// </summary>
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
        /// The actual payer address is a plain string, stored apart from the payer name and
        /// account.
        /// </summary>
        private string m_realPayAddress;
        /// <summary>
        /// 实际付款人地址
        /// </summary>
        public string realPayAddress
        {
            get { return m_realPayAddress; }
            set { m_realPayAddress = value; }
        }

        private Transfer2CountryType m_PaymentCountryOrArea;
        /// <summary>
        /// 收款人国家或地区
        /// </summary>
        public Transfer2CountryType PaymentCountryOrArea
        {
            get { return m_PaymentCountryOrArea; }
            set { m_PaymentCountryOrArea = value; }
        }

        /// <summary>
        /// Two separate account-type enums describe the payee account: OverCountryPayeeAccountType
        /// here and UnitiveFCPayeeAccountType below. They are set independently, and both default
        /// to their zero members.
        /// </summary>
        private OverCountryPayeeAccountType m_PayeeAccountType;
        /// <summary>
        /// 收款人账户类型
        /// </summary>
        public OverCountryPayeeAccountType PayeeAccountType
        {
            get { return m_PayeeAccountType; }
            set { m_PayeeAccountType = value; }
        }

        private UnitiveFCPayeeAccountType m_FCPayeeAccountType;
        /// <summary>
        /// 收款账号类型
        /// </summary>
        public UnitiveFCPayeeAccountType FCPayeeAccountType
        {
            get { return m_FCPayeeAccountType; }
            set { m_FCPayeeAccountType = value; }
        }
    }
}
