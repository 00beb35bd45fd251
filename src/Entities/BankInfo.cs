/*
 * Pairs a clearing link number with its bank name as two independent text fields. Nothing here
 * checks the format of either or keeps them consistent.
 */
namespace QUARANIA.Entities
{
    /// <summary>
    /// 联行号信息
    /// </summary>
    public class BankInfo
    {
        private string m_LinkID;
        /// <summary>
        /// 联行号
        /// </summary>
        public string LinkID
        {
            get { return m_LinkID; }
            set { m_LinkID = value; }
        }

        private string m_BankName;
        /// <summary>
        /// 银行名称
        /// </summary>
        public string BankName
        {
            get { return m_BankName; }
            set { m_BankName = value; }
        }
    }
}
