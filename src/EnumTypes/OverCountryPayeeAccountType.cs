/*
 * Kinds of payee account. Empty is -1, so the default 0 is OtherAccount rather than unset, and
 * ForeignAccount is fixed at 4, leaving 2 and 3 unused.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum OverCountryPayeeAccountType
	{
		[TranslatingKey("Key2250", "", "", "")]
		Empty = -1,
		[TranslatingKey("Key2251", "境内他行收款人", "Domestic non-RALTAVIO Payee", "")]
		OtherAccount,
		[TranslatingKey("Key2252", "境内本行收款人", "Domestic RALTAVIO Payee", "")]
		RaltavioAccount,
		[TranslatingKey("Key2253", "境外收款人", "Overseas Payee", "")]
		ForeignAccount = 4
	}
}
