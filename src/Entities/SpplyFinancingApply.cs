/*
 * Holds one distributor financing application: the contract or order with its date, currency,
 * amount and delivery date, the settlement method, invoice, receipt and risk-letter numbers, a
 * goods description, the amount and days applied for, the agreement number and the interest-rate
 * float. Each property stores its value as assigned, with no cross-checks between them.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 经销商融资申请信息
    /// </summary>
    public class SpplyFinancingApply
    {
        private string m_ContractOrOrderNo;
        /// <summary>
        /// 合同/订单号
        /// </summary>
        public string ContractOrOrderNo
        {
            get { return m_ContractOrOrderNo; }
            set { m_ContractOrOrderNo = value; }
        }

        /// <summary>
        /// Order and delivery dates are free-form strings, so checking that delivery follows the
        /// order needs both parsed first.
        /// </summary>
        private string m_OrderDate;
        /// <summary>
        /// 订单日期
        /// </summary>
        public string OrderDate
        {
            get { return m_OrderDate; }
            set { m_OrderDate = value; }
        }

        private CashType m_ContractOrOrderCashType;
        /// <summary>
        /// 合同/订单币种
        /// </summary>
        public CashType ContractOrOrderCashType
        {
            get { return m_ContractOrOrderCashType; }
            set { m_ContractOrOrderCashType = value; }
        }

        /// <summary>
        /// Contract amount and ApplyAmount are both text, and nothing keeps the amount applied for
        /// at or below the contract amount.
        /// </summary>
        private string m_ContractOrOrderAmount;
        /// <summary>
        /// 合同/订单金额
        /// </summary>
        public string ContractOrOrderAmount
        {
            get { return m_ContractOrOrderAmount; }
            set { m_ContractOrOrderAmount = value; }
        }

        private string m_DeliveryDate;
        /// <summary>
        /// 交货日期
        /// </summary>
        public string DeliveryDate
        {
            get { return m_DeliveryDate; }
            set { m_DeliveryDate = value; }
        }

        /// <summary>
        /// Unset, this holds the zero value of SettlementType.
        /// </summary>
        private SettlementType m_SettlementType;
        /// <summary>
        /// 结算方式
        /// </summary>
        public SettlementType SettlementType
        {
            get { return m_SettlementType; }
            set { m_SettlementType = value; }
        }

        private string m_TaxInvoiceNo;
        /// <summary>
        /// 增值税发票号
        /// </summary>
        public string TaxInvoiceNo
        {
            get { return m_TaxInvoiceNo; }
            set { m_TaxInvoiceNo = value; }
        }

        private string m_ReceiptNo;
        /// <summary>
        /// 货权单据号
        /// </summary>
        public string ReceiptNo
        {
            get { return m_ReceiptNo; }
            set { m_ReceiptNo = value; }
        }

        /// <summary>
        /// The document numbers are independent strings, any of which may be left null.
        /// </summary>
        private string m_RiskTakingLetterNo;
        /// <summary>
        /// 风险承担函编号
        /// </summary>
        public string RiskTakingLetterNo
        {
            get { return m_RiskTakingLetterNo; }
            set { m_RiskTakingLetterNo = value; }
        }

        private string m_GoodsDesc;
        /// <summary>
        /// 货物描述
        /// </summary>
        public string GoodsDesc
        {
            get { return m_GoodsDesc; }
            set { m_GoodsDesc = value; }
        }

        private string m_ApplyAmount;
        /// <summary>
        /// 申请金额
        /// </summary>
        public string ApplyAmount
        {
            get { return m_ApplyAmount; }
            set { m_ApplyAmount = value; }
        }

        /// <summary>
        /// An int with no range check, so 0 (the unset default) and negative values are accepted.
        /// </summary>
        private int m_ApplyDays;
        /// <summary>
        /// 申请天数
        /// </summary>
        public int ApplyDays
        {
            get { return m_ApplyDays; }
            set { m_ApplyDays = value; }
        }

        private string m_AgreementNo;
        /// <summary>
        /// 协议号
        /// </summary>
        public string AgreementNo
        {
            get { return m_AgreementNo; }
            set { m_AgreementNo = value; }
        }

        /// <summary>
        /// The float type and InterestFloatingPercent are set separately; the percent is text, so
        /// "10" and "10%" are both stored as given.
        /// </summary>
        private InterestFloatType m_InterestFloatType;
        /// <summary>
        /// 利率浮动方式
        /// </summary>
        public InterestFloatType InterestFloatType
        {
            get { return m_InterestFloatType; }
            set { m_InterestFloatType = value; }
        }

        private string m_InterestFloatingPercent;
        /// <summary>
        /// 利率浮动比例
        /// </summary>
        public string InterestFloatingPercent
        {
            get { return m_InterestFloatingPercent; }
            set { m_InterestFloatingPercent = value; }
        }
    }
}
