/*
 * Labels the two pool entry business kinds with translated text; Empty is 0, so the kinds take 1
 * and 2.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum ElecTicketPoolBusinessType
	{
		[TranslatingKey("Key2200", "", "", "")]
		Empty,
		[TranslatingKey("Key2201", "入池托管", "Pool Entry Custody", "入池託管")]
		InPool2Struste = 1,
		[TranslatingKey("Key2202", "入池质押", "Pool Entry Pledge", "入池質押")]
		InPool2Mortgage
	}
}
