/*
 * Pairs a remark text with its position, both as plain settable values; a new instance has
 * RowIndex 0 and Content null, so numbering from 1 is left to whoever sets it.
 */
namespace QUARANIA.Entities
{
    /// <summary>
    /// 附言信息
    /// </summary>
    public class NoticeInfo
    {
        private int m_RowIndex;
        /// <summary>
        /// 序号（从1开始）
        /// </summary>
        public int RowIndex
        {
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }

        private string m_Content;
        /// <summary>
        /// 附言内容
        /// </summary>
        public string Content
        {
            get { return m_Content; }
            set { m_Content = value; }
        }
    }
}
