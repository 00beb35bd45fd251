/*
 * Bit flags for the roles a party can hold on a draft, so that one value can carry several roles
 * at once.
 */
using QUARANIA.Types;
using System;

namespace QUARANIA.EnumTypes
{
	/// <summary>
	/// Each role owns one bit, so Payee | Guarantor is 6, and (value &amp; Payee) != 0 finds Payee;
	/// Empty, 0, means no role. Key numbers don't follow bit order: StickOn is 16 but carries
	/// Key2142.
	/// </summary>
	[Flags]
	public enum RelatePersonType
	{
		[TranslatingKey("Key2140", "", "", "")]
		Empty = 0,
		[TranslatingKey("Key2141", "承兑人", "Acceptor", "承兌人")]
		Exchange = 1,
		[TranslatingKey("Key2143", "收款人", "Payee", "收款人")]
		Payee = 2,
		[TranslatingKey("Key2145", "保证人", "Guarantor", "保證人")]
		Guarantor = 4,
		[TranslatingKey("Key2147", "质权人", "Pledgee", "質權人")]
		QRigth = 8,
		[TranslatingKey("Key2142", "贴入人", "Discountee", "貼入人")]
		StickOn = 16,
		[TranslatingKey("Key2144", "被背书人", "Endorsee", "被背書人")]
		BackNoted = 32,
		[TranslatingKey("Key2146", "被追索人", "Recoursee", "被追索人")]
		Recoursed = 64,
		[TranslatingKey("Key2148", "看票人", "Checker", "看票人")]
		ViewElecTicket = 128,
		[TranslatingKey("Key2149", "出票人", "Drawer", "出票人")]
		Remittor = 256
	}
}
