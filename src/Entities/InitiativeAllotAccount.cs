/*
 * Pairs a bank account number with a holder name, both stored as plain strings.
 */
namespace QUARANIA.Entities
{
    public class InitiativeAllotAccount
    {
        private string m_account;               //账号
        private string m_name;                  //姓名

        //银行账号
        public string Account
        {
            get { return m_account; }
            set { m_account = value; }
        }
        //姓名
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        
        /// <summary>
        /// Returns only the account number, or an empty string when it is null.
        /// </summary>
        public override string ToString()
        {
            return m_account ?? string.Empty;
        }
    }
}
