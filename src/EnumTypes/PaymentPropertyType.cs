/*
 * Economic zone categories for a payment; Empty is -1, so the default 0 is FreeArea rather than
 * unset.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum PaymentPropertyType
	{
		[TranslatingKey("Key2230", "", "", "")]
		Empty = -1,
		[TranslatingKey("Key2231", "保税区", "Bonded Area", "")]
		FreeArea,
		[TranslatingKey("Key2232", "出口加工区", "Export Processing Area", "")]
		ExportFabricationPlant,
		[TranslatingKey("Key2233", "钻石交易所", "Diamond Exchange", "")]
		DiamondBourse,
		/// <summary>
		/// The explicit 4 leaves 3 without a member; OtherSpecialArea and Other follow as 5 and 6.
		/// </summary>
		[TranslatingKey("Key2234", "深加工结转", "Deep Processing Carryover", "")]
		IntensifyCarryForword = 4,
		[TranslatingKey("Key2235", "其他特殊经济区域", "Other Special Economic Zones", "")]
		OtherSpecialArea,
		[TranslatingKey("Key2236", "其他", "Other", "")]
		Other
	}
}
