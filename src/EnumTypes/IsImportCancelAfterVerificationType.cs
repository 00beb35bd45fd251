/*
 * A yes or no answer with an unset state: Empty is 0, Y is 1 and N is 2.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum IsImportCancelAfterVerificationType
	{
		[TranslatingKey("Key2500", "", "", "")]
		Empty,
		[TranslatingKey("Key2501", "是", "", "")]
		Y = 1,
		[TranslatingKey("Key2502", "否", "", "")]
		N
	}
}
