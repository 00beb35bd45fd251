/*
 * Classifies an account as corporate or personal, with Empty at -1 meaning no category. Each
 * member carries a TranslatingKey label and a Description text.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 账号类别
    /// </summary>
    public enum AccountCategoryType
    {
        /// <summary>
        /// Because Empty is -1, an unset field of this type holds 0, which is Corperation; Personal
        /// sits at 4, so 1 to 3 have no name.
        /// </summary>
        [TranslatingKey("Key1070", "", "", "")]
        [System.ComponentModel.Description("空帐号类型")]
        Empty = -1,

        /// <summary>
        /// 对公帐号
        /// </summary>
        [System.ComponentModel.Description("对公帐号")]
        [TranslatingKey("Key1071", "对公帐号", "", "對公帳號")]
        Corperation = 0,

        /// <summary>
        /// 对私帐号
        /// </summary>
        [TranslatingKey("Key1072", "对私帐号", "", "對私帳號")]
        [System.ComponentModel.Description("对私帐号")]
        Personal = 4
    }
}
