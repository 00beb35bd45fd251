/*
 * Which account pays fees: the same as the spot, purchase or another account; values run from
 * Empty at 0 to OtherAccount at 3.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum PayFeeAccountType
	{
		[TranslatingKey("Key2240", "", "", "")]
		Empty,
		[TranslatingKey("Key2241", "同现汇账户", "Same as spot exchange account", "")]
		SpotAccount,
		[TranslatingKey("Key2242", "同购汇账户", "Same as exchange purchase account", "")]
		PurchaseAccount,
		[TranslatingKey("Key2243", "同其他账户", "Same as other accounts ", "")]
		OtherAccount
	}
}
