using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 批量网银扣账业务类型
    /// </summary>
    public enum BatchBuesinessType
    {
        /// <summary>
        /// 整笔扣账
        /// </summary>
        [TranslatingKey("Key2521", "整笔扣账", "", "")]
        C2 = 2,

        /// <summary>
        /// 逐笔扣账
        /// </summary>
        [TranslatingKey("Key2522", "逐笔扣账", "", "")]
        C3 = 3
    }

}
