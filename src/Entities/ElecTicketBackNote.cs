/*
 * Holds one row of an electronic draft endorsement: the endorsing account, the draft number, the
 * endorsee's name, account and bank, and a note, plus a row index and error text. Every member is
 * a plain get/set pair with no validation, so any string, including null, is accepted.
 */
namespace QUARANIA.Entities
{
    /// <summary>
    /// 电票背书信息
    /// </summary>
    public class ElecTicketBackNote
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

        /// <summary>
        /// ErrorReason stays null until something sets it.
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
        /// Account and bank numbers are strings, so leading zeros are kept and length is not
        /// checked here.
        /// </summary>
        private string m_RemitAccount;
        /// <summary>
        /// 背书人账号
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

        private string m_BackNotedName;
        /// <summary>
        /// 被背书人名称
        /// </summary>
        public string BackNotedName
        {
            get { return m_BackNotedName; }
            set { m_BackNotedName = value; }
        }

        private string m_BackNotedAccount;
        /// <summary>
        /// 被背书人账号
        /// </summary>
        public string BackNotedAccount
        {
            get { return m_BackNotedAccount; }
            set { m_BackNotedAccount = value; }
        }

        /// <summary>
        /// The endorsee's bank name and bank number are stored independently, and nothing ties one
        /// to the other.
        /// </summary>
        private string m_BackNotedOpenBankName;
        /// <summary>
        /// 被背书人开户行名称
        /// </summary>
        public string BackNotedOpenBankName
        {
            get { return m_BackNotedOpenBankName; }
            set { m_BackNotedOpenBankName = value; }
        }

        private string m_BackNotedOpenBankNo;
        /// <summary>
        /// 被背书人开户行行号
        /// </summary>
        public string BackNotedOpenBankNo
        {
            get { return m_BackNotedOpenBankNo; }
            set { m_BackNotedOpenBankNo = value; }
        }

        /// <summary>
        /// Note is free text with no length limit in this class.
        /// </summary>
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
