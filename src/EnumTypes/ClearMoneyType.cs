/*
 * Lists the clearing modes, online and offline, as int values, each tagged with a translation key
 * and three strings.
 */
namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// Values are set explicitly, so SM00 is 1 and SM01 is 2, not the digits in their names; Empty
    /// is 0.
    /// </summary>
    public enum ClearMoneyType :int
    { 
        /// <summary>
        /// 空
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key2180", "", "", "")]
        Empty=0,
        /// <summary>
        /// 线上清算（SM00）
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key2181", "线上清算", "Online Clearing", "線上清算")]
        SM00 = 1,
        /// <summary>
        /// 线下清算（SM01）
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key2182", "线下清算", "Offline Clearing", "線下清算")]
        SM01 = 2,
    }
}
