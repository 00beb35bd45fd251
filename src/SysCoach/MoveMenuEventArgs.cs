/*
 * Carries the state of a scrolling toolbar menu: a command, a batch command, a move index, a move
 * count, the start and end positions of the visible span and the maximum display width. All
 * members are plain int or enum fields with unchecked accessors. The constructor sets only the
 * commands and the two counters, leaving the position and width values at the int default.
 */
using System;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 工具条菜单移动大菜单变动时参数
    /// </summary>
    public class MoveMenuEventArgs:EventArgs
    {
        /// <summary>
        /// 命令操作
        /// </summary>
        private OperatorCommandType m_Command;
        /// <summary>
        /// 菜单显示移动索引
        /// </summary>
        private int m_ShowIndex;
        /// <summary>
        /// 菜单显示移动次数
        /// </summary>
        private int m_ShowCount;
        /// <summary>
        /// 当前菜单显示起始位置
        /// </summary>
        private int m_startposition;
        /// <summary>
        /// 当前菜单显示结束位置
        /// </summary>
        private int m_emdposition;
        /// <summary>
        /// 当前菜单显示最大长度
        /// </summary>
        private int m_showMaxWidth;
        /// <summary>
        /// 批量操作
        /// </summary>
        private OperatorCommandType m_BatchCommand;

        /// <summary>
        /// 命令操作
        /// </summary>
        public OperatorCommandType Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }
        /// <summary>
        /// 菜单显示移动索引
        /// </summary>
        public int ShowIndex
        {
            get { return m_ShowIndex; }
            set { m_ShowIndex = value; }
        }
        /// <summary>
        /// 菜单显示移动次数
        /// </summary>
        public int ShowCount
        {
            get { return m_ShowCount; }
            set { m_ShowCount = value; }
        }

        /// <summary>
        /// 当前菜单显示起始位置
        /// </summary>
        public int Startposition
        {
            get { return m_startposition; }
            set { m_startposition = value; }
        }

        /// <summary>
        /// 当前菜单显示结束位置
        /// </summary>
        public int Endposition
        {
            get { return m_emdposition; }
            set { m_emdposition = value; }
        }

        /// <summary>
        /// 当前菜单显示最大长度
        /// </summary>
        public int ShowMaxWidth
        {
            get { return m_showMaxWidth; }
            set { m_showMaxWidth = value; }
        }

        /// <summary>
        /// 批量操作
        /// </summary>
        public OperatorCommandType BatchCommand
        {
            get { return m_BatchCommand; }
            set { m_BatchCommand = value; }
        }
        /// <summary>
        /// Only Command, ShowCount, ShowIndex and BatchCommand are assigned here. Startposition,
        /// Endposition and ShowMaxWidth stay at the int default 0 until the raiser sets them.
        /// </summary>
        public MoveMenuEventArgs()
        {
            m_Command = OperatorCommandType.Empty;
            // Chained assignment: ShowIndex gets 0 first, and ShowCount then gets that same 0.
            m_ShowCount = m_ShowIndex = 0;

            // BatchCommand defaults to MoveMenuRaise rather than Empty, so an event raised without
            // further setup already carries that batch command.
            m_BatchCommand = OperatorCommandType.MoveMenuRaise;
        }
    }
}
