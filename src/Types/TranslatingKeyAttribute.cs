/*
 * Carries the display texts of an enum member: a key plus simplified Chinese, English and
 * traditional Chinese strings, read back by using a UILang value as an array index.
 */
using System;

namespace QUARANIA.Types
{
    /// <summary>
    /// 类说明：枚举项的多语言文本（键，简体中文，英文，繁体中文；顺序与 UILang 相同）
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TranslatingKeyAttribute : Attribute
    {
        /// <summary>
        /// 键
        /// </summary>
        private string m_Key;
        /// <summary>
        /// 各语言文本，下标为 (int)UILang
        /// </summary>
        private string[] m_Texts;

        /// <summary>
        /// Languages left out are stored as empty strings, not null.
        /// </summary>
        public TranslatingKeyAttribute(string key, string chs)
            : this(key, chs, "", "")
        {
        }

        public TranslatingKeyAttribute(string key, string chs, string en)
            : this(key, chs, en, "")
        {
        }

        public TranslatingKeyAttribute(string key, string chs, string en, string cht)
        {
            m_Key = key;
            m_Texts = new string[] { chs, en, cht };
        }

        /// <summary>
        /// 键
        /// </summary>
        public string Key
        {
            get { return m_Key; }
        }
        /// <summary>
        /// 指定语言的文本
        /// </summary>
        public string GetText(EnumTypes.UILang lang)
        {
            // Texts sit in chs, en, cht order, so UILang must cast to 0, 1 or 2; any other value
            // throws IndexOutOfRangeException.
            return m_Texts[(int)lang];
        }
    }
}
