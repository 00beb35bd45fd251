/*
 * Rate float direction with labels; Empty is 0, then Up is 1, Down is 2 and No, labelled as no
 * floating, is 3.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum InterestFloatType
	{
		[TranslatingKey("Key2270", "", "", "")]
		Empty,
		[TranslatingKey("Key2271", "上浮", "Float Upward", "")]
		Up = 1,
		[TranslatingKey("Key2272", "下浮", "Float Downward", "")]
		Down,
		[TranslatingKey("Key2273", "不浮动", "No Floating", "")]
		No
	}
}
