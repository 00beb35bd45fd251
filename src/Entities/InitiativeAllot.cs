/*
 * Holds one row of a batch internal transfer: source row and error text, the paying and receiving
 * account and name, the amount, currency and a remark. The properties are plain field wrappers, so
 * any check happens outside this class.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 批量主动调拨信息
    /// </summary>
    public class InitiativeAllot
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

        /// <summary>
        /// Nothing stops AccountOut and AccountIn from being equal, and no account is matched
        /// against its name.
        /// </summary>
        private string m_AccountOut;
        /// <summary>
        /// 转出账号
        /// </summary>
        public string AccountOut
        {
            get { return m_AccountOut; }
            set { m_AccountOut = value; }
        }

        private string m_NameOut;
        /// <summary>
        /// 转出户名
        /// </summary>
        public string NameOut
        {
            get { return m_NameOut; }
            set { m_NameOut = value; }
        }

        private string m_AccountIn;
        /// <summary>
        /// 转入账号
        /// </summary>
        public string AccountIn
        {
            get { return m_AccountIn; }
            set { m_AccountIn = value; }
        }

        private string m_NameIn;
        /// <summary>
        /// 转入户名
        /// </summary>
        public string NameIn
        {
            get { return m_NameIn; }
            set { m_NameIn = value; }
        }

        /// <summary>
        /// Amount is text, so its precision and sign are whatever was assigned.
        /// </summary>
        private string m_Amount;
        /// <summary>
        /// 金额
        /// </summary>
        public string Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }

        /// <summary>
        /// Unset, this holds the zero value of CashType.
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

        private string m_Addition;
        /// <summary>
        /// 附言
        /// </summary>
        public string Addition
        {
            get { return m_Addition; }
            set { m_Addition = value; }
        }
    }
}
