/*
 * Interface languages; each attribute's three texts appear in this member order: simplified
 * Chinese, English, traditional Chinese.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum UILang
	{
		[TranslatingKey("key0000", "中文", "Chinese Simple", "簡體中文")]
		CHS,
		[TranslatingKey("key0001", "英文", "English", "英文")]
		EN,
		[TranslatingKey("key0002", "繁体中文", "Chinese Traditional", "繁體中文")]
		CHT
	}
}
