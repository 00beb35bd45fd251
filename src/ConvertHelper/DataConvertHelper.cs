using System;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using QUARANIA.Types;

namespace QUARANIA.ConvertHelper
{
    /// <summary>
    /// 类说明：数据格式转换（金额、数字、日期的格式化，文件代码与枚举的互转）
    /// 无法识别的值返回该枚举的空值（Empty/B0/_Empty），不抛出异常
    /// </summary>
    public class DataConvertHelper
    {
        #region 单例
        private static DataConvertHelper m_instance;
        private static object lock_obj = new object();
        public static DataConvertHelper Instance
        {
            get
            {
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        if (null == m_instance)
                        {
                            m_instance = new DataConvertHelper();
                        }
                    }
                }
                return m_instance;
            }
        }
        #endregion

        #region 格式化
        /// <summary>
        /// 数字文本规范化：去掉千分位逗号，展开科学计数法（如 6.22E+18）；非数字文本原样返回
        /// </summary>
        public string FormatNum(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            string num = value.Trim().Replace(",", "");
            if (Regex.IsMatch(num, @"^[+-]?\d+(\.\d+)?$")) return num;
            if (Regex.IsMatch(num, @"^[+-]?\d+(\.\d+)?[eE][+-]?\d+$"))
                return decimal.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            return value;
        }

        /// <summary>
        /// 金额格式化为带千分位、两位小数（日元无小数）的文本，如 1,234.50；可重复调用；非数字文本原样返回
        /// </summary>
        public string FormatCash(string amount, bool isJPY)
        {
            decimal money;
            if (!decimal.TryParse((amount ?? string.Empty).Replace(",", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out money)) return amount;
            return money.ToString(isJPY ? "#,##0" : "#,##0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 日期格式化为 yyyy/MM/dd（“/”为字面字符）：接受 yyyyMMdd、表格的日期序号及可解析的日期文本；
        /// 已格式化的日期不变，空串及无法识别的文本原样返回
        /// </summary>
        public string FormatDateTimeFromInt(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            string text = value.Trim();
            DateTime date;
            int serial;
            if (!DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                if (text.Length <= 5 && int.TryParse(text, out serial))
                    date = DateTime.FromOADate(serial);
                else if (!DateTime.TryParse(text, out date))
                    return value;
            }
            return date.ToString("yyyy'/'MM'/'dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 比例格式化：接受小数（0.5）或百分数（50%），返回可由 double.Parse 解析的小数文本，最多 6 位小数；
        /// 第二个参数调用方均传 false，代码中未见其含义，未使用
        /// </summary>
        public string FormatPayMoneyPercent(string value, bool flag)
        {
            string text = (value ?? string.Empty).Trim();
            bool percent = text.EndsWith("%");
            decimal rate;
            if (!decimal.TryParse(text.TrimEnd('%'), NumberStyles.Number, CultureInfo.InvariantCulture, out rate)) return value;
            return Math.Round(percent ? rate / 100 : rate, 6).ToString("0.######", CultureInfo.InvariantCulture);
        }
        #endregion

        #region 代码转枚举
        /// <summary>
        /// 币种：名称（CNY）、3 位代码（001）、整数（1）或文本（人民币）
        /// </summary>
        public CashType GetCashType(string value) { return ToEnum(value, CashType.Empty); }

        /// <summary>
        /// 汇划渠道：0（普通）、1（加急）或文本；无法识别时为 Normal
        /// </summary>
        public TransferChanelType GetTransferChanelType(string value) { return ToEnum(value, TransferChanelType.Normal); }

        /// <summary>
        /// 快捷代发用途：成员名（区分大小写，如 EV、Ed）、“EV-工资”形式或文本
        /// </summary>
        public AgentExpressFunctionType GetAgentExpressFunctionType(string value)
        {
            if (!string.IsNullOrEmpty(value) && value.IndexOf('-') > 0) value = value.Substring(0, value.IndexOf('-'));
            return ToEnum(value, AgentExpressFunctionType.Empty);
        }

        /// <summary>
        /// 快捷代发证件类型：2 位代码（01）或文本
        /// </summary>
        public AgentExpressCertifyPaperType GetAgentExpressCertifyPaperType(string value) { return ToEnum(value, AgentExpressCertifyPaperType.Empty); }

        /// <summary>
        /// 普通代发证件类型：2 位代码（01）或文本
        /// </summary>
        public AgentNormalCertifyPaperType GetAgentNormalCertifyPaperType(string value) { return ToEnum(value, AgentNormalCertifyPaperType.Empty); }

        /// <summary>
        /// 省行标识：2 位代码（11）或文本；无法识别时为 B0
        /// </summary>
        public ChinaProvinceType GetProvince(string value) { return ToEnum(value, ChinaProvinceType.B0); }

        /// <summary>
        /// 费用承担方：SHA/OUR/BEN 或 0/1/2
        /// </summary>
        public AssumeFeeType GetAssumeFeeType(string value) { return ToEnum(value, AssumeFeeType.Empty); }

        /// <summary>
        /// 付款性质：A/P/R/O 或 1-4
        /// </summary>
        public PayFeeType GetPayFeeType(string value) { return ToEnum(value, PayFeeType.Empty); }

        /// <summary>
        /// 收款人所在区域性质：0,1,2,4,5,6 或文本
        /// </summary>
        public PaymentPropertyType GetPaymentPropertyType(string value) { return ToEnum(value, PaymentPropertyType.Empty); }

        /// <summary>
        /// 收款人所在区域性质（境内外币汇划）：同 GetPaymentPropertyType
        /// </summary>
        public PaymentPropertyType GetPaymentPropertyTypeBar(string value) { return ToEnum(value, PaymentPropertyType.Empty); }

        /// <summary>
        /// 结算方式：1/2/3 或文本
        /// </summary>
        public SettlementType GetSettlementType(string value) { return ToEnum(value, SettlementType.Empty); }

        /// <summary>
        /// 利率浮动方式：1/2/3 或文本
        /// </summary>
        public InterestFloatType GetInterestFloatType(string value) { return ToEnum(value, InterestFloatType.Empty); }

        /// <summary>
        /// 票据池业务类型：4（入池质押）、6（入池托管）或文本
        /// </summary>
        public ElecTicketPoolBusinessType GetElecTicketPoolBusinessType(string value)
        {
            string code = (value ?? string.Empty).Trim();
            if (code == "4") return ElecTicketPoolBusinessType.InPool2Mortgage;
            if (code == "6") return ElecTicketPoolBusinessType.InPool2Struste;
            return ByName(code, ElecTicketPoolBusinessType.Empty);
        }

        /// <summary>
        /// 到期处理方式：1（自动托收）、2（自动提醒）或文本
        /// </summary>
        public EndDateOperateType GetEndDateOperateType(string value) { return ToEnum(value, EndDateOperateType.Empty); }

        /// <summary>
        /// 代收业务类型：5 位补零代码（00100）或文本
        /// </summary>
        public BusinessType GetBusinessType(string value) { return ToEnum(value, BusinessType.Empty); }

        /// <summary>
        /// 可否转让：EM00/EM01 或文本
        /// </summary>
        public CanChangeType GetCanChangeType(string value) { return ToEnum(value, CanChangeType.Empty); }

        /// <summary>
        /// 清算方式：SM00/SM01 或文本
        /// </summary>
        public ClearMoneyType GetClearType(string value) { return ToEnum(value, ClearMoneyType.Empty); }

        /// <summary>
        /// 付息方式：1/2 或文本
        /// </summary>
        public ProtocolMoneyType GetProtocolMoneyType(string value) { return ToEnum(value, ProtocolMoneyType.Empty); }

        /// <summary>
        /// 跨行速汇业务标志：N/E 或文本（不申报/境内汇款）
        /// </summary>
        public BarApplyFlagType GetBarApplyFlagType(string value) { return ToEnum(value, BarApplyFlagType.Empty); }

        /// <summary>
        /// 国际收支申报业务类型：BBT01-BBT08 或文本
        /// </summary>
        public BarBusinessType GetBarBusinessType(string value) { return ToEnum(value, BarBusinessType.Empty); }

        /// <summary>
        /// 汇往国家/地区：US、AU…或文本
        /// </summary>
        public Transfer2CountryType GetTransfer2CountryType(string value) { return ToEnum(value, Transfer2CountryType.Empty); }

        /// <summary>
        /// 外币统一支付收款账号类型：A/B 或文本
        /// </summary>
        public UnitiveFCPayeeAccountType GetUnitiveFCPayeeAccountType(string value) { return ToEnum(value, UnitiveFCPayeeAccountType.Empty); }

        /// <summary>
        /// 人民币统一支付方式：0（实时）、1（预约）或文本
        /// </summary>
        public UnitivePaymentType GetUnitivePaymentType(string value) { return ToEnum(value, UnitivePaymentType.Empty); }

        /// <summary>
        /// 是否导入核销：Y/N 或 是/否
        /// </summary>
        public IsImportCancelAfterVerificationType GetIsImportCancelAfterVerificationType(string value) { return ToEnum(value, IsImportCancelAfterVerificationType.Empty); }

        /// <summary>
        /// 账号类别：0/4（或 00/04）或文本
        /// </summary>
        public AccountCategoryType GetAccountCategoryTypeObject(string value) { return ToEnum(value, AccountCategoryType.Empty); }

        /// <summary>
        /// 收款行类型，代码随功能而定：票据池 1（本行）/2（他行）；境内外币汇划为开户行名称；其他功能 1（本行）/0（他行）
        /// </summary>
        public AccountBankType GetAccountBankTypeObject(string value, AppliableFunctionType aft)
        {
            string code = (value ?? string.Empty).Trim();
            if (aft == AppliableFunctionType.TransferForeignMoney4Bar)
                return code.Length == 0 ? AccountBankType.Empty : (IsRaltavioBank(code) ? AccountBankType.RaltavioAccount : AccountBankType.OtherBankAccount);
            if (code == "1") return AccountBankType.RaltavioAccount;
            if (code == (aft == AppliableFunctionType.ElecTicketPool ? "2" : "0")) return AccountBankType.OtherBankAccount;
            return ByName(code, AccountBankType.Empty);
        }

        /// <summary>
        /// 票据类型：票据池 01（银承）/03（商承）；其他功能 AC01/AC02 或文本
        /// </summary>
        public ElecTicketType GetElecTicketType(string value, AppliableFunctionType aft)
        {
            string code = (value ?? string.Empty).Trim();
            if (aft == AppliableFunctionType.ElecTicketPool && code == "01") return ElecTicketType.AC01;
            if (aft == AppliableFunctionType.ElecTicketPool && code == "03") return ElecTicketType.AC02;
            return ByName(code, ElecTicketType.Empty);
        }
        #endregion

        #region 保存的整数转枚举
        /// <summary>
        /// 保存的整数转账号类型；未定义的值为 Empty
        /// </summary>
        public AccountBankType GetAccountBankTypeObject(int value) { return ByNumber(value, AccountBankType.Empty); }

        /// <summary>
        /// 保存的整数转账号类别；未定义的值为 Empty
        /// </summary>
        public AccountCategoryType GetAccountCategoryTypeObject(int value) { return ByNumber(value, AccountCategoryType.Empty); }

        /// <summary>
        /// 保存的整数转跨境收款人类型；未定义的值为 Empty
        /// </summary>
        public OverCountryPayeeAccountType GetOverCountryPayeeAccountTypeObject(int value) { return ByNumber(value, OverCountryPayeeAccountType.Empty); }
        #endregion

        #region 是/否
        /// <summary>
        /// 是否线下支付：Y、1 或 是
        /// </summary>
        public bool GetIsPayOffLine(string value) { return IsYes(value); }

        /// <summary>
        /// 是否通知收款人：文件中 0 表示通知、1 表示不通知；也接受 是
        /// </summary>
        public bool GetIsTipPayee(string value)
        {
            string code = (value ?? string.Empty).Trim();
            return code == "0" || code == "是";
        }

        /// <summary>
        /// 是否自动提示承兑：1 或 是
        /// </summary>
        public bool GetAutoTipExchange(string value) { return IsYes(value); }

        /// <summary>
        /// 是否自动提示收票：1 或 是
        /// </summary>
        public bool GetAutoReceiveTicket(string value) { return IsYes(value); }
        #endregion

        #region 由开户行名称推得
        /// <summary>
        /// 代发收款银行类型：开户行名称含本行名称时为本行，否则为他行
        /// </summary>
        public AgentTransferBankType GetAgentTransferBankType(string bankName)
        {
            return IsRaltavioBank(bankName) ? AgentTransferBankType.Raltavio : AgentTransferBankType.Other;
        }

        /// <summary>
        /// 由开户行名称中的省（直辖市）名称得到省行标识；未找到时为 B0
        /// </summary>
        public ChinaProvinceType GetProvinceFOpenBankName(string bankName)
        {
            foreach (FieldInfo field in typeof(ChinaProvinceType).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                TranslatingKeyAttribute key = (TranslatingKeyAttribute)Attribute.GetCustomAttribute(field, typeof(TranslatingKeyAttribute));
                string province = key.GetText(UILang.CHS).TrimEnd('省');
                if ((ChinaProvinceType)field.GetValue(null) != ChinaProvinceType.B0 && !string.IsNullOrEmpty(bankName) && bankName.Contains(province))
                    return (ChinaProvinceType)field.GetValue(null);
            }
            return ChinaProvinceType.B0;
        }

        /// <summary>
        /// 由开户行名称中的城市名称（Data\C2PBar.xml：城市名称 NAME，省行标识 CODE）得到省行标识；未找到时为 B0
        /// </summary>
        public ChinaProvinceType GetProvinceFOpenBankNameEx(string bankName)
        {
            if (SystemSettings.Instance.City2ProvinceBar == null || string.IsNullOrEmpty(bankName)) return ChinaProvinceType.B0;
            CNAP city = SystemSettings.Instance.City2ProvinceBar.Find(o => !string.IsNullOrEmpty(o.Name) && bankName.Contains(o.Name));
            return city == null ? ChinaProvinceType.B0 : GetProvince(city.Code);
        }
        #endregion

        #region 功能类型与 XML 节点名
        /// <summary>
        /// XML 节点名转功能类型；未知名称为 _Empty
        /// </summary>
        public AppliableFunctionType GetAppliableFunctionType(string name)
        {
            return Enum.IsDefined(typeof(AppliableFunctionType), name ?? string.Empty) ? (AppliableFunctionType)Enum.Parse(typeof(AppliableFunctionType), name) : AppliableFunctionType._Empty;
        }

        /// <summary>
        /// 功能类型转 XML 节点名（成员名）；_Empty 为空串
        /// </summary>
        public string GetAppliableFunctionTypeString(AppliableFunctionType aft)
        {
            return aft == AppliableFunctionType._Empty ? string.Empty : aft.ToString();
        }
        #endregion

        #region 内部
        /// <summary>
        /// 整数文本按值转换（001 → 1），否则按成员名或任一语言的文本转换
        /// </summary>
        private T ToEnum<T>(string value, T empty) where T : struct
        {
            int number;
            string code = (value ?? string.Empty).Trim();
            return int.TryParse(code, out number) ? ByNumber(number, empty) : ByName(code, empty);
        }

        /// <summary>
        /// 按值转换；未定义的值为空值
        /// </summary>
        private T ByNumber<T>(int number, T empty) where T : struct
        {
            return Enum.IsDefined(typeof(T), number) ? (T)Enum.ToObject(typeof(T), number) : empty;
        }

        /// <summary>
        /// 按成员名（区分大小写）或任一语言的文本转换；未找到时为空值
        /// </summary>
        private T ByName<T>(string code, T empty) where T : struct
        {
            if (string.IsNullOrEmpty(code)) return empty;
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                TranslatingKeyAttribute key = (TranslatingKeyAttribute)Attribute.GetCustomAttribute(field, typeof(TranslatingKeyAttribute));
                if (field.Name == code || (key != null && (key.GetText(UILang.CHS) == code || key.GetText(UILang.EN) == code || key.GetText(UILang.CHT) == code)))
                    return (T)field.GetValue(null);
            }
            return empty;
        }

        /// <summary>
        /// Y、1、是 为真
        /// </summary>
        private bool IsYes(string value)
        {
            string code = (value ?? string.Empty).Trim();
            return code == "Y" || code == "1" || code == "是";
        }

        /// <summary>
        /// 开户行名称是否为本行（含本行的简体中文名称）
        /// </summary>
        private bool IsRaltavioBank(string bankName)
        {
            TranslatingKeyAttribute key = (TranslatingKeyAttribute)Attribute.GetCustomAttribute(typeof(AgentTransferBankType).GetField(AgentTransferBankType.Raltavio.ToString()), typeof(TranslatingKeyAttribute));
            return !string.IsNullOrEmpty(bankName) && bankName.Contains(key.GetText(UILang.CHS));
        }
        #endregion
    }
}
