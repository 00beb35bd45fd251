/*
 * Payee account number formats labelled ordinary and IBAN; Empty is 0, then 1 and 2.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum UnitiveFCPayeeAccountType
	{
		[TranslatingKey("Key2510", "", "", "")]
		Empty,
		[TranslatingKey("Key2511", "普通账号", "", "")]
		A = 1,
		[TranslatingKey("Key2512", "IBAN账号", "", "")]
		B
	}
}
