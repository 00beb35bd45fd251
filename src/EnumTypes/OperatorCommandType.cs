using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
	/// <summary>
	/// Commands are compared by numeric value; changing an assigned number changes which handler a
	/// stored or passed value reaches.
	/// </summary>
	public enum OperatorCommandType
	{
		[TranslatingKey("Key1600", "无操作", "", "")]
		Empty,
		[TranslatingKey("Key1601", "提交", "", "提交")]
		Submit = 1,
		[TranslatingKey("Key1602", "修改", "", "修改")]
		Edit,
		[TranslatingKey("Key1603", "删除", "", "刪除")]
		Delete,
		[TranslatingKey("Key1604", "查看", "", "查看")]
		View,
		[TranslatingKey("Key1605", "重置", "", "重置")]
		Reset,
		[TranslatingKey("Key1606", "新建", "", "新建")]
		New,
		[TranslatingKey("Key1607", "打开", "", "打開")]
		Open,
		[TranslatingKey("Key1608", "请求保存功能设置", "", "請求保存功能設置")]
		AppVisiableRequest,
		[TranslatingKey("Key1609", "处理保存功能设置", "", "處理保存功能設置")]
		AppVisiableResolve,
		[TranslatingKey("Key1610", "请求保存批量参数设置", "", "請求保存批量參數設置")]
		MappingSettingRequest,
		[TranslatingKey("Key1611", "处理保存批量参数设置", "", "處理保存批量參數設置")]
		MappingSettingResolve,
		/// <summary>
		/// The number jumps here: values 12 to 20 are unassigned and this block starts at 21
		/// (RightData 21, ErrorData 22, CombineData 23, and so on).
		/// </summary>
		[TranslatingKey("Key1621", "显示匹配正常的数据", "", "顯示匹配正常的數據")]
		RightData = 21,
		[TranslatingKey("Key1622", "显示匹配有误的数据", "", "顯示匹配錯誤的數據")]
		ErrorData,
		[TranslatingKey("Key1623", "加载所有数据并显示匹配正确的数据", "", "加載所有數據并顯示匹配正確的數據")]
		CombineData,
		[TranslatingKey("Key1624", "请求公共数据设置信息", "", "請求公共數據設置信息")]
		CommonFieldRequest,
		[TranslatingKey("Key1625", "处理公共数据设置信息", "", "處理公共數據設置信息")]
		CommonFieldResolve,
		[TranslatingKey("Key1626", "移动菜单列表", "", "移動菜單列表")]
		MoveMenuRequest,
		[TranslatingKey("Key1627", "移动菜单列表回传", "", "移動菜單列表回傳")]
		MoveMenuCallBack,
		[TranslatingKey("Key1628", "向左移动菜单列表", "", "向左移動菜單列表")]
		MoveMenuReduce,
		[TranslatingKey("Key1629", "向右移动菜单列表", "", "向右移動菜單列表")]
		MoveMenuRaise,
		[TranslatingKey("Key1630", "加载数据", "", "加載數據")]
		Load,
		[TranslatingKey("Key1631", "请求银行类型变更", "", "請求銀行類型變更")]
		BankTypeRequest,
		[TranslatingKey("Key1632", "反馈银行类型变更", "", "反饋銀行類型變更")]
		BankTypeCallBack,
		[TranslatingKey("Key1633", "银行类型变更", "", "銀行類型變更")]
		BankTypeChanged,
		/// <summary>
		/// Counts on from BankTypeChanged (33), so no two commands share a value.
		/// </summary>
		[TranslatingKey("Key1632", "编辑操作请求", "", "編輯操作請求")]
		EditOperatorRequest,
		[TranslatingKey("Key1633", "编辑操作反馈", "", "編輯操作反饋")]
		EditOperatorCallBack,
		[TranslatingKey("Key1634", "请求卡类型变更", "", "請求卡類型變更")]
		CardTypeRequest,
		[TranslatingKey("Key1635", "反馈卡类型变更", "", "反饋卡類型變更")]
		CardTypeCallBack,
		[TranslatingKey("Key1636", "卡类型变更", "", "卡類型變更")]
		CardTypeChanged,
		[TranslatingKey("Key1637", "请求用途类型变更", "", "請求用途類型變更")]
		UseTypeRequest,
		[TranslatingKey("Key1638", "反馈用途类型变更", "", "反饋用途類型變更")]
		UseTypeCallBack,
		[TranslatingKey("Key1639", "用途类型变更", "", "用途類型變更")]
		UseTypeChanged,
		[TranslatingKey("Key1640", "票据类型变更", "", "票據類型變更")]
		TicketTypeChanged,
		[TranslatingKey("Key1641", "公用数据锁定显示", "", "公用數據鎖定顯示")]
		CommonFieldLockShow,
		[TranslatingKey("Key1642", "公用数据锁定隐藏", "", "公用數據鎖定隱藏")]
		CommonFieldLockHide,
		[TranslatingKey("Key1643", "全选", "", "")]
		SelectAll,
		[TranslatingKey("Key1644", "反选", "", "")]
		SelectRe,
		[TranslatingKey("Key1645", "请求收款人账号类型变更", "", "")]
		PayeeAccountTypeRequest,
		[TranslatingKey("Key1646", "反馈收款人账号类型变更", "", "")]
		PayeeAccountTypeCallBack,
		[TranslatingKey("Key1647", "收款人账号类型变更", "", "")]
		PayeeAccountTypeChanged,
		[TranslatingKey("Key1648", "打印", "", "")]
		Print,
		[TranslatingKey("Key1649", "请求校验批信息", "", "")]
		CheckBatchInfoRequest,
		[TranslatingKey("Key1650", "反馈校验批信息", "", "")]
		CheckBatchInfoCallBack,
		[TranslatingKey("Key1651", "保存", "", "")]
		Save
	}
}
