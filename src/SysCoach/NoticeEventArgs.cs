/*
 * Carries note information between the raiser and the handler of an event. It holds one
 * NoticeInfo, a list of them, a command and the owning business type. The constructor sets the
 * command to Empty, the single note to null and the list to an empty list. The properties read and
 * write their fields with no checks.
 */
using System;
using System.Collections.Generic;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;


namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 备注信息,操作事件参数
    /// 2011-11-03，修改
    /// 原Notice 用于编辑时传参数
    /// </summary>
    public class NoticeEventArgs : EventArgs
    {
        /// <summary>
        /// 操作命令
        /// </summary>
        private OperatorCommandType m_Command;
        /// <summary>
        /// 备注信息
        /// </summary>
        private NoticeInfo m_Notice;
        /// <summary>
        /// 操作业务类型
        /// 2011-09-21
        /// </summary>
        private AppliableFunctionType m_OwenerType;
        /// <summary>
        /// 操作命令
        /// </summary>
        public OperatorCommandType Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }
        /// <summary>
        /// 备注信息
        /// </summary>
        public NoticeInfo Notice
        {
            get { return m_Notice; }
            set { m_Notice = value; }
        }
        /// <summary>
        /// 备注信息,2011-11-01
        /// </summary>
        public List<NoticeInfo> NoticeList
        {
            // Returns the list created in the constructor unless a raiser has replaced it.
            // Replacing it shares the new list object between raiser and handler.
            get { return m_NoticeList; }
            set { m_NoticeList = value; }
        }
        /// <summary>
        /// 操作业务类型
        /// 2011-09-21
        /// </summary>
        public AppliableFunctionType OwnerType
        {
            get { return m_OwenerType; }
            set { m_OwenerType = value; }
        }

        /// <summary>
        /// Declared after the properties but still an ordinary instance field. Field order does not
        /// matter in C#, and the constructor gives it its initial empty list.
        /// </summary>
        private List<NoticeInfo> m_NoticeList;

        /// <summary>
        /// 构造函数
        /// </summary>
        public NoticeEventArgs()
        {
            m_Command = OperatorCommandType.Empty;
            // The single note starts null, so handlers must check it before use.
            this.m_Notice = null;
            m_NoticeList = new List<NoticeInfo>();
        }
    }
}
