using System.Collections.Generic;

namespace QUARANIA.Types
{
    /// <summary>
    /// 类说明：银行（联行号、清算行、城市）代码项
    /// </summary>
    public class CNAP
    {
        /// <summary>
        /// 代码
        /// </summary>
        private string m_Code;
        /// <summary>
        /// 名称
        /// </summary>
        private string m_Name;
        /// <summary>
        /// 地址
        /// </summary>
        private string m_Addr;
        /// <summary>
        /// 组别
        /// </summary>
        private string m_Group;
        /// <summary>
        /// 用途
        /// </summary>
        private string m_Usage;

        /// <summary>
        /// 代码
        /// </summary>
        public string Code
        {
            get { return m_Code; }
            set { m_Code = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string Addr
        {
            get { return m_Addr; }
            set { m_Addr = value; }
        }
        /// <summary>
        /// 组别
        /// </summary>
        public string Group
        {
            get { return m_Group; }
            set { m_Group = value; }
        }
        /// <summary>
        /// 用途
        /// </summary>
        public string Usage
        {
            get { return m_Usage; }
            set { m_Usage = value; }
        }
    }

    /// <summary>
    /// 类说明：银行代码列表（文件无数据时 Items 为 null）
    /// </summary>
    public class CNAPS
    {
        /// <summary>
        /// 代码项
        /// </summary>
        private List<CNAP> m_Items;

        /// <summary>
        /// 代码项
        /// </summary>
        public List<CNAP> Items
        {
            get { return m_Items; }
            set { m_Items = value; }
        }
    }
}
