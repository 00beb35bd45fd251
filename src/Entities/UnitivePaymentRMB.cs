/*
 * Holds one imported RMB unitive-payment row as settable properties over private fields, with no
 * logic beyond the derived OrderPayDateTime. CheckDataAvilidLow in MatchFileDataHelper validates a
 * list of these rows field by field and reports the first failure by row position and field label;
 * the fields it does not read are carried through unchecked.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 人民币统一支付信息
    /// </summary>
    public class UnitivePaymentRMB
    {
        /// <summary>
        /// Not read by CheckRows, which numbers rows by their position in the list starting at 1,
        /// so this value need not match the reported row.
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
        /// Not set by CheckDataAvilidLow, which returns its failure message as a string instead of
        /// storing it on the row.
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

        /// <summary>
        /// Required; checked by CheckPayerAccount with the limit 35.
        /// </summary>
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
        /// Required; checked by CheckPayeeAccount with no length argument, while PayeeName is
        /// checked with 76.
        /// </summary>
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
        /// Like the other enum-typed fields, defaults to the enum's zero value until set, and is
        /// not validated by the row checks.
        /// </summary>
        private AccountBankType m_BankType;
        /// <summary>
        /// 收款人行别
        /// </summary>
        public AccountBankType BankType
        {
            get { return m_BankType; }
            set { m_BankType = value; }
        }

        /// <summary>
        /// Optional: an empty or null value passes, otherwise it goes through CheckCNAPSNo.
        /// </summary>
        private string m_PayeeCNAPS;
        /// <summary>
        /// 收款行联行号
        /// </summary>
        public string PayeeCNAPS
        {
            get { return m_PayeeCNAPS; }
            set { m_PayeeCNAPS = value; }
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

        private string m_NominalPayerAccount;
        /// <summary>
        /// 名义付款人账号
        /// </summary>
        public string NominalPayerAccount
        {
            get { return m_NominalPayerAccount; }
            set { m_NominalPayerAccount = value; }
        }

        private string m_NominalPayerName;
        /// <summary>
        /// 名义付款人名称
        /// </summary>
        public string NominalPayerName
        {
            get { return m_NominalPayerName; }
            set { m_NominalPayerName = value; }
        }

        /// <summary>
        /// Kept as text rather than a number; CheckCash receives it with 16 and false, so the
        /// argument that other row types set from a JPY test is never raised here.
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

        private string m_Purpose;
        /// <summary>
        /// 用途
        /// </summary>
        public string Purpose
        {
            get { return m_Purpose; }
            set { m_Purpose = value; }
        }

        private UnitivePaymentType m_UnitivePaymentType;
        /// <summary>
        /// 统一支付类型
        /// </summary>
        public UnitivePaymentType UnitivePaymentType
        {
            get { return m_UnitivePaymentType; }
            set { m_UnitivePaymentType = value; }
        }

        private string m_OrderPayDate;
        /// <summary>
        /// 预约付款日期
        /// </summary>
        public string OrderPayDate
        {
            get { return m_OrderPayDate; }
            set { m_OrderPayDate = value; }
        }

        /// <summary>
        /// 预约付款日期（写文件用，yyyyMMdd）：OrderPayDate去掉'/'；未设置时为空字符串
        /// </summary>
        public string OrderPayDateTime
        {
            // Only strips every '/' and does no reformatting, so the eight-digit form needs
            // OrderPayDate already stored with a four-digit year and two-digit month and day; null
            // gives an empty string rather than throwing.
            get { return (m_OrderPayDate ?? string.Empty).Replace("/", ""); }
        }

        private string m_CustomerBusinissNo;
        /// <summary>
        /// 客户业务编号
        /// </summary>
        public string CustomerBusinissNo
        {
            get { return m_CustomerBusinissNo; }
            set { m_CustomerBusinissNo = value; }
        }

        private TransferChanelType m_TransferChanelType;
        /// <summary>
        /// 转账渠道
        /// </summary>
        public TransferChanelType TransferChanelType
        {
            get { return m_TransferChanelType; }
            set { m_TransferChanelType = value; }
        }

        private bool m_IsTipPayee;
        /// <summary>
        /// 是否通知收款人
        /// </summary>
        public bool IsTipPayee
        {
            get { return m_IsTipPayee; }
            set { m_IsTipPayee = value; }
        }

        /// <summary>
        /// Optional: checked by CheckPayeePhone with 11 and 15 whenever non-empty, whether or not
        /// IsTipPayee is set.
        /// </summary>
        private string m_TipPayeePhone;
        /// <summary>
        /// 收款人通知手机号
        /// </summary>
        public string TipPayeePhone
        {
            get { return m_TipPayeePhone; }
            set { m_TipPayeePhone = value; }
        }
    }
}
