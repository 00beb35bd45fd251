/*
 * Describes one payee: serial number, account and name, bank type, opening and clearing bank names
 * with their bank numbers, account type, ID type and number, contact details, and an agreement
 * number. Every property is a direct field wrapper with no validation; the enum fields start at
 * their zero values and the strings at null.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 收款人信息
    /// </summary>
    public class PayeeInfo
    {
        private string m_SerialNo;
        /// <summary>
        /// 编号
        /// </summary>
        public string SerialNo
        {
            get { return m_SerialNo; }
            set { m_SerialNo = value; }
        }

        private string m_Account;
        /// <summary>
        /// 账号
        /// </summary>
        public string Account
        {
            get { return m_Account; }
            set { m_Account = value; }
        }

        private string m_Name;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Defaults to the zero value of AccountBankType when not assigned.
        /// </summary>
        private AccountBankType m_BankType;
        /// <summary>
        /// 账户行别
        /// </summary>
        public AccountBankType BankType
        {
            get { return m_BankType; }
            set { m_BankType = value; }
        }

        private string m_OpenBankName;
        /// <summary>
        /// 开户行名称
        /// </summary>
        public string OpenBankName
        {
            get { return m_OpenBankName; }
            set { m_OpenBankName = value; }
        }

        /// <summary>
        /// The clearing bank is kept apart from the opening bank, each with its own number, so a
        /// payee can carry both.
        /// </summary>
        private string m_ClearBankName;
        /// <summary>
        /// 清算行名称
        /// </summary>
        public string ClearBankName
        {
            get { return m_ClearBankName; }
            set { m_ClearBankName = value; }
        }

        /// <summary>
        /// CNAPSNo belongs to the opening bank and CNAPSNoR to the clearing bank; nothing checks
        /// one against the other or against the bank names.
        /// </summary>
        private string m_CNAPSNo;
        /// <summary>
        /// 联行号
        /// </summary>
        public string CNAPSNo
        {
            get { return m_CNAPSNo; }
            set { m_CNAPSNo = value; }
        }

        private string m_CNAPSNoR;
        /// <summary>
        /// 清算行联行号
        /// </summary>
        public string CNAPSNoR
        {
            get { return m_CNAPSNoR; }
            set { m_CNAPSNoR = value; }
        }

        /// <summary>
        /// Unset, this holds the zero value of AccountCategoryType.
        /// </summary>
        private AccountCategoryType m_AccountType;
        /// <summary>
        /// 账户类型
        /// </summary>
        public AccountCategoryType AccountType
        {
            get { return m_AccountType; }
            set { m_AccountType = value; }
        }

        /// <summary>
        /// The ID type and CertifyPaperNo are independent, so a number that does not fit the chosen
        /// type is still stored.
        /// </summary>
        private AgentExpressCertifyPaperType m_CertifyPaperType;
        /// <summary>
        /// 证件类型
        /// </summary>
        public AgentExpressCertifyPaperType CertifyPaperType
        {
            get { return m_CertifyPaperType; }
            set { m_CertifyPaperType = value; }
        }

        private string m_CertifyPaperNo;
        /// <summary>
        /// 证件号码
        /// </summary>
        public string CertifyPaperNo
        {
            get { return m_CertifyPaperNo; }
            set { m_CertifyPaperNo = value; }
        }

        private string m_Address;
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        private string m_Email;
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email
        {
            get { return m_Email; }
            set { m_Email = value; }
        }

        /// <summary>
        /// Phone, fax and email are free text with no format check.
        /// </summary>
        private string m_Telephone;
        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone
        {
            get { return m_Telephone; }
            set { m_Telephone = value; }
        }

        private string m_Fax;
        /// <summary>
        /// 传真
        /// </summary>
        public string Fax
        {
            get { return m_Fax; }
            set { m_Fax = value; }
        }

        /// <summary>
        /// Any string is kept as given, null included.
        /// </summary>
        private string m_ProtecolNo;
        /// <summary>
        /// 协议号
        /// </summary>
        public string ProtecolNo
        {
            get { return m_ProtecolNo; }
            set { m_ProtecolNo = value; }
        }
    }
}
