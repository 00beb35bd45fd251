/*
 * Who pays discount interest, by agreement or the applicant; Empty is 0, then 1 and 2.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum ProtocolMoneyType
	{
		[TranslatingKey("Key2290", "", "", "")]
		Empty,
		[TranslatingKey("Key2291", "协议付息", "Negotiated Interest Payment", "")]
		NegotiatedInterestPayment = 1,
		[TranslatingKey("Key2292", "贴现申请人付息", "Interest Payment by Discount Applicant", "")]
		ByDiscountApplicant
	}
}
