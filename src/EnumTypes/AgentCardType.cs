/*
 * Card type for quick agency payments. The values are 0, 1, 4 and 6, so casting an integer such as
 * 2 gives an unnamed value.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 快捷代发卡类型
    /// </summary>
    public enum AgentCardType
    {
        /// <summary>
        /// Empty is 0, the default, and its label texts are blank.
        /// </summary>
        [TranslatingKey("Key1950", "", "", "")]
        Empty = 0,
        [TranslatingKey("Key1951", "借记卡或存折", "Debit card or passbook", "借記卡或存摺")]
        MemoryCard = 1,
        [TranslatingKey("Key1952", "QCC卡(QCC卡及信用卡)", "QCC card (QCC card and credit card)", "QCC卡(QCC卡及信用卡)")]
        QCCCard = 4,
        [TranslatingKey("Key1953", "他行卡", "Non-RALTAVIO Card", "他行卡")]
        OtherBankCard = 6
    }
}
