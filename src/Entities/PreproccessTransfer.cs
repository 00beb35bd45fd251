/*
 * Holds one row of a pending-transaction record: source row and error text, the pending account
 * with its name, currency and pending amount, the main and virtual accounts, the transaction and
 * batch serial numbers, the counterparty, the transaction date, a summary, and a second amount.
 * All properties are plain field wrappers with no parsing, so every amount and date stays text.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 待处理转账信息
    /// </summary>
    public class PreproccessTransfer
    {
        private int m_RowIndex;
        /// <summary>
        /// 行索引
        /// </summary>
        public int RowIndex
        {
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }

        private string m_ErrorReason;
        /// <summary>
        /// 出错原因
        /// </summary>
        public string ErrorReason
        {
            get { return m_ErrorReason; }
            set { m_ErrorReason = value; }
        }

        private string m_PreproccessName;
        /// <summary>
        /// 待处理户名
        /// </summary>
        public string PreproccessName
        {
            get { return m_PreproccessName; }
            set { m_PreproccessName = value; }
        }

        private string m_PreproccessAccount;
        /// <summary>
        /// 待处理账号
        /// </summary>
        public string PreproccessAccount
        {
            get { return m_PreproccessAccount; }
            set { m_PreproccessAccount = value; }
        }

        /// <summary>
        /// Unset, this holds the zero value of CashType.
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
        /// PreproccessAmount and Amount are two separate strings; nothing here relates them or
        /// checks that either is numeric.
        /// </summary>
        private string m_PreproccessAmount;
        /// <summary>
        /// 待处理金额
        /// </summary>
        public string PreproccessAmount
        {
            get { return m_PreproccessAmount; }
            set { m_PreproccessAmount = value; }
        }

        /// <summary>
        /// MainAccount, PreproccessAccount and VirtualAccount are independent strings; no link
        /// between them is enforced.
        /// </summary>
        private string m_MainAccount;
        /// <summary>
        /// 主账号
        /// </summary>
        public string MainAccount
        {
            get { return m_MainAccount; }
            set { m_MainAccount = value; }
        }

        /// <summary>
        /// The transaction and batch serial numbers are kept apart, so one batch number can appear
        /// on many rows, each with its own TradeSerialNo.
        /// </summary>
        private string m_TradeSerialNo;
        /// <summary>
        /// 交易流水号
        /// </summary>
        public string TradeSerialNo
        {
            get { return m_TradeSerialNo; }
            set { m_TradeSerialNo = value; }
        }

        private string m_BatchTradeSerialNo;
        /// <summary>
        /// 批量交易流水号
        /// </summary>
        public string BatchTradeSerialNo
        {
            get { return m_BatchTradeSerialNo; }
            set { m_BatchTradeSerialNo = value; }
        }

        /// <summary>
        /// The counterparty name and account are set separately and may be null on their own.
        /// </summary>
        private string m_InvolvedName;
        /// <summary>
        /// 对方户名
        /// </summary>
        public string InvolvedName
        {
            get { return m_InvolvedName; }
            set { m_InvolvedName = value; }
        }

        private string m_InvolvedAccount;
        /// <summary>
        /// 对方账号
        /// </summary>
        public string InvolvedAccount
        {
            get { return m_InvolvedAccount; }
            set { m_InvolvedAccount = value; }
        }

        /// <summary>
        /// TradeDate is text with no format enforced, so it has to be parsed before it can be
        /// compared or sorted as a date.
        /// </summary>
        private string m_TradeDate;
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate
        {
            get { return m_TradeDate; }
            set { m_TradeDate = value; }
        }

        private string m_Content;
        /// <summary>
        /// 摘要
        /// </summary>
        public string Content
        {
            get { return m_Content; }
            set { m_Content = value; }
        }

        private string m_VirtualAccount;
        /// <summary>
        /// 虚账号
        /// </summary>
        public string VirtualAccount
        {
            get { return m_VirtualAccount; }
            set { m_VirtualAccount = value; }
        }

        private string m_Amount;
        /// <summary>
        /// 金额
        /// </summary>
        public string Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }
    }
}
