/*
 * Chooses what happens at an end date, collection or alert; Empty is 0 and the two choices are 1
 * and 2.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum EndDateOperateType
	{
		[TranslatingKey("Key2190", "", "", "")]
		Empty,
		[TranslatingKey("Key2191", "自动托收", "Automatic Collection", "自動托收")]
		AutoReceive = 1,
		[TranslatingKey("Key2192", "自动提醒", "Automatic Alert", "自動提醒")]
		AutoTip
	}
}
