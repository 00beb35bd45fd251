/*
 * Holds one electronic-ticket remittance record as plain get/set properties over private fields,
 * with the amount and dates kept as strings rather than parsed values. Next to the raw values it
 * exposes read-only display strings: the ticket type and the transfer flag are turned into their
 * enum descriptions through EnumNameHelper, and the two notification flags become "是" or "否".
 * RowIndex and ErrorReason sit alongside the data, so a record can carry its own position and
 * failure text. No setter validates or converts its input.
 */
using QUARANIA.Utilities;
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    // 电票汇款接收结构体  
    public class ElecTicketRemit
    {
        private int m_RowIndex;                                //!< 序号
        private string m_ErrorReason;                          //!< 错误原因
        private EnumTypes.ElecTicketType m_TicketType;         //!< 汇票类型
        /// <summary>
        /// Stored as text, and this class never parses it or checks that it is numeric.
        /// </summary>
        private string m_Amount;                               //!< 金额（纯数值）
        /// <summary>
        /// Both dates are plain strings, and no format is enforced here.
        /// </summary>
        private string m_RemitDate;                            //!< 出票日期
        private string m_EndDate;                              //!< 汇票到期日期
        private string m_RemitAccount;                         //!< 收票人行账号
        private string m_ExchangeName;                         //!< 出票人名称
        private string m_ExchangeAccount;                      //!< 出票人账号
        private string m_ExchangeOpenBankName;                 //!< 出票人开户行名称
        private string m_ExchangeOpenBankNo;                   //!< 出票人开户行机构代码
        private string m_PayeeName;                            //!< 收票人名称
        private string m_payeeAccount;                         //!< 收票人账号
        private string m_payeeOpenBankName;                    //!< 收票人开户行名称
        private string m_payeeOpenBankNo;                      //!< 收票人开户行机构代码
        private CanChangeType m_CanChange;                     //!< 汇票可否转让标志
        /// <summary>
        /// Both notification flags start false because bool fields default to false and nothing
        /// here sets them otherwise.
        /// </summary>
        private bool m_AutoTipExchange;                        //!< 自动通知出票（默认false）
        private bool m_AutoTipReceiveTicket;                   //!< 自动通知收票（默认false）
        private string m_note;                                 //!< 备注

        public int RowIndex
        {
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }
        public string ErrorReason
        {
            get { return m_ErrorReason; }
            set { m_ErrorReason = value; }
        }
        public EnumTypes.ElecTicketType TicketType
        {
            get { return m_TicketType; }
            set { m_TicketType = value; }
        }
        /// <summary>
        /// Read-only description of the ticket type; it has no backing field and is recomputed on
        /// every read.
        /// </summary>
        public string TicketTypeString
        {
            get
            {
                string strReturn = string.Empty;
                try
                {
                    // The Empty check comes first, so Empty never reaches the lookup and yields an
                    // empty string. Any exception from the lookup is swallowed, which also leaves
                    // the result empty.
                    if (ElecTicketType.Empty != m_TicketType) strReturn = EnumNameHelper<ElecTicketType>.GetEnumDescription((ElecTicketType)this.m_TicketType);
                }
                catch
                {

                }
                return strReturn;
            }            
        }
        public string Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }
        public string RemitDate
        {
            get { return m_RemitDate; }
            set { m_RemitDate = value; }
        }
        public string EndDate
        {
            get { return m_EndDate; }
            set { m_EndDate = value; }
        }
        public string RemitAccount
        {
            get { return m_RemitAccount; }
            set { m_RemitAccount = value; }
        }
        public string ExchangeName
        {
            get { return m_ExchangeName; }
            set { m_ExchangeName = value; }
        }
        public string ExchangeAccount
        {
            get { return m_ExchangeAccount; }
            set { m_ExchangeAccount = value; }
        }
        public string ExchangeOpenBankName
        {
            get { return m_ExchangeOpenBankName; }
            set { m_ExchangeOpenBankName = value; }
        }
        public string ExchangeOpenBankNo
        {
            get { return m_ExchangeOpenBankNo; }
            set { m_ExchangeOpenBankNo = value; }
        }
        public string PayeeName
        {
            get { return m_PayeeName; }
            set { m_PayeeName = value; }
        }
        public string PayeeAccount
        {
            get { return m_payeeAccount; }
            set { m_payeeAccount = value; }
        }
        public string PayeeOpenBankName
        {
            get { return m_payeeOpenBankName; }
            set { m_payeeOpenBankName = value; }
        }
        public string PayeeOpenBankNo
        {
            get { return m_payeeOpenBankNo; }
            set { m_payeeOpenBankNo = value; }
        }
        public CanChangeType CanChange
        {
            get { return m_CanChange; }
            set { m_CanChange = value; }
        }
        /// <summary>
        /// Unlike TicketTypeString, this has no Empty guard, so CanChangeType.Empty is passed to
        /// the lookup like any other value.
        /// </summary>
        public string CanChangeString
        {
            get
            {
                string strReturn = string.Empty;
                try
                {
                    strReturn = EnumNameHelper<CanChangeType>.GetEnumDescription((CanChangeType)this.m_CanChange);
                }
                catch
                {
                    // A failing lookup overwrites the stored flag with CanChangeType.Empty and
                    // still returns an empty string. Reading this property can therefore change
                    // what CanChange returns afterwards.
                    m_CanChange = CanChangeType.Empty;
                }
                return strReturn;
            }
        }
        public bool AutoTipExchange
        {
            get { return m_AutoTipExchange; }
            set { m_AutoTipExchange = value; }
        }
        public string AutoTipExchangeString
        {
            // true maps to "是" and false to "否"; there is no third state.
            get { return m_AutoTipExchange ? "是" : "否"; }
        }
        public bool AutoTipReceiveTicket
        {
            get { return m_AutoTipReceiveTicket; }
            set { m_AutoTipReceiveTicket = value; }
        }
        public string AutoTipReceiveTicketString
        {
            // Same mapping as AutoTipExchangeString, applied to the receive-ticket flag.
            get { return m_AutoTipReceiveTicket ? "是" : "否"; }
        }
        public string Note
        {
            get { return m_note; }
            set { m_note = value; }
        }        
    }
}
