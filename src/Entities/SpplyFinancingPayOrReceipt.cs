/*
 * Holds one receipt or payment made against a receivable invoice, linked by invoice number and
 * customer. Properties are plain stored fields with no validation, and unassigned strings read as
 * null.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 应收账款收付款信息
    /// </summary>
    public class SpplyFinancingPayOrReceipt
    {
        private string m_BillSerialNo;
        /// <summary>
        /// 发票号
        /// </summary>
        public string BillSerialNo
        {
            get { return m_BillSerialNo; }
            set { m_BillSerialNo = value; }
        }

        private string m_CustomerNo;
        /// <summary>
        /// 客户号
        /// </summary>
        public string CustomerNo
        {
            get { return m_CustomerNo; }
            set { m_CustomerNo = value; }
        }

        private string m_CustomerName;
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName
        {
            get { return m_CustomerName; }
            set { m_CustomerName = value; }
        }

        /// <summary>
        /// The invoice currency is an enum, so an unset value reports the CashType zero member.
        /// </summary>
        private CashType m_CashType;
        /// <summary>
        /// 发票币别
        /// </summary>
        public CashType CashType
        {
            get { return m_CashType; }
            set { m_CashType = value; }
        }

        /// <summary>
        /// The amount for this single receipt or payment is text; nothing here sums it against
        /// earlier entries or against the invoice total.
        /// </summary>
        private string m_PayAmountForThisTime;
        /// <summary>
        /// 本次收/付款金额
        /// </summary>
        public string PayAmountForThisTime
        {
            get { return m_PayAmountForThisTime; }
            set { m_PayAmountForThisTime = value; }
        }
    }
}
