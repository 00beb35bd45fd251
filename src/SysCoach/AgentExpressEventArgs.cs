/*
 * Carries urgent agent payout records from the code that raises an event to the code that handles
 * it. It holds one record or a list of records, the batch header, a single-record command and a
 * batch command, the owning business type and the grid row. Every member is a plain field behind a
 * get/set property with no checks, so the handler sees exactly what the raiser assigned. The
 * constructor starts every field in a known state: row -1, no single record, an empty list, no
 * batch header, and Empty commands and owner type.
 */
using System;
using System.Collections.Generic;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 代理加急代发交易流水传递信息
    /// 2011-11-01，修改
    /// 原AgentExpress 字段用于编辑时传参数
    /// 
    /// 2011-11-23
    /// m_BatchCommand字段 该字段本应该是放在batchEventArgs这个Event中，
    /// 但设计问题导致返回的结果及操作命令不一样，现把该字段添加
    /// </summary>
    public class AgentExpressEventArgs : EventArgs
    {
        /// <summary>
        /// 行记录序号
        /// </summary>
        private int m_RowIndex;
        /// <summary>
        /// 代理加急代发交易流水实体
        /// </summary>
        private AgentExpress m_AgentExpress;
        /// <summary>
        /// 代理加急代发交易流水实体
        /// </summary>
        private List<AgentExpress> m_AgentExpressList;
        /// <summary>
        /// 批次信息，用于setAgenturgentdata();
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
            // Holds -1 until set, which lies outside any zero-based row index. The setter accepts
            // any int, including other negatives, without checking.
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }

        /// <summary>
        /// 代理代发交易流水实体
        /// </summary>
        public AgentExpress AgentExpress
        {
            // Null until set. It can be filled alongside AgentExpressList on the same instance, so
            // a handler has to decide which of the two it reads.
            get { return m_AgentExpress; }
            set { m_AgentExpress = value; }
        }

        /// <summary>
        /// 代理代发交易流水实体,2011-11-01
        /// </summary>
        public List<AgentExpress> AgentExpressList
        {
            // The setter swaps the list reference itself, so after assignment the raiser and the
            // handler share one list object and changes made through either are visible to both.
            get { return m_AgentExpressList; }
            set { m_AgentExpressList = value; }
        }


        /// <summary>
        /// 批次信息，用于setAgenturgentdata();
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
            // Kept apart from Command so one event can carry a single-record command and a batch
            // command at the same time. Both start as Empty.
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
        public AgentExpressEventArgs()
        {
            m_RowIndex = -1;
            m_AgentExpress = null;
            // The list is created here, so it is non-null until a caller assigns null through the
            // setter and can be read or appended to straight away.
            m_AgentExpressList = new List<AgentExpress>();
            m_BatchInfo = null;
            m_Command = OperatorCommandType.Empty;
            m_BatchCommand = OperatorCommandType.Empty;
             m_OwenerType= AppliableFunctionType._Empty;
        }
    }
}
