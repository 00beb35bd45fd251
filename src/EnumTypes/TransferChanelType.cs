/*
 * Transfer speed; it has no Empty member, so the default 0 means Normal.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum TransferChanelType
	{
		[TranslatingKey("Key0111", "普通", "Common", "普通")]
		Normal,
		[TranslatingKey("Key0112", "加急", "Extra Urgent", "加急")]
		Express
	}
}
