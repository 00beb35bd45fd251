/*
 * Describes one account by number, name, currency and opening-bank name, as plain settable
 * properties with no validation or derived values.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 虚账户调拨账户信息
    /// </summary>
    public class VirtualAccountInfo
    {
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
        /// Defaults to the enum's zero value until assigned; nothing in the class enforces a
        /// particular currency.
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

        private string m_OpenBankName;
        /// <summary>
        /// 开户行名称
        /// </summary>
        public string OpenBankName
        {
            get { return m_OpenBankName; }
            set { m_OpenBankName = value; }
        }
    }
}
