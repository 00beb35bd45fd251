using System;
using QUARANIA.EnumTypes;
namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 记录行记录序号
    /// 
    /// 2011-11-03，
    /// 修改 删除多余属性
    /// </summary>
    public class RowIndexEventArgs : EventArgs
    {
        /// <summary>
        /// 记录行记录序号
        /// </summary>
        private int m_RowIndex;
        /// <summary>
        /// 操作命令
        /// </summary>
        private OperatorCommandType m_Command;
        /// <summary>
        /// 操作业务类型
        /// 2011-09-21
        /// </summary>
        private AppliableFunctionType m_AppType;


        /// <summary>
        /// 记录行记录序号
        /// </summary>
        public int RowIndex
        {
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }
        /// <summary>
        /// 操作命令
        /// </summary>
        public OperatorCommandType Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }

        /// <summary>
        /// 操作业务类型
        /// </summary>
        public AppliableFunctionType AppType
        {
            get { return m_AppType; }
            set { m_AppType = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public RowIndexEventArgs()
        {
            // -1 is the no-row sentinel; a handler must check it before indexing grid rows.
            m_RowIndex = -1;
            // Command and app type both start empty, so an event raised without setup can be
            // recognised and ignored.
            m_Command = OperatorCommandType.Empty;
            m_AppType = AppliableFunctionType._Empty;
        }
    }
}
