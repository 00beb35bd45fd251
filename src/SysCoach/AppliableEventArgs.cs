/*
 * Carries a command together with two AppliableFunctionType values: the application scene to show
 * and the menu bar position for that scene. Both scene values start as _Empty and the command as
 * Empty, and every property is a plain unchecked field accessor.
 */
using System;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 应用场景显示设定，如：批量代理代发，批量自助代发
    /// 2011-11-23，更新。删除多余属性
    /// </summary>
    public class AppliableEventArgs:EventArgs
    {
        /// <summary>
        /// 命令动作
        /// </summary>
        private OperatorCommandType m_Command;
        /// <summary>
        /// 应用场景 
        /// </summary>
        private AppliableFunctionType m_AppVisiable;
        /// <summary>
        /// 应用场景菜单位置
        /// </summary>
        private AppliableFunctionType m_AppVisiableBar;

        /// <summary>
        /// 命令动作
        /// </summary>
        public OperatorCommandType Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }
        /// <summary>
        /// 应用场景
        /// </summary>
        public AppliableFunctionType AppVisiable
        {
            get { return m_AppVisiable; }
            set { m_AppVisiable = value; }
        }
        /// <summary>
        /// 应用场景菜单位置
        /// </summary>
        public AppliableFunctionType AppVisiableBar
        {
            get { return m_AppVisiableBar; }
            set { m_AppVisiableBar = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public AppliableEventArgs()
        {
            m_Command = OperatorCommandType.Empty;

            // Chained assignment: _Empty is stored in m_AppVisiable and that same value is then
            // stored in m_AppVisiableBar. Both fields are enums, so they stay independent
            // afterwards.
            m_AppVisiableBar = m_AppVisiable = AppliableFunctionType._Empty;
        }
    }
}
