using System;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 根据行索引查找记录操作参数
    /// 
    /// 2011-11-03，修改
    /// 操作返回记录行索引字段，属性
    /// 
    /// 2011-11-24
    /// 修改属性
    /// AppType
    /// </summary>
    public class QueryByRowIndexEventArgs:EventArgs
    {
        /// <summary>
        /// 行索引
        /// </summary>
        private int m_rowIndex;
        /// <summary>
        /// 业务类型
        /// </summary>
        private AppliableFunctionType m_AppType;

        /// <summary>
        /// 行索引
        /// </summary>
        public int RowIndex
        {
            get { return m_rowIndex; }
            set { m_rowIndex = value; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        public AppliableFunctionType AppType
        {
            get { return m_AppType; }
            set { m_AppType = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public QueryByRowIndexEventArgs()
        {
            // -1 means no row to look up. Handlers should return nothing rather than index with
            // it.
            m_rowIndex = -1;
            m_AppType = AppliableFunctionType._Empty;
        }
    }
}
