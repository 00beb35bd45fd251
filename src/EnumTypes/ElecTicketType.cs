/*
 * Names the two draft kinds with translated labels; the default 0 is Empty, and the kinds are 1
 * and 2.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum ElecTicketType
	{
		[TranslatingKey("Key2120", "", "", "")]
		Empty,
		[TranslatingKey("Key2121", "银承", "Bank Acceptance Draft", "銀承")]
		AC01 = 1,
		[TranslatingKey("Key2122", "商承", "Commercial Acceptance Draft", "商承")]
		AC02
	}
}
