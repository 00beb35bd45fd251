/*
 * Whether an item may be transferred. The two digits in each EM name are its value minus one, so
 * EM01, which forbids transfer, is 2, and Empty is the default 0.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 可以否转让
    /// </summary>
    public enum CanChangeType
    {
        [TranslatingKey("Key2170", "", "", "")]
        Empty = 0,
        /// <summary>
        /// 可以转让
        /// </summary>
        [TranslatingKey("Key2171", "可以转让", "Negotiable", "可以轉讓")]
        EM00 = 1,
        /// <summary>
        /// 禁止转让
        /// </summary>
        [TranslatingKey("Key2172", "禁止转让", "Nonnegotiable", "禁止轉讓")]
        EM01 = 2

    }
}
