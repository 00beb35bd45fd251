/*
 * Holds one order for order financing: order number, currency, amount, ERP code, customer
 * application number, customer name and payment date. Each property simply stores and returns its
 * private field with no validation, and unassigned strings read as null.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 订单融资订单信息
    /// </summary>
    public class SpplyFinancingOrder
    {
        private string m_OrderNo;
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo
        {
            get { return m_OrderNo; }
            set { m_OrderNo = value; }
        }

        /// <summary>
        /// An unset currency reads as the CashType zero member rather than null.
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

        /// <summary>
        /// Amount is text, so its format, decimal separator and precision are whatever the caller
        /// assigns.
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

        private string m_ERPCode;
        /// <summary>
        /// ERP编码
        /// </summary>
        public string ERPCode
        {
            get { return m_ERPCode; }
            set { m_ERPCode = value; }
        }

        private string m_CustomerApplyNo;
        /// <summary>
        /// 客户申请号
        /// </summary>
        public string CustomerApplyNo
        {
            get { return m_CustomerApplyNo; }
            set { m_CustomerApplyNo = value; }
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
        /// The payment date is also a string, and no date format is imposed here.
        /// </summary>
        private string m_PayDate;
        /// <summary>
        /// 付款日期
        /// </summary>
        public string PayDate
        {
            get { return m_PayDate; }
            set { m_PayDate = value; }
        }
    }
}
