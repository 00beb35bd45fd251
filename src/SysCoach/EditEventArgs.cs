using System;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 编辑按钮操作参数
    /// 2011-08-19 added
    /// 2011-11-24
    /// 修改：
    /// 1：删除：不返回值得select语句
    /// 2：修改AppType
    /// </summary>
    public class EditEventArgs : EventArgs
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        private AppliableFunctionType m_AppType;
        /// <summary>
        /// 数据操作记录行
        /// </summary>
        private int m_RowIndex;
        /// <summary>
        /// 编辑操作命令
        /// </summary>
        private OperatorCommandType m_Command;


        /// <summary>
        /// 业务类型
        /// </summary>
        public AppliableFunctionType AppType
        {
            get { return m_AppType; }
            set { m_AppType = value; }
        }
        /// <summary>
        /// 数据操作记录行
        /// </summary>
        public int RowIndex
        {
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }
        /// <summary>
        /// 编辑操作命令
        /// </summary>
        public OperatorCommandType Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public EditEventArgs()
        {
            m_AppType = AppliableFunctionType._Empty;
            m_Command = OperatorCommandType.Empty;
            // -1 shows that no record row was chosen for editing.
            m_RowIndex = -1;
        }
    }
}
