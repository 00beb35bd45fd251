/*
 * Holds a customer's group code and a batch sequence code as two unchecked strings. The
 * three-digit length noted for Code is not enforced here.
 */
namespace QUARANIA.Entities
{
    /// <summary>
    /// 客户信息
    /// </summary>
    public class CustomerInfo
    {
        private string m_Group;
        /// <summary>
        /// 客户组号（文件名前缀）
        /// </summary>
        public string Group
        {
            get { return m_Group; }
            set { m_Group = value; }
        }

        private string m_Code;
        /// <summary>
        /// 批次序号（3位）
        /// </summary>
        public string Code
        {
            get { return m_Code; }
            set { m_Code = value; }
        }
    }
}
