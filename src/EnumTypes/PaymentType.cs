/*
 * Remittance method with labels; Empty is 0, then Telegraphic is 1, Draft is 2 and Mail is 3.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum PaymentType
	{
		[TranslatingKey("Key2280", "", "", "")]
		Empty,
		[TranslatingKey("Key2281", "电汇", "Telegraphic Transfer", "")]
		Telegraphic = 1,
		[TranslatingKey("Key2282", "票汇", "Demand Draft", "")]
		Draft,
		[TranslatingKey("Key2283", "信汇", "Mail Transfer", "")]
		Mail
	}
}
