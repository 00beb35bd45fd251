/*
 * Carries ordinary agent payout records between the raiser and the handler of an event. It holds
 * one record or a list of records, the batch header, a single-record command, a batch command, the
 * owning business type and the grid row. Every property reads and writes its own field with no
 * validation. The constructor puts each field in a known empty state: row -1, null record and
 * batch header, an empty list, and Empty commands and owner type. A handler can therefore test for
 * those markers, and a raiser only needs to set what it uses.
 */
using System;
using System.Collections.Generic;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 代理普通交易流水传递信息
    /// 
    /// 2011-11-23
    /// m_BatchCommand字段 该字段本应该是放在batchEventArgs这个Event中，
    /// 但设计问题导致返回的结果及操作命令不一样，现把该字段添加
    /// 
    /// 2011-12-01
    /// 
    /// 批量操作命令节点
    /// m_BatchCommand=Empty 单条操作命令 ；其他为批量操作命令
    /// </summary>
    public class AgentNormalEventArgs : EventArgs
    {
        /// <summary>
        /// 行记录序号
        /// </summary>
        private int m_RowIndex;
        /// <summary>
        /// 代理普通代发交易流水实体
        /// </summary>
        private AgentNormal m_AgentNormal;
        /// <summary>
        /// 代理普通代发交易流水实体
        /// </summary>
        private List<AgentNormal> m_AgentNormalList;
        /// <summary>
        /// 批次信息，用于setAgentNormaldata();
        /// </summary>
        private BatchHeader m_BatchInfo;
        /// <summary>
        /// 操作命令
        /// </summary>
        private OperatorCommandType m_Command;

        /// <summary>
        /// 批量操作命令节点
        /// </summary>
        private OperatorCommandType m_BatchCommand;

        /// <summary>
        /// 操作业务类型
        /// 2011-09-21
        /// </summary>
        private AppliableFunctionType m_OwenerType;

        /// <summary>
        /// 记录行记录序号
        /// </summary>
        public int RowIndex
        {
            // Starts at -1, outside any zero-based row index, and the setter accepts any value
            // unchecked.
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }

        /// <summary>
        /// 代理代发交易流水实体
        /// </summary>
        public AgentNormal AgentNormal
        {
            // Null until set, so a handler that reads it for a single-record command must check
            // for null.
            get { return m_AgentNormal; }
            set { m_AgentNormal = value; }
        }

        /// <summary>
        /// 代理代发交易流水实体
        /// </summary>
        public List<AgentNormal> AgentNormalList
        {
            // Assigning replaces the list reference, so raiser and handler then share the same
            // list object. Assigning null here drops the empty list the constructor made.
            get { return m_AgentNormalList; }
            set { m_AgentNormalList = value; }
        }


        /// <summary>
        /// 批次信息，用于setAgentNormaldata();
        /// </summary>
        public BatchHeader BatchInfo
        {
            get { return m_BatchInfo; }
            set { m_BatchInfo = value; }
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
        /// 批量操作命令节点
        /// </summary>
        public OperatorCommandType BatchCommand
        {
            // Reset to Empty in the constructor, which the class remarks read as a single-record
            // operation, so a raiser sending a batch operation has to set this explicitly.
            get { return m_BatchCommand; }
            set { m_BatchCommand = value; }
        }
        /// <summary>
        /// 操作业务类型
        /// </summary>
        public AppliableFunctionType OwnerType
        {
            get { return m_OwenerType; }
            set { m_OwenerType = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public AgentNormalEventArgs()
        {
            m_RowIndex = -1;
            m_AgentNormal = null;
            // Created up front so handlers can enumerate or add without a null check, as long as
            // no one assigns null later.
            m_AgentNormalList = new List<AgentNormal>();
            m_BatchInfo = null;
            m_Command = OperatorCommandType.Empty;
            m_BatchCommand = OperatorCommandType.Empty;
             m_OwenerType= AppliableFunctionType._Empty;
        }
    }
}
