/*
 * Holds one row of an electronic draft discount request, covering the applicant and draft, the
 * agreed interest terms and settlement method, the discount date and rate, the crediting side, the
 * discounting party, and supporting numbers and notes. Every member is a plain get/set pair with
 * no validation, and no field is derived from another. The two rates are doubles while the date
 * and the discount kind are strings, so parsing and range rules belong to whoever fills them.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 电票贴现信息
    /// </summary>
    public class ElecTicketPayMoney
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

        private string m_RemitAccount;
        /// <summary>
        /// 申请人账号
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

        /// <summary>
        /// The property has the same name as its type. C# allows this and picks the type or the
        /// property from context.
        /// </summary>
        private ProtocolMoneyType m_ProtocolMoneyType;
        /// <summary>
        /// 协议付息方式
        /// </summary>
        public ProtocolMoneyType ProtocolMoneyType
        {
            get { return m_ProtocolMoneyType; }
            set { m_ProtocolMoneyType = value; }
        }

        /// <summary>
        /// Stored as a double with no range check, so this class does not fix whether it is a
        /// fraction such as 0.5 or a percentage such as 50. It defaults to 0.
        /// </summary>
        private double m_ProtocolMoneyPercent;
        /// <summary>
        /// 协议付息比例
        /// </summary>
        public double ProtocolMoneyPercent
        {
            get { return m_ProtocolMoneyPercent; }
            set { m_ProtocolMoneyPercent = value; }
        }

        private ClearMoneyType m_ClearType;
        /// <summary>
        /// 清算方式
        /// </summary>
        public ClearMoneyType ClearType
        {
            get { return m_ClearType; }
            set { m_ClearType = value; }
        }

        /// <summary>
        /// The discount date is text, not DateTime, so no parsing happens and any format is stored
        /// as given. An unset date stays null.
        /// </summary>
        private string m_PayMoneyDate;
        /// <summary>
        /// 贴现日期
        /// </summary>
        public string PayMoneyDate
        {
            get { return m_PayMoneyDate; }
            set { m_PayMoneyDate = value; }
        }

        /// <summary>
        /// The discount rate is a double that defaults to 0, with no bounds check. As a binary
        /// double, a value such as 3.15 may not be held exactly.
        /// </summary>
        private double m_PayMoneyPercent;
        /// <summary>
        /// 贴现利率
        /// </summary>
        public double PayMoneyPercent
        {
            get { return m_PayMoneyPercent; }
            set { m_PayMoneyPercent = value; }
        }

        /// <summary>
        /// The crediting side and the discounting-party side each carry their own account, bank
        /// name and bank number. Nothing here copies or checks one set against the other.
        /// </summary>
        private string m_PayMoneyAccount;
        /// <summary>
        /// 入账账号
        /// </summary>
        public string PayMoneyAccount
        {
            get { return m_PayMoneyAccount; }
            set { m_PayMoneyAccount = value; }
        }

        private string m_PayMoneyOpenBankName;
        /// <summary>
        /// 入账行名称
        /// </summary>
        public string PayMoneyOpenBankName
        {
            get { return m_PayMoneyOpenBankName; }
            set { m_PayMoneyOpenBankName = value; }
        }

        private string m_PayMoneyOpenBankNo;
        /// <summary>
        /// 入账行行号
        /// </summary>
        public string PayMoneyOpenBankNo
        {
            get { return m_PayMoneyOpenBankNo; }
            set { m_PayMoneyOpenBankNo = value; }
        }

        private string m_StickOnName;
        /// <summary>
        /// 贴入人名称
        /// </summary>
        public string StickOnName
        {
            get { return m_StickOnName; }
            set { m_StickOnName = value; }
        }

        private string m_StickOnAccount;
        /// <summary>
        /// 贴入人账号
        /// </summary>
        public string StickOnAccount
        {
            get { return m_StickOnAccount; }
            set { m_StickOnAccount = value; }
        }

        private string m_StickOnOpenBankName;
        /// <summary>
        /// 贴入行名称
        /// </summary>
        public string StickOnOpenBankName
        {
            get { return m_StickOnOpenBankName; }
            set { m_StickOnOpenBankName = value; }
        }

        private string m_StickOnOpenBankNo;
        /// <summary>
        /// 贴入行行号
        /// </summary>
        public string StickOnOpenBankNo
        {
            get { return m_StickOnOpenBankNo; }
            set { m_StickOnOpenBankNo = value; }
        }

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

        /// <summary>
        /// The discount kind is a free string, unlike the enum-typed ProtocolMoneyType and
        /// ClearType, so any value is accepted.
        /// </summary>
        private string m_PayMoneyType;
        /// <summary>
        /// 贴现种类
        /// </summary>
        public string PayMoneyType
        {
            get { return m_PayMoneyType; }
            set { m_PayMoneyType = value; }
        }
    }
}
