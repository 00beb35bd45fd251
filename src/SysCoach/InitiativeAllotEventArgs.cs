/*
 * Carries initiative-allot records between the raiser and the handler of an event. It holds one
 * record, a list of records, the batch header, a single-record command, a batch command, the
 * owning business type and the grid row. All properties are direct, unchecked field accessors. The
 * constructor leaves the single record and the batch header null, creates an empty list, sets the
 * row to -1 and sets both commands and the owner type to their Empty members, so every field
 * starts in a known state. The class remarks read BatchCommand as the switch between single-record
 * and batch meaning.
 */
using System;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using System.Collections.Generic;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 交易流水传递信息
    /// 
    /// 2011-10-31，修改
    /// 原initiativeallot 字段用于编辑时传参数
    /// 
    /// 2011-11-23
    /// m_BatchCommand字段 该字段本应该是放在batchEventArgs这个Event中，
    /// 但设计问题导致返回的结果及操作命令不一样，现把该字段添加
    /// 
    /// 2011-12-01
    /// 批量操作命令节点
    /// m_BatchCommand=Empty 单条操作命令 ；其他为批量操作命令
    /// </summary>
    public class InitiativeAllotEventArgs : EventArgs
    {
        /// <summary>
        /// 记录行记录序号
        /// </summary>
        private int m_RowIndex;

        /// <summary>
        /// initiative主动目标单位实体
        /// </summary>
        private InitiativeAllot m_InitiativeAllot;

        /// <summary>
        /// initiative主动目标单位实体,modify 2011-10-31
        /// </summary>
        private List<InitiativeAllot> m_InitiativeAllotList;

        /// <summary>
        /// 批次信息，用于setTransaction();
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
            // -1 from the constructor is outside the zero-based row range. The setter does not
            // check the value.
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }

        /// <summary>
        /// initiative主动目标单位实体
        /// </summary>
        public InitiativeAllot InitiativeAllot
        {
            // Null until assigned. A handler that reads it must check for null, since a raiser may
            // fill only InitiativeAllotList.
            get { return m_InitiativeAllot; }
            set { m_InitiativeAllot = value; }
        }

        /// <summary>
        /// initiative主动目标单位实体 2011-10-31
        /// </summary>
        public List<InitiativeAllot> InitiativeAllotList
        {
            // The setter replaces the reference, so the raiser and the handler end up sharing one
            // list. Assigning null removes the empty list the constructor made.
            get { return m_InitiativeAllotList; }
            set { m_InitiativeAllotList = value; }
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
            // Empty after construction, which the class remarks treat as a single-record
            // operation. A raiser has to set a non-Empty value for a batch operation.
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
        public InitiativeAllotEventArgs()
        {
            m_RowIndex = -1;
            m_InitiativeAllot = null;
            // A fresh empty list lets handlers enumerate or append without a null check.
            m_InitiativeAllotList = new List<InitiativeAllot>();
            m_BatchInfo = null;
            m_Command = OperatorCommandType.Empty;
            m_BatchCommand = OperatorCommandType.Empty;
            m_OwenerType= AppliableFunctionType._Empty;
        }
    }
}
