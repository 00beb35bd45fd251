/*
 * Describes the payee of a cross-border remittance: account type and number, name and address,
 * country name and code, the opening bank with its address and type, an optional correspondent
 * bank with the opening bank's account there, plus a serial number and contacts. Each property
 * only reads and writes its field, so every consistency check is left to the caller.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 跨境汇款收款人信息
    /// </summary>
    public class PayeeInfo4TransferGlobal
    {
        /// <summary>
        /// Unset, this holds the zero value of OverCountryPayeeAccountType.
        /// </summary>
        private OverCountryPayeeAccountType m_AccountType;
        /// <summary>
        /// 收款人账户类型
        /// </summary>
        public OverCountryPayeeAccountType AccountType
        {
            get { return m_AccountType; }
            set { m_AccountType = value; }
        }

        private string m_Account;
        /// <summary>
        /// 收款人账号
        /// </summary>
        public string Account
        {
            get { return m_Account; }
            set { m_Account = value; }
        }

        private string m_Name;
        /// <summary>
        /// 收款人名称
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        private string m_Address;
        /// <summary>
        /// 收款人地址
        /// </summary>
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        /// <summary>
        /// The country name and CodeofCountry are stored separately; nothing checks that the code
        /// matches the name.
        /// </summary>
        private string m_NameofCountry;
        /// <summary>
        /// 收款人常驻国家（地区）名称
        /// </summary>
        public string NameofCountry
        {
            get { return m_NameofCountry; }
            set { m_NameofCountry = value; }
        }

        private string m_CodeofCountry;
        /// <summary>
        /// 收款人常驻国家（地区）代码
        /// </summary>
        public string CodeofCountry
        {
            get { return m_CodeofCountry; }
            set { m_CodeofCountry = value; }
        }

        private string m_OpenBankName;
        /// <summary>
        /// 收款人开户行名称
        /// </summary>
        public string OpenBankName
        {
            get { return m_OpenBankName; }
            set { m_OpenBankName = value; }
        }

        private string m_OpenBankAddress;
        /// <summary>
        /// 收款人开户行地址
        /// </summary>
        public string OpenBankAddress
        {
            get { return m_OpenBankAddress; }
            set { m_OpenBankAddress = value; }
        }

        /// <summary>
        /// It uses the same AccountBankType enum as domestic payees and starts at that enum's zero
        /// value.
        /// </summary>
        private AccountBankType m_OpenBankType;
        /// <summary>
        /// 收款人开户行类型
        /// </summary>
        public AccountBankType OpenBankType
        {
            get { return m_OpenBankType; }
            set { m_OpenBankType = value; }
        }

        /// <summary>
        /// The three correspondent-bank fields are independent strings, so the account can be set
        /// while the bank's name and address stay null.
        /// </summary>
        private string m_CorrespondentBankName;
        /// <summary>
        /// 收款行之代理行名称
        /// </summary>
        public string CorrespondentBankName
        {
            get { return m_CorrespondentBankName; }
            set { m_CorrespondentBankName = value; }
        }

        private string m_CorrespondentBankAddress;
        /// <summary>
        /// 收款行之代理行地址
        /// </summary>
        public string CorrespondentBankAddress
        {
            get { return m_CorrespondentBankAddress; }
            set { m_CorrespondentBankAddress = value; }
        }

        private string m_AccountInCorrespondentBank;
        /// <summary>
        /// 收款人开户行在其代理行账号
        /// </summary>
        public string AccountInCorrespondentBank
        {
            get { return m_AccountInCorrespondentBank; }
            set { m_AccountInCorrespondentBank = value; }
        }

        /// <summary>
        /// SerialNo is free text, and duplicates across instances are not prevented here.
        /// </summary>
        private string m_SerialNo;
        /// <summary>
        /// 编号
        /// </summary>
        public string SerialNo
        {
            get { return m_SerialNo; }
            set { m_SerialNo = value; }
        }

        /// <summary>
        /// Contact fields are free text with no format check.
        /// </summary>
        private string m_Email;
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email
        {
            get { return m_Email; }
            set { m_Email = value; }
        }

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
    }
}
