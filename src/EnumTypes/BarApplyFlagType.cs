using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 跨行速汇业务标志
    /// </summary>
    public enum BarApplyFlagType
    {
        /// <summary>
        /// Empty is 0, so the real flags start at 1.
        /// </summary>
        [TranslatingKey("Key2400", "", "", "")]
        Empty = 0,
        /// <summary>
        /// 不申报
        /// </summary>
        [TranslatingKey("Key2401", "不申报", "", "")]
        N = 1,

        /// <summary>
        /// 境内汇款
        /// </summary>
        [TranslatingKey("Key2402", "境内汇款", "", "")]
        E = 2
    }
}
