/*
 * Which party bears the remittance fees: shared, remitter or payee. Empty is -1, so the default
 * value 0 is SHA.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 费用承担方类型
    /// </summary>
    public enum AssumeFeeType
    {
        [TranslatingKey("Key2210", "", "", "")]
        Empty = -1,

        [TranslatingKey("Key2211", "共同SHA", "Joint", "")]
        SHA = 0,

        [TranslatingKey("Key2212", "汇款人OUR", "Remitter", "")]
        OUR = 1,

        [TranslatingKey("Key2213", "收款人BEN", "Payee", "")]
        BEN = 2
    }
}
