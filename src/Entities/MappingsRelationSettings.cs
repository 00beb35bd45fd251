/*
 * Holds the settings for reading rows from a data file: which column feeds each detail field and
 * each batch-header field, the most records per file, the separator, and the header row. Both
 * mapping dictionaries are created along with the instance, so reading IsSetFields on a new object
 * works right away and returns false.
 */
using System.Collections.Generic;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 数据列映射关系设置
    /// </summary>
    public class MappingsRelationSettings
    {
        /// <summary>
        /// A null value and an empty string both count as not mapped, because IsSetFields tests
        /// them with string.IsNullOrEmpty.
        /// </summary>
        private Dictionary<string, string> m_FieldsMappings = new Dictionary<string, string>();
        /// <summary>
        /// 明细字段映射（字段名→数据列，空为未映射；新建时即创建，按加入顺序遍历）
        /// </summary>
        public Dictionary<string, string> FieldsMappings
        {
            // The setter may replace the dictionary with null; after that, reading IsSetFields
            // throws NullReferenceException, since it enumerates Values without a null check.
            get { return m_FieldsMappings; }
            set { m_FieldsMappings = value; }
        }

        private Dictionary<string, string> m_BatchFieldsMappings = new Dictionary<string, string>();
        /// <summary>
        /// 批量头字段映射（字段名→数据列；新建时即创建）
        /// </summary>
        public Dictionary<string, string> BatchFieldsMappings
        {
            get { return m_BatchFieldsMappings; }
            set { m_BatchFieldsMappings = value; }
        }

        /// <summary>
        /// Starts at 0 with no lower or upper bound enforced here.
        /// </summary>
        private int m_MaxCountPerOperation;
        /// <summary>
        /// 单个文件最大记录数
        /// </summary>
        public int MaxCountPerOperation
        {
            get { return m_MaxCountPerOperation; }
            set { m_MaxCountPerOperation = value; }
        }

        private string m_SeperateChar = string.Empty;
        /// <summary>
        /// 分隔符（默认空字符串）
        /// </summary>
        public string SeperateChar
        {
            get { return m_SeperateChar; }
            set { m_SeperateChar = value; }
        }

        private int m_StartRowIndex = 1;
        /// <summary>
        /// 表头所在行（从1开始，默认1）
        /// </summary>
        public int StartRowIndex
        {
            get { return m_StartRowIndex; }
            set { m_StartRowIndex = value; }
        }

        /// <summary>
        /// 是否已配置数据列：任一明细字段映射了数据列（值非空）即为true
        /// </summary>
        public bool IsSetFields
        {
            get
            {
                // Stops at the first value that is neither null nor empty: for {"Account": "",
                // "Amount": "C"} it returns true on "Amount". A value of only spaces also counts
                // as mapped, because nothing trims it.
                foreach (string column in m_FieldsMappings.Values)
                    if (!string.IsNullOrEmpty(column)) return true;
                // Reached when the dictionary is empty or every value is null or "", so an empty
                // mapping reads as not configured.
                return false;
            }
        }
    }
}
