/*
 * Finds the TranslatingKey on the field of an enum value's own type and returns its text for the
 * current language setting, or an empty string when that field has none.
 */
using System;
using QUARANIA.SysCoach;
using QUARANIA.Types;

namespace QUARANIA.Utilities
{
    /// <summary>
    /// 类说明：取枚举项在当前语言下的文本（TranslatingKey）
    /// </summary>
    public static class EnumNameHelper<T>
    {
        /// <summary>
        /// 取枚举项的文本；读取值本身所属枚举的 TranslatingKey，文本为空时保持为空，无 TranslatingKey 时为空
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            // The value must be a single named member; a combined or undefined value has no
            // matching field, and the attribute lookup then fails.
            var field = value.GetType().GetField(value.ToString());
            var key = (TranslatingKeyAttribute)Attribute.GetCustomAttribute(field, typeof(TranslatingKeyAttribute));
            return key == null ? string.Empty : key.GetText(SystemSettings.Instance.CurrentLanguage);
        }
    }
}
