/*
 * Identifies the settings functions, each with a translation key that runs as 1250 plus the value;
 * for example, MapSetting is 6 and carries Key1256.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	public enum FunctionInSettingType
	{
		[TranslatingKey("Key1249", "批量转换", "", "批量轉換")]
		BatchConvert = -1,
		[TranslatingKey("Key1250", "Empty", "", "")]
		Empty,
		[TranslatingKey("Key1251", "功能设置", "", "功能設置")]
		FunctionSetting,
		[TranslatingKey("Key1252", "文件加密", "", "文件加密")]
		FilePwd,
		[TranslatingKey("Key1253", "本单位账户", "", "付款人名冊")]
		PayerMg,
		[TranslatingKey("Key1254", "境内人民币收款人", "", "收款人名冊")]
		PayeeMg,
		[TranslatingKey("Key1255", "常用用途", "", "附言")]
		AddtionMg,
		[TranslatingKey("Key1256", "批量转换设置", "", "批量轉換設置")]
		MapSetting,
		[TranslatingKey("Key1257", "批量公用数据", "", "批量公用數據")]
		CommonInfoMg,
		[TranslatingKey("Key1258", "票据关系人", "", "票據關係人")]
		ElecTicketRelateAccountMg,
		[TranslatingKey("Key1259", "国际结算收款人", "", "國際結算收款人")]
		OverCountryPayeeMg,
		[TranslatingKey("Key1260", "快捷代收付款人", "", "快捷代收付款人")]
		AgentExpressInPayerMg,
		[TranslatingKey("Key1261", "主动调拨账户", "", "主動調撥帳戶款人")]
		InitiativeAllotMg,
		[TranslatingKey("Key1262", "今日交易", "", "")]
		TodayTransferMg,
		[TranslatingKey("Key1263", "历史交易", "", "")]
		HistoryTransferMg
	}
}
