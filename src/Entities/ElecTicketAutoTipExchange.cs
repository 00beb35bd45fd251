/*
 * Holds one row of an electronic draft acceptance-prompt request: the drawer account, the draft
 * number, acceptor details, invoice and contract numbers and a note. Every member except the
 * integer RowIndex is a plain text field, with no validation or derived value. RowIndex and
 * ErrorReason let a row keep its position and a failure description next to its data.
 */
namespace QUARANIA.Entities
{
    /// <summary>
    /// 电票提示承兑信息
    /// </summary>
    public class ElecTicketAutoTipExchange
    {
        /// <summary>
        /// RowIndex defaults to 0 until assigned.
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
        /// Account and bank numbers are kept as strings, so leading zeros survive and no length
        /// check happens here.
        /// </summary>
        private string m_RemitAccount;
        /// <summary>
        /// 出票人账号
        /// </summary>
        public string RemitAccount
        {
            get { return m_RemitAccount; }
            set { m_RemitAccount = value; }
        }

        private string m_ElecTicketSerialNo;
        /// <summary>
        /// 票据号
        /// </summary>
        public string ElecTicketSerialNo
        {
            get { return m_ElecTicketSerialNo; }
            set { m_ElecTicketSerialNo = value; }
        }

        private string m_ExchangeName;
        /// <summary>
        /// 承兑人名称
        /// </summary>
        public string ExchangeName
        {
            get { return m_ExchangeName; }
            set { m_ExchangeName = value; }
        }

        private string m_ExchangeAccount;
        /// <summary>
        /// 承兑人账号
        /// </summary>
        public string ExchangeAccount
        {
            get { return m_ExchangeAccount; }
            set { m_ExchangeAccount = value; }
        }

        private string m_ExchangeOpenBankName;
        /// <summary>
        /// 承兑人开户行名称
        /// </summary>
        public string ExchangeOpenBankName
        {
            get { return m_ExchangeOpenBankName; }
            set { m_ExchangeOpenBankName = value; }
        }

        /// <summary>
        /// The acceptor's bank name and bank number are independent fields, and nothing here looks
        /// one up from the other.
        /// </summary>
        private string m_ExchangeOpenBankNo;
        /// <summary>
        /// 承兑人开户行行号
        /// </summary>
        public string ExchangeOpenBankNo
        {
            get { return m_ExchangeOpenBankNo; }
            set { m_ExchangeOpenBankNo = value; }
        }

        /// <summary>
        /// Invoice and contract numbers are not required by this class, and unset ones stay null.
        /// </summary>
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

        private string m_Note;
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            get { return m_Note; }
            set { m_Note = value; }
        }
    }
}
