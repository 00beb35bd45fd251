using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 国际收支申报业务类型
    /// </summary>
    public enum BarBusinessType
    {
        /// <summary>
        /// Empty is 0, and the BBT numbers in the member names equal their values; for example,
        /// BBT05 is 5.
        /// </summary>
        [TranslatingKey("Key2350", "", "", "")]
        Empty = 0,

        /// <summary>
        /// 支付运保费
        /// </summary>
        [TranslatingKey("Key2351", "支付运保费", "", "")]
        BBT01 = 1,

        /// <summary>
        /// 代理进出口
        /// </summary>
        [TranslatingKey("Key2352", "代理进出口", "", "")]
        BBT02 = 2,

        /// <summary>
        /// 与特殊经济区企业资金往来
        /// </summary>
        [TranslatingKey("Key2353", "与特殊经济区企业资金往来", "", "")]
        BBT03 = 3,

        /// <summary>
        /// 同一企业不同账户资金划转
        /// </summary>
        [TranslatingKey("Key2354", "同一企业不同账户资金划转", "", "")]
        BBT04 = 4,

        /// <summary>
        /// 归还国内外贷款或转贷款
        /// </summary>
        [TranslatingKey("Key2355", "归还国内外贷款或转贷款", "", "")]
        BBT05 = 5,

        /// <summary>
        /// 贸易深加工结转业务
        /// </summary>
        [TranslatingKey("Key2356", "贸易深加工结转业务", "", "")]
        BBT06 = 6,

        /// <summary>
        /// 贸易融资业务
        /// </summary>
        [TranslatingKey("Key2357", "贸易融资业务", "", "")]
        BBT07 = 7,

        /// <summary>
        /// 其它
        /// </summary>
        [TranslatingKey("Key2358", "其它", "", "")]
        BBT08 = 8
    }
}
