/*
 * Destination regions for a transfer with Chinese labels; Empty is 0 and the members count up from
 * US at 1.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum Transfer2CountryType
	{
		[TranslatingKey("Key2450", "", "", "")]
		Empty,
		[TranslatingKey("Key2451", "美国", "", "")]
		US = 1,
		[TranslatingKey("Key2452", "澳洲", "", "")]
		AU,
		[TranslatingKey("Key2453", "加拿大", "", "")]
		CA,
		[TranslatingKey("Key2454", "欧盟", "", "")]
		EU,
		[TranslatingKey("Key2455", "英国", "", "")]
		GB,
		[TranslatingKey("Key2456", "日本", "", "")]
		JP,
		[TranslatingKey("Key2457", "韩国", "", "")]
		KR,
		[TranslatingKey("Key2458", "印度", "", "")]
		IN,
		[TranslatingKey("Key2459", "澳门", "", "")]
		MO,
		[TranslatingKey("Key2460", "台湾", "", "")]
		TW,
		[TranslatingKey("Key2461", "香港", "", "")]
		HK,
		[TranslatingKey("Key2462", "新加坡", "", "")]
		SG,
		[TranslatingKey("Key2463", "新西兰", "", "")]
		NZ,
		[TranslatingKey("Key2464", "巴西", "", "")]
		BR,
		/// <summary>
		/// ZZ, last at 15, is labelled as all other regions; a new member inserted before it would
		/// shift its value.
		/// </summary>
		[TranslatingKey("Key2465", "其他地区", "", "")]
		ZZ
	}
}
