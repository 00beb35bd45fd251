/*
 * Holds one detail row of an ordinary agent payment or agent collection batch as plain mutable
 * fields. UseTypeString derives a display text from UseType on every read, mapping the Empty value
 * or any lookup failure to an empty string, so callers can test the result instead of catching
 * exceptions. UseType_In and ProtecolNo sit alongside for collection rows, and no code here ties
 * them to UseType.
 */
using QUARANIA.EnumTypes;
using QUARANIA.Utilities;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 普通代发/普通代收明细
    /// </summary>
    public class AgentNormal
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

        private string m_BankNo;
        /// <summary>
        /// 收款行行号
        /// </summary>
        public string BankNo
        {
            get { return m_BankNo; }
            set { m_BankNo = value; }
        }

        private string m_BankName;
        /// <summary>
        /// 收款行名称
        /// </summary>
        public string BankName
        {
            get { return m_BankName; }
            set { m_BankName = value; }
        }

        /// <summary>
        /// Amount is kept as text with no parsing or range check, so any number format is stored as
        /// given.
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

        private string m_AccountNo;
        /// <summary>
        /// 账号
        /// </summary>
        public string AccountNo
        {
            get { return m_AccountNo; }
            set { m_AccountNo = value; }
        }

        private string m_AccountName;
        /// <summary>
        /// 户名
        /// </summary>
        public string AccountName
        {
            get { return m_AccountName; }
            set { m_AccountName = value; }
        }

        private AgentNormalCertifyPaperType m_CertifyPaperType;
        /// <summary>
        /// 证件类型
        /// </summary>
        public AgentNormalCertifyPaperType CertifyPaperType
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

        private AgentNormalFunctionType m_UseType;
        /// <summary>
        /// 用途
        /// </summary>
        public AgentNormalFunctionType UseType
        {
            get { return m_UseType; }
            set { m_UseType = value; }
        }

        /// <summary>
        /// 用途描述；Empty或没有描述的值为空字符串（导入时据此判断用途代码无效），不抛异常
        /// </summary>
        public string UseTypeString
        {
            get
            {
                // Starts as empty, so the Empty case and a failed lookup both end with the same
                // empty result.
                string strReturn = string.Empty;
                try
                {
                    // Empty is skipped without calling the helper. For any other value, the
                    // helper's description is returned unchanged.
                    if (AgentNormalFunctionType.Empty != m_UseType) strReturn = EnumNameHelper<AgentNormalFunctionType>.GetEnumDescription(m_UseType);
                }
                catch
                {

                }
                // Exceptions from the helper are swallowed above, so this getter never throws and
                // returns empty when a value has no usable description.
                return strReturn;
            }
        }

        /// <summary>
        /// A free-text collection usage, kept separately from the enum-typed UseType. Setting one
        /// does not change the other.
        /// </summary>
        private string m_UseType_In;
        /// <summary>
        /// 用途（代收）
        /// </summary>
        public string UseType_In
        {
            get { return m_UseType_In; }
            set { m_UseType_In = value; }
        }

        private string m_ProtecolNo;
        /// <summary>
        /// 协议号（代收）
        /// </summary>
        public string ProtecolNo
        {
            get { return m_ProtecolNo; }
            set { m_ProtecolNo = value; }
        }
    }
}
