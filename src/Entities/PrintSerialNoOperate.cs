/*
 * Records the last file operation and the last serial number used, so both can be stored and read
 * back together.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 文件操作及序号记录
    /// </summary>
    public class PrintSerialNoOperate
    {
        private LastOperateType m_LastOperate;
        /// <summary>
        /// 最后一次操作
        /// </summary>
        public LastOperateType LastOperate
        {
            get { return m_LastOperate; }
            set { m_LastOperate = value; }
        }

        /// <summary>
        /// LastSerialNo is text, so producing the next number means parsing it first, and leading
        /// zeros survive only if the caller keeps them.
        /// </summary>
        private string m_LastSerialNo;
        /// <summary>
        /// 最后使用的序号
        /// </summary>
        public string LastSerialNo
        {
            get { return m_LastSerialNo; }
            set { m_LastSerialNo = value; }
        }
    }
}
