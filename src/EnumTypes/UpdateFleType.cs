/*
 * Bank code tables, labelled correspondent, CNAPS, clearing and draft numbers; Empty is 0, then 1
 * to 4.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum UpdateFleType
	{
		[TranslatingKey("Key2100", "", "", "")]
		Empty,
		[TranslatingKey("Key2101", "本行联行号", "RALTAVIO Correspondent Number", "本行聯行號")]
		BankLinkNo = 1,
		[TranslatingKey("Key2102", "CNAPS行号", "CNAPS Code", "CNAPS行號")]
		OpenBankInfo,
		[TranslatingKey("Key2103", "清算行号", "SWIFT Code", "清算行號")]
		ClearBankInfo,
		[TranslatingKey("Key2104", "电子汇票行号", "", "")]
		ElecTicket
	}
}
