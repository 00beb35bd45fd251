/*
 * Carries a command and a table of common-field settings keyed by business type. The constructor
 * starts with Empty for the command and an empty table.
 */
using System;
using System.Collections.Generic;
using QUARANIA.EnumTypes;


namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 公共字段参数
    /// </summary>
    public class CommonDataEventArgs:EventArgs
    {
        /// <summary>
        /// 操作命令
        /// </summary>
        private OperatorCommandType m_Command;
        /// <summary>
        /// 公共字段配置参数
        /// </summary>
        Dictionary<AppliableFunctionType,CommonFieldType> m_CommonFields;
        /// <summary>
        /// 操作命令
        /// </summary>
        public OperatorCommandType Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }
        /// <summary>
        /// 公共字段配置参数
        /// </summary>
        public Dictionary<AppliableFunctionType, CommonFieldType> CommonFields
        {
            get { return m_CommonFields; }
            set { m_CommonFields = value; }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public CommonDataEventArgs()
        {
            // Keyed by AppliableFunctionType, so each business type maps to at most one
            // CommonFieldType. Dictionary.Add throws on a repeated key, while the indexer
            // overwrites the earlier value.
            m_CommonFields = new Dictionary<AppliableFunctionType, CommonFieldType>();
            m_Command = OperatorCommandType.Empty;
        }
    }
}
