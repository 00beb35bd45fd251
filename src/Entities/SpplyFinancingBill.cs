/*
 * Holds one receivable invoice for supply financing: invoice, contract and customer identifiers, a
 * currency, an amount and three dates. Every property is a plain get/set pair over its own private
 * field, with no checks, conversion or change notification, so any value assigned, including null
 * or empty, comes back unchanged. String members that are never assigned read as null.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 应收账款发票信息
    /// </summary>
    public class SpplyFinancingBill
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

        private string m_ContractNo;
        /// <summary>
        /// 合同号
        /// </summary>
        public string ContractNo
        {
            get { return m_ContractNo; }
            set { m_ContractNo = value; }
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
        /// This is an enum field, so an invoice whose currency is never set reports the CashType
        /// zero member rather than null, and that reads the same as a deliberate choice of that
        /// member.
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
        /// The amount is kept as text; nothing here parses or rounds it, so "1000.50" comes back
        /// exactly as assigned.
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

        private string m_BillDate;
        /// <summary>
        /// 发票日期
        /// </summary>
        public string BillDate
        {
            get { return m_BillDate; }
            set { m_BillDate = value; }
        }

        /// <summary>
        /// Start and end dates are separate strings and nothing here compares them, so any ordering
        /// rule must be enforced by whoever fills the object.
        /// </summary>
        private string m_StartDate;
        /// <summary>
        /// 起始日期
        /// </summary>
        public string StartDate
        {
            get { return m_StartDate; }
            set { m_StartDate = value; }
        }

        private string m_EndDate;
        /// <summary>
        /// 到期日期
        /// </summary>
        public string EndDate
        {
            get { return m_EndDate; }
            set { m_EndDate = value; }
        }
    }
}
