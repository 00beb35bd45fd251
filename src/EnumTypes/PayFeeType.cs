/*
 * Four payment kinds named by single letters and labelled only by their attributes; Empty is 0,
 * then 1 to 4 in listed order.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum PayFeeType
	{
		[TranslatingKey("Key2220", "", "", "")]
		Empty,
		[TranslatingKey("Key2221", "预付货款", "Advance Goods Payment", "")]
		A,
		[TranslatingKey("Key2222", "货到付款", "Payment on Delivery", "")]
		P,
		[TranslatingKey("Key2223", "退款", "Return", "")]
		R,
		[TranslatingKey("Key2224", "其他", "Other", "")]
		O
	}
}
