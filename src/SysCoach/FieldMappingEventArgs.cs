using System;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 字段映射关系
    /// </summary>
    public class FieldMappingEventArgs:EventArgs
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
        /// 字段映射对象实体
        /// </summary>
        private MappingsRelationSettings m_Mappings;
        /// <summary>
        /// 批量代理代发批量自助代发(点击对应按钮)
        /// 现多加该参数判定是批量代理代发还是批量自助代发
        /// 2011-09-22 added
        /// </summary>
        private FunctionInSettingType m_BatchAppType;
        /// <summary>
        /// 未定义 基本信息 银行*映射 业务银行映射
        /// 用于判定操作基类,用于交易流水中 获取设定保存函数 2011-09-22
        /// </summary>
        private FunctionInSettingType m_funType;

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
        /// 字段映射对象实体
        /// </summary>
        public MappingsRelationSettings Mappings
        {
            get { return m_Mappings; }
            set { m_Mappings = value; }
        }
        /// <summary>
        /// 批量代理代发批量自助代发(点击对应按钮)
        /// 现多加该参数判定是批量代理代发还是批量自助代发
        /// 2011-09-22 added
        /// </summary>
        public FunctionInSettingType BatchAppType
        {
            get { return m_BatchAppType; }
            set { m_BatchAppType = value; }
        }
        /// <summary>
        /// 未定义 基本信息 银行*映射 业务银行映射
        /// 用于判定操作基类,用于交易流水中 获取设定保存函数 2011-09-22
        /// </summary>
        public FunctionInSettingType FunType
        {
            get { return m_funType; }
            set { m_funType = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FieldMappingEventArgs()
        {
            m_AppType = AppliableFunctionType._Empty;
            m_Command = OperatorCommandType.Empty;
            // A mappings object always exists, so readers can fill in or query its settings
            // without a null check.
            m_Mappings = new MappingsRelationSettings();
            // Empty for both means no batch choice and no operation category have been made yet.
            // Receivers should check this before choosing a save routine.
            m_BatchAppType = FunctionInSettingType.Empty;
            m_funType = FunctionInSettingType.Empty;
        }
    }
}
