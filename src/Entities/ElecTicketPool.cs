/*
 * Holds one electronic bill record as plain settable values: its source row and error text, bill
 * identity and type, amount and dates, the drawer, acceptor and payee with their accounts and
 * banks, the previous endorser, what happens at maturity, and the business type. Each property
 * reads and writes its own private field with no checks or conversion, so what is stored is
 * exactly what was assigned. There is no constructor, so a new instance starts with null strings,
 * RowIndex 0 and each enum at its zero value.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 票据池信息
    /// </summary>
    public class ElecTicketPool
    {
        /// <summary>
        /// Unset, this is 0, so an instance whose row was never assigned looks the same as one
        /// assigned row 0.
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
        /// Stays null until a caller assigns it; the class never fills it in itself, and null and
        /// an empty string remain distinct values.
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

        private string m_CustomerRef;
        /// <summary>
        /// 客户参考号
        /// </summary>
        public string CustomerRef
        {
            get { return m_CustomerRef; }
            set { m_CustomerRef = value; }
        }

        /// <summary>
        /// Because the type is an enum, any integer cast to ElecTicketType can be stored here,
        /// including values with no named member.
        /// </summary>
        private ElecTicketType m_ElecTicketType;
        /// <summary>
        /// 票据类型
        /// </summary>
        public ElecTicketType ElecTicketType
        {
            get { return m_ElecTicketType; }
            set { m_ElecTicketType = value; }
        }

        private AccountBankType m_BankType;
        /// <summary>
        /// 行别
        /// </summary>
        public AccountBankType BankType
        {
            get { return m_BankType; }
            set { m_BankType = value; }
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
        /// Kept as text, so "1000.00" and "1,000.00" are both stored as given; turning it into a
        /// number, and rejecting text that is not one, is left to whoever reads it.
        /// </summary>
        private string m_Amount;
        /// <summary>
        /// 金额（纯数值）
        /// </summary>
        public string Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }

        /// <summary>
        /// Dates are strings with no format enforced, so comparing RemitDate, ExchangeDate and
        /// EndDate needs parsing first; plain string order matches date order only for fixed-width,
        /// year-first text such as yyyyMMdd.
        /// </summary>
        private string m_RemitDate;
        /// <summary>
        /// 出票日期
        /// </summary>
        public string RemitDate
        {
            get { return m_RemitDate; }
            set { m_RemitDate = value; }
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

        private string m_RemitName;
        /// <summary>
        /// 出票人名称
        /// </summary>
        public string RemitName
        {
            get { return m_RemitName; }
            set { m_RemitName = value; }
        }

        private string m_RemitAccount;
        /// <summary>
        /// 出票人账号
        /// </summary>
        public string RemitAccount
        {
            get { return m_RemitAccount; }
            set { m_RemitAccount = value; }
        }

        /// <summary>
        /// Acceptor name, account, bank name and bank number are four independent strings; nothing
        /// ties ExchangeBankNo to ExchangeBankName, so they can disagree.
        /// </summary>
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

        private string m_ExchangeBankName;
        /// <summary>
        /// 承兑行名称
        /// </summary>
        public string ExchangeBankName
        {
            get { return m_ExchangeBankName; }
            set { m_ExchangeBankName = value; }
        }

        private string m_ExchangeBankNo;
        /// <summary>
        /// 承兑行行号
        /// </summary>
        public string ExchangeBankNo
        {
            get { return m_ExchangeBankNo; }
            set { m_ExchangeBankNo = value; }
        }

        private string m_ExchangeDate;
        /// <summary>
        /// 承兑日期
        /// </summary>
        public string ExchangeDate
        {
            get { return m_ExchangeDate; }
            set { m_ExchangeDate = value; }
        }

        /// <summary>
        /// The payee fields work like the acceptor fields: four separate strings, with no link
        /// between the bank number and the bank name.
        /// </summary>
        private string m_PayeeName;
        /// <summary>
        /// 收款人名称
        /// </summary>
        public string PayeeName
        {
            get { return m_PayeeName; }
            set { m_PayeeName = value; }
        }

        private string m_PayeeAccount;
        /// <summary>
        /// 收款人账号
        /// </summary>
        public string PayeeAccount
        {
            get { return m_PayeeAccount; }
            set { m_PayeeAccount = value; }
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

        private string m_PayeeOpenBankNo;
        /// <summary>
        /// 收款人开户行行号
        /// </summary>
        public string PayeeOpenBankNo
        {
            get { return m_PayeeOpenBankNo; }
            set { m_PayeeOpenBankNo = value; }
        }

        /// <summary>
        /// A single string, so one name per record; a chain of several endorsers has to be packed
        /// into it by whoever sets it.
        /// </summary>
        private string m_PreBackNotedPerson;
        /// <summary>
        /// 前手背书人
        /// </summary>
        public string PreBackNotedPerson
        {
            get { return m_PreBackNotedPerson; }
            set { m_PreBackNotedPerson = value; }
        }

        /// <summary>
        /// Unset, this holds the zero value of EndDateOperateType, not a choice someone made.
        /// </summary>
        private EndDateOperateType m_EndDateOperate;
        /// <summary>
        /// 到期处理方式
        /// </summary>
        public EndDateOperateType EndDateOperate
        {
            get { return m_EndDateOperate; }
            set { m_EndDateOperate = value; }
        }

        /// <summary>
        /// Independent of ElecTicketType; no combination of the two is rejected here.
        /// </summary>
        private ElecTicketPoolBusinessType m_BusinessType;
        /// <summary>
        /// 业务类型
        /// </summary>
        public ElecTicketPoolBusinessType BusinessType
        {
            get { return m_BusinessType; }
            set { m_BusinessType = value; }
        }
    }
}
