/*
 * Builds the process-wide default configuration held in SystemSettings.Instance. Init runs five
 * steps in a fixed order: function flags and empty passwords, common-field defaults for two
 * transfer types, a fresh mapping dictionary per applicable function, the payee-import mapping,
 * and then loading of multi-language texts. For the payee case, GetMappingRelation and
 * GetRegexDescription produce thirteen entries in the same order, so position i in one matches
 * position i in the other. GetBatchRegexDescription gives per-column format text for four batch
 * function types. SystemInit itself is reached through a lazily created shared instance.
 */
using QUARANIA.EnumTypes;
using QUARANIA.Entities;
using QUARANIA.ConvertHelper;
using QUARANIA.Utilities;
using System.Collections.Generic;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 系统初始化参数
    ///   1. 基础设置信息
    ///   2. 特定设置信息
    /// </summary>
    public partial class SystemInit
    {

        /// <summary>
        /// 单例模式
        /// </summary>
        private static object lock_obj = new object();
        /// <summary>
        /// Created on the first read of Instance and then reused for the rest of the process.
        /// </summary>
        private static SystemInit m_instance;
        public static SystemInit Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner check, made
                // under the lock, stops two threads that both saw null from each creating an
                // instance.
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        if (null == m_instance)
                        {
                            m_instance = new SystemInit();
                        }
                    }
                }
                return m_instance;
            }
        }

        /// <summary>
        /// 基础设置缺省值：全部功能可用，不设密码，简体中文
        /// </summary>
        public void InitBaseSetting()
        {
            // Both flag sets are cleared first, so repeated calls rebuild them from the list
            // instead of keeping flags from an earlier run.
            SystemSettings.Instance.AppliableTypes = AppliableFunctionType._Empty;
            SystemSettings.Instance.AppliableTypes4Bar = AppliableFunctionType._Empty;
            // Each value in the provided list is OR-ed into one of two sets by its sign. Values
            // greater than zero go to AppliableTypes, and anything else, zero included, goes to
            // AppliableTypes4Bar.
            foreach (AppliableFunctionType aft in PrequisiteDataProvideNode.InitialProvide.AppliableFunctionTypeList)
            {
                // Bar版功能的值为负数
                if (aft > 0) SystemSettings.Instance.AppliableTypes |= aft;
                else SystemSettings.Instance.AppliableTypes4Bar |= aft;
            }
            // Each of the three password checks is switched off and its password cleared, so every
            // false flag is paired with an empty string.
            SystemSettings.Instance.IsMatchPassword4ShortProxyOut = false;
            SystemSettings.Instance.ShortProxyOutPassword = string.Empty;
            SystemSettings.Instance.IsMatchPassword4TransferOverCountry = false;
            SystemSettings.Instance.TransferOverCountryPassword = string.Empty;
            SystemSettings.Instance.IsMatchPassword4TransferForeignMoney = false;
            SystemSettings.Instance.TransferForeignMoneyPassword = string.Empty;
            SystemSettings.Instance.CurrentLanguage = UILang.CHS;
        }

        /// <summary>
        /// 公共字段缺省值：对公、对私汇款均不固化（原字典上修改，界面持有其引用）
        /// </summary>
        public void InitCommonField()
        {
            // The indexer overwrites an existing entry or adds a missing one. Only these two keys
            // change, and any other entries in CommonFieldList stay as they were.
            SystemSettings.Instance.CommonFieldList[AppliableFunctionType.TransferWithCorp] = CommonFieldType.Empty;
            SystemSettings.Instance.CommonFieldList[AppliableFunctionType.TransferWithIndiv] = CommonFieldType.Empty;
        }

        /// <summary>
        /// 重建各功能的缺省字段匹配（_Empty 不保存，故不计入）
        /// </summary>
        public void InitMappingRelation()
        {
            // A new dictionary replaces the old one and drops mappings from any previous run.
            // Dictionary.Add below throws ArgumentException if the list holds the same type twice.
            SystemSettings.Instance.BatchMappingSettings = new Dictionary<AppliableFunctionType, MappingsRelationSettings>();
            // _Empty is filtered out here, so it never gets a key.
            foreach (AppliableFunctionType aft in PrequisiteDataProvideNode.InitialProvide.AppliableFunctionTypeList.FindAll(o => o != AppliableFunctionType._Empty))
                SystemSettings.Instance.BatchMappingSettings.Add(aft, GetMappingRelation(aft));
        }

        /// <summary>
        /// 初始化设置类功能的字段匹配（收款人导入；不保存，每次启动重建）
        /// </summary>
        public void InitDataFieldsDescription()
        {
            // Only the PayeeMg entry is assigned; other entries in BatchSettingsMappingSettings
            // are left untouched.
            SystemSettings.Instance.BatchSettingsMappingSettings[FunctionInSettingType.PayeeMg] = GetMappingRelation(FunctionInSettingType.PayeeMg);
        }

        /// <summary>
        /// 载入多语言文本
        /// </summary>
        public void InitMultiLanguageMsg()
        {
            MultiLanguageConvertHelper.Instance.LoadTexts();
        }

        /// <summary>
        /// 设置类功能的缺省字段匹配，键的顺序与 GetRegexDescription(FunctionInSettingType) 一致
        /// </summary>
        public MappingsRelationSettings GetMappingRelation(FunctionInSettingType fst)
        {
            // Every setting type starts with MaxCountPerOperation at int.MaxValue and an empty
            // SeperateChar. Only PayeeMg gets field keys; any other value returns this object with
            // no mappings.
            var result = new MappingsRelationSettings() { MaxCountPerOperation = int.MaxValue, SeperateChar = string.Empty };
            switch (fst)
            {
                case FunctionInSettingType.PayeeMg:
                    MultiLanguageConvertHelper mlc = MultiLanguageConvertHelper.Instance;
                    // Thirteen localized labels become keys, each mapped to an empty string. The
                    // labels are read from the helper at call time, so they follow whatever texts
                    // it holds at that moment.
                    foreach (string key in new string[] { mlc.Settings_PayeeMsg_Payee_BankType, mlc.Settings_PayeeMsg_Payee_SerialNo, mlc.Settings_PayeeMsg_Payee_Account, mlc.Settings_PayeeMsg_Select_AccountType, mlc.Settings_PayeeMsg_Payee_Name, mlc.Settings_PayeeMsg_Payee_OpenBankName, mlc.Settings_PayeeMsg_Payee_ClearBankName, mlc.Settings_PayeeMsg_Payee_CertifyCardType, mlc.Settings_PayeeMsg_Payee_CertifyCardNo, mlc.Settings_PayeeMsg_Payee_Address, mlc.Settings_PayeeMsg_Payee_Email, mlc.Settings_PayeeMsg_Payee_Telephone, mlc.Settings_PayeeMsg_Payee_Fax })
                        result.FieldsMappings.Add(key, string.Empty);
                    break;
            }
            return result;
        }

        /// <summary>
        /// 获取正则格式描述
        /// </summary>
        public List<string> GetRegexDescription(FunctionInSettingType item)
        {
            // Types other than PayeeMg return this empty list rather than null.
            List<string> lstResult = new List<string>();
            switch (item)
            {
                case FunctionInSettingType.PayeeMg:
                    // The thirteen descriptions follow the key order of GetMappingRelation.
                    // Reordering one list without the other breaks the match by position between a
                    // label and its rule.
                    lstResult = new List<string>()
                    {
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_BankType_RegexDescription,
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_SerialNo_RegexDescription,
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Account_RegexDescription,
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Select_AccountType_RegexDescription,
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Name_RegexDescription,
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_OpenBankName_RegexDescription,
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_ClearBankName_RegexDescription,
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_CadeType_RegexDescription,
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_CadeNumber_RegexDescription,
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Address_RegexDescription,
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Email_RegexDescription,
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Telephone_RegexDescription,
                       ConvertHelper.MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Fax_RegexDescription
                    };
                    break;
                default:
                    break;
            }
            return lstResult;
        }
        /// <summary>
        /// 获取批量签约的描述
        /// </summary>
        public List<string> GetBatchRegexDescription(AppliableFunctionType item)
        {
            // Unlisted function types return an empty list.
            List<string> lstResult = new List<string>();
            switch (item)
            {
                case AppliableFunctionType.AgentExpressOut:
                    // This list has seven entries, and an empty string marks a column with no
                    // format text, here the payer account. In AgentExpressIn the first two columns
                    // swap places, so positions are not shared across types.
                    lstResult = new List<string>()
                    {
                       "必输项.格式：长度=1位",// "转账类型(转账标志)"
                       "", //"付款方账号"
                       "必输项.格式：长度<=25位",//"付款方用途摘要"
                       "必输项.格式：长度=2位",//"币种"
                       "必输项.格式：长度=8位，日期格式为：YYYYMMDD.此日期须大于当前日期且不能超过提交委托日期起一个月.",//"执行日期(生效日期)"
                       "非必输.格式：长度<=16位，客户应用系统自己产生的业务编号，或客户自己填写的号.如果不为空判断是否重复.",  //"企业流水号/交易流水号"
                       "非必输.格式：长度<=80位", //"备注/附言"
                    };
                    break;
                case AppliableFunctionType.AgentExpressIn:
                    lstResult = new List<string>()
                    {
                       "", //"付款方账号"
                       "", // "转账类型(转账标志)"
                       "必输项.格式：长度<=25位",//"付款方用途摘要"
                       "必输项.格式：长度=2位",//"币种"
                       "必输项.格式：长度=8位，日期格式为：YYYY-MM-DD.此日期须大于当前日期且不能超过提交委托日期起一个月.",//"执行日期(生效日期)"
                       "非必输.格式：长度<=16位，客户应用系统自己产生的业务编号，或客户自己填写的号.如果不为空判断是否重复.",  //"企业流水号/交易流水号"
                       "非必输.格式：长度<=80位", //"备注/附言"
                    };
                    break;
                case AppliableFunctionType.AgentNormalOut:
                    // This list has eight entries, one more than the others. The extra seventh
                    // entry is the account-use type, whose rule distinguishes 0 for salary from 1
                    // for other payouts.
                    lstResult = new List<string>()
                    {
                       "", //"付款方账号"
                       "必输项.格式：长度<=35位.",// "汇款方姓名"
                       "非必输.格式：长度<=16位，客户应用系统自己产生的业务编号，或客户自己填写的号.如果不为空判断是否重复.",//"企业流水号/交易流水号"
                       "必输项.格式：长度=8位，日期格式为：YYYY-MM-DD.此日期须大于当前日期且不能超过提交委托日期起一个月.",//"预约日期(生效日期)"
                       "必输项.格式：长度=1位.1 - 借记卡或存折，4 - QCC（其他代发业务4-QCC及信用卡），6-他行卡.",//"付款方卡账户类型"
                       "必输项.格式：长度=5位,数字，且4打头", //"附言(打入工资卡时可优先使用)"
                       "必输项.格式：长度=1位.0 – 工资类（代发工资业务必填写0）,1 - 其他类（其他代发业务必填写1）.", //"付款方账户使用类型"
                       "非必输.格式：长度<=80位", //"用途/备注"
                    };
                    break;
                case AppliableFunctionType.AgentNormalIn:
                    // This list has seven entries: the same columns as AgentNormalOut minus the
                    // account-use type. Its card-type rule allows only 1 and 6.
                    lstResult = new List<string>()
                    {
                       "", //"付款方账号"
                       "必输项.格式：长度<=35位.",// "汇款方姓名"
                       "非必输.格式：长度<=16位，客户应用系统自己产生的业务编号，或客户自己填写的号.如果不为空判断是否重复.",//"企业流水号/交易流水号"
                       "必输项.格式：长度=8位，日期格式为：YYYY-MM-DD.此日期须大于当前日期且不能超过提交委托日期起一个月.",//"预约日期(生效日期)"
                       "必输项.格式：长度=1位.1 - 借记卡或存折，6-他行卡.",//"付款方卡账户类型"
                       "必输项.格式：长度=5位,数字，且4打头", //"附言(打入工资卡时可优先使用)"
                       "非必输.格式：长度<=80位", //"用途/备注"
                    };
                    break;
                default:
                    break;
            }
            return lstResult;
        }

        public void Init()
        {
            try
            {
                // The steps run in this order and stop at the first exception. Settings already
                // written by earlier steps are kept.
                InitBaseSetting();
                InitCommonField();
                InitMappingRelation();
                InitDataFieldsDescription();
                InitMultiLanguageMsg();
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see where the failing step actually raised it.
                throw;


            }
        }

    }
}
