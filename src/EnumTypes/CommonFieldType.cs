/*
 * Bit flags for the fields shared by batch payment files, each field owning one bit so choices
 * combine by bitwise OR: PayerInfo | PaidDate = 1 | 2 = 3, and all four fields together give 15.
 */
namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 批量付款文件共用的字段枚举
    /// </summary>
    [System.Flags]
    public enum CommonFieldType
    {
        /// <summary>
        /// Empty is 0 and sets no bit, so it marks that no field is chosen, and HasFlag(Empty)
        /// returns true for every value.
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1500", "", "", "")]
        Empty = 0,

        #region 可设置

        /// <summary>
        /// 设置：付款人信息
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1501", "付款人信息", "Payer Information", "付款人信息")]
        PayerInfo = 1 << 0,

        /// <summary>
        /// 设置：指定付款日期
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1502", "指定付款日期", "Designated Payment Date", "指定付款日期")]
        PaidDate = 1 << 1,

        /// <summary>
        /// 设置：处理优先级
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1503", "处理优先级", "Processing Priority", "處理優先級")]
        OperatorOrder = 1 << 2,

        /// <summary>
        /// 付费账号
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1504", "付费账号", "Payment account number", "付費帳號")]
        PayFeeNo = 1 << 3,
        #endregion
    }


}
