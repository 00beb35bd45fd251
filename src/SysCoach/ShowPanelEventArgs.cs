/*
 * Carries the business type, a command and a batch-setting type for an event. These values decide
 * which panel is shown once the file data has loaded. The constructor sets all three to their
 * Empty members, and the properties pass values through unchecked.
 */
using System;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;
namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 按设定的映射关系读取明细表：要发文件数据加载后，显示具体的界面，判定要显示哪个界面
    /// 
    /// 2011-11-23
    /// 删除m_Mappings字段
    /// </summary>
    public class ShowPanelEventArgs:EventArgs
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        private AppliableFunctionType m_AppType;
        /// <summary>
        /// 命令操作类型
        /// </summary>
        private OperatorCommandType m_Command;
        /// <summary>
        /// 批量代理代发批量自助代发(点击对应按钮)
        /// 现多加该参数判定是批量代理代发还是批量自助代发
        /// 2011-09-22 added
        /// </summary>
        private FunctionInSettingType m_BatchAppType;

        /// <summary>
        /// 业务类型
        /// </summary>
        public AppliableFunctionType AppType
        {
            get { return m_AppType; }
            set { m_AppType = value; }
        }
        /// <summary>
        /// 命令操作类型
        /// </summary>
        public OperatorCommandType Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }
        /// <summary>
        /// 批量代理代发批量自助代发(点击对应按钮)
        /// 现多加该参数判定是批量代理代发还是批量自助代发
        /// 2011-09-22 added
        /// </summary>
        public FunctionInSettingType BatchAppType
        {
            // Starts as FunctionInSettingType.Empty. The handler sees a specific batch mode only
            // when the raiser sets one.
            get { return m_BatchAppType; }
            set { m_BatchAppType = value; }
        }

        /// <summary>
        /// 构造函数
        /// 2011-11-24
        /// </summary>
        public ShowPanelEventArgs()
        {
            m_AppType = AppliableFunctionType._Empty;
            m_Command = OperatorCommandType.Empty;
            m_BatchAppType = FunctionInSettingType.Empty;
        }

    }
}
