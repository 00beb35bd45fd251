/*
 * Real-time or scheduled payment; Empty is -1, so the default 0 means ActualTime.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum UnitivePaymentType
	{
		[TranslatingKey("Key2300", "", "", "")]
		Empty = -1,
		[TranslatingKey("Key2301", "实时", "", "")]
		ActualTime,
		[TranslatingKey("Key2302", "预约", "", "")]
		Order
	}
}
