/*
 * Hands out three blank bitmaps, each created on the first read of its property and then kept in a
 * static field, so later reads return that same instance.
 */
using System.Drawing;

namespace QUARANIA.Properties
{
    /// <summary>
    /// 类说明：程序图片资源（空白占位图）
    /// </summary>
    internal class Resources
    {
        private static Bitmap m_tips;
        private static Bitmap m_business;
        private static Bitmap m_document;

        /// <summary>
        /// 提示图标
        /// </summary>
        internal static Bitmap tips
        {
            // tips is 16 by 16 pixels, while business and document are 21 by 19.
            get { return m_tips ?? (m_tips = new Bitmap(16, 16)); }
        }
        /// <summary>
        /// 业务图标
        /// </summary>
        internal static Bitmap business
        {
            get { return m_business ?? (m_business = new Bitmap(21, 19)); }
        }
        /// <summary>
        /// 文档图标
        /// </summary>
        internal static Bitmap document
        {
            get { return m_document ?? (m_document = new Bitmap(21, 19)); }
        }
    }
}
