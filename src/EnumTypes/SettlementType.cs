/*
 * Trade settlement timing: payment after delivery, before it, or on credit, as 1 to 3, with Empty
 * at 0.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum SettlementType
	{
		[TranslatingKey("Key2260", "", "", "")]
		Empty,
		[TranslatingKey("Key2261", "货到付款", "Payment on Delivery", "")]
		PayAfter = 1,
		[TranslatingKey("Key2262", "款到发货", "Delivery Against Payment", "")]
		PayFirst,
		[TranslatingKey("Key2263", "赊销", "Sale on Credit", "")]
		PayNo
	}
}
