namespace QUARANIA.EnumTypes
{
	/// <summary>
	/// 收费账号枚举
	/// </summary>
    public enum ChargingFeeAccountType : int
    {
        /// <summary>
        /// 同付款人账号
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1001", "同付款人账号", "Same as Payer Account Number", "同付款人帳號")]
        SameAsPayingAccount = 0,
    }
}
