using System;

namespace QUARANIA.Controls
{
    /// <summary>
    /// 类说明：预定义的校验正则及其中英文提示
    /// </summary>
    [Serializable]
    public class RegexValidationItem
    {
        private string m_RegexValue;
        private string m_MessageZhcn;
        private string m_MessageEnus;

        /// <summary>
        /// 正则表达式
        /// </summary>
        public string RegexValue
        {
            get { return m_RegexValue; }
            set { m_RegexValue = value; }
        }
        /// <summary>
        /// 中文提示
        /// </summary>
        public string MessageZhcn
        {
            get { return m_MessageZhcn; }
            set { m_MessageZhcn = value; }
        }
        /// <summary>
        /// 英文提示
        /// </summary>
        public string MessageEnus
        {
            get { return m_MessageEnus; }
            set { m_MessageEnus = value; }
        }
    }
}
