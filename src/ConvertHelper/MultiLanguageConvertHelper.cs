using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using QUARANIA.SysCoach;

namespace QUARANIA.ConvertHelper
{
    /// <summary>
    /// 类说明：多语言界面文本（字段名称、格式说明、提示消息）
    /// 文本表 MultiLanguageTexts.txt 作为嵌入资源随程序发布，每行为：属性名、简体中文、英文、繁体中文（制表符分隔）。
    /// 每次读取属性都按 SystemSettings.Instance.CurrentLanguage 取当前语言的文本。
    /// </summary>
    public sealed class MultiLanguageConvertHelper
    {
        /// <summary>
        /// 文本表的资源名
        /// </summary>
        private const string ResourceName = "QUARANIA.ConvertHelper.MultiLanguageTexts.txt";

        private static MultiLanguageConvertHelper m_instance;
        private static object lock_obj = new object();
        public static MultiLanguageConvertHelper Instance
        {
            get
            {
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        if (null == m_instance)
                        {
                            m_instance = new MultiLanguageConvertHelper();
                        }
                    }
                }
                return m_instance;
            }
        }

        /// <summary>
        /// 属性名 → 各语言文本（下标为 UILang：CHS、EN、CHT）
        /// </summary>
        private Dictionary<string, string[]> m_Texts;

        private MultiLanguageConvertHelper()
        {
        }

        /// <summary>
        /// 加载文本表；已加载时不再加载
        /// </summary>
        public void LoadTexts()
        {
            if (null != m_Texts)
                return;
            lock (lock_obj)
            {
                if (null != m_Texts)
                    return;
                var texts = new Dictionary<string, string[]>();
                using (var reader = new StreamReader(typeof(MultiLanguageConvertHelper).Assembly.GetManifestResourceStream(ResourceName), Encoding.UTF8))
                {
                    string line;
                    while (null != (line = reader.ReadLine()))
                    {
                        // Lines starting with '#' are comments. Texts are not trimmed: a trailing
                        // space is part of the text.
                        if (line.Length == 0 || line.StartsWith("#"))
                            continue;
                        string[] parts = line.Split('\t');
                        texts[parts[0]] = new[] { parts[1], parts[2], parts[3] };
                    }
                }
                m_Texts = texts;
            }
        }

        /// <summary>
        /// 取调用属性在当前语言下的文本（首次使用时加载文本表）
        /// </summary>
        private string GetText([CallerMemberName] string name = null)
        {
            LoadTexts();
            return m_Texts[name][(int)SystemSettings.Instance.CurrentLanguage];
        }

        #region 快捷代收
        /// <summary>付款金额</summary>
        public string AgentExpressIn_Mappings_Amount { get { return GetText(); } }
        /// <summary>付款金额的格式说明</summary>
        public string AgentExpressIn_Mappings_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>备注</summary>
        public string AgentExpressIn_Mappings_Batch_Addtion { get { return GetText(); } }
        /// <summary>企业流水号</summary>
        public string AgentExpressIn_Mappings_Batch_CutomerRef { get { return GetText(); } }
        /// <summary>执行日期</summary>
        public string AgentExpressIn_Mappings_Batch_PayDate { get { return GetText(); } }
        /// <summary>收款人账号</summary>
        public string AgentExpressIn_Mappings_Batch_PayeeAccount { get { return GetText(); } }
        /// <summary>收款人名称</summary>
        public string AgentExpressIn_Mappings_Batch_PayeeName { get { return GetText(); } }
        /// <summary>付款行</summary>
        public string AgentExpressIn_Mappings_Batch_PayerBankName { get { return GetText(); } }
        /// <summary>用途类型</summary>
        public string AgentExpressIn_Mappings_Batch_Usege { get { return GetText(); } }
        /// <summary>付款人账号</summary>
        public string AgentExpressIn_Mappings_PayerAccount { get { return GetText(); } }
        /// <summary>付款账号所属省份</summary>
        public string AgentExpressIn_Mappings_PayerAccountProvince { get { return GetText(); } }
        /// <summary>付款人账号的格式说明</summary>
        public string AgentExpressIn_Mappings_PayerAccount_RegexDescription { get { return GetText(); } }
        /// <summary>付款人证件类型</summary>
        public string AgentExpressIn_Mappings_PayerCertifyCardType { get { return GetText(); } }
        /// <summary>付款人证件类型的格式说明</summary>
        public string AgentExpressIn_Mappings_PayerCertifyCardType_RegexDescription { get { return GetText(); } }
        /// <summary>付款人证件号</summary>
        public string AgentExpressIn_Mappings_PayerCertifyNo { get { return GetText(); } }
        /// <summary>付款人证件号的格式说明</summary>
        public string AgentExpressIn_Mappings_PayerCertifyNo_RegexDescription { get { return GetText(); } }
        /// <summary>付款人名称</summary>
        public string AgentExpressIn_Mappings_PayerName { get { return GetText(); } }
        /// <summary>付款人名称的格式说明</summary>
        public string AgentExpressIn_Mappings_PayerName_RegexDescription { get { return GetText(); } }
        /// <summary>付款人开户行号</summary>
        public string AgentExpressIn_Mappings_PayerOpenBankNo { get { return GetText(); } }
        /// <summary>开户行行号或者CNAPS编号</summary>
        public string AgentExpressIn_Mappings_PayerOpenBankNoOrCNAPSNo { get { return GetText(); } }
        /// <summary>开户行行号或者CNAPS编号的格式说明</summary>
        public string AgentExpressIn_Mappings_PayerOpenBankNoOrCNAPSNo_RegexDescription { get { return GetText(); } }
        /// <summary>业务流水号（账户流水号）</summary>
        public string AgentExpressIn_Mappings_SerialNo { get { return GetText(); } }
        /// <summary>业务流水号（账户流水号）的格式说明</summary>
        public string AgentExpressIn_Mappings_SerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>用途</summary>
        public string AgentExpressIn_Mappings_Usage { get { return GetText(); } }
        /// <summary>用途的格式说明</summary>
        public string AgentExpressIn_Mappings_Usage_RegexDescription { get { return GetText(); } }
        #endregion

        #region 快捷代发
        /// <summary>付款金额</summary>
        public string AgentExpressOut_Mappings_Amount { get { return GetText(); } }
        /// <summary>付款金额的格式说明</summary>
        public string AgentExpressOut_Mappings_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>附言</summary>
        public string AgentExpressOut_Mappings_Bar_Addition { get { return GetText(); } }
        /// <summary>附言的格式说明</summary>
        public string AgentExpressOut_Mappings_Bar_Addition_RegexDescription { get { return GetText(); } }
        /// <summary>备注</summary>
        public string AgentExpressOut_Mappings_Batch_Addtion { get { return GetText(); } }
        /// <summary>企业流水号</summary>
        public string AgentExpressOut_Mappings_Batch_CutomerRef { get { return GetText(); } }
        /// <summary>执行日期</summary>
        public string AgentExpressOut_Mappings_Batch_PayDate { get { return GetText(); } }
        /// <summary>收款行</summary>
        public string AgentExpressOut_Mappings_Batch_PayeeBankName { get { return GetText(); } }
        /// <summary>付款人账号</summary>
        public string AgentExpressOut_Mappings_Batch_PayerAccount { get { return GetText(); } }
        /// <summary>付款人名称</summary>
        public string AgentExpressOut_Mappings_Batch_PayerName { get { return GetText(); } }
        /// <summary>用途类型</summary>
        public string AgentExpressOut_Mappings_Batch_Usege { get { return GetText(); } }
        /// <summary>业务种类</summary>
        public string AgentExpressOut_Mappings_Business { get { return GetText(); } }
        /// <summary>收款人账号</summary>
        public string AgentExpressOut_Mappings_PayeeAccount { get { return GetText(); } }
        /// <summary>开户行省市</summary>
        public string AgentExpressOut_Mappings_PayeeAccountProvince { get { return GetText(); } }
        /// <summary>开户行省市的格式说明</summary>
        public string AgentExpressOut_Mappings_PayeeAccountProvince_RegexDescription { get { return GetText(); } }
        /// <summary>收款人账号的格式说明</summary>
        public string AgentExpressOut_Mappings_PayeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>收款人证件类型</summary>
        public string AgentExpressOut_Mappings_PayeeCertifyCardType { get { return GetText(); } }
        /// <summary>收款人证件类型的格式说明</summary>
        public string AgentExpressOut_Mappings_PayeeCertifyCardType_RegexDescription { get { return GetText(); } }
        /// <summary>收款人证件号</summary>
        public string AgentExpressOut_Mappings_PayeeCertifyNo { get { return GetText(); } }
        /// <summary>收款人证件号的格式说明</summary>
        public string AgentExpressOut_Mappings_PayeeCertifyNo_RegexDescription { get { return GetText(); } }
        /// <summary>收款人名称</summary>
        public string AgentExpressOut_Mappings_PayeeName { get { return GetText(); } }
        /// <summary>收款人名称的格式说明</summary>
        public string AgentExpressOut_Mappings_PayeeName_RegexDescription { get { return GetText(); } }
        /// <summary>开户行名称</summary>
        public string AgentExpressOut_Mappings_PayeeOpenBankName { get { return GetText(); } }
        /// <summary>开户行名称的格式说明</summary>
        public string AgentExpressOut_Mappings_PayeeOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行号</summary>
        public string AgentExpressOut_Mappings_PayeeOpenBankNo { get { return GetText(); } }
        /// <summary>开户行行号或CNAPS编号</summary>
        public string AgentExpressOut_Mappings_PayeeOpenBankNoOrCNAPSNo { get { return GetText(); } }
        /// <summary>开户行行号或CNAPS编号的格式说明</summary>
        public string AgentExpressOut_Mappings_PayeeOpenBankNoOrCNAPSNo_RegexDescription { get { return GetText(); } }
        /// <summary>用途</summary>
        public string AgentExpressOut_Mappings_Usage { get { return GetText(); } }
        /// <summary>用途的格式说明</summary>
        public string AgentExpressOut_Mappings_Usage_RegexDescription { get { return GetText(); } }
        #endregion

        #region 普通代收
        /// <summary>付款金额</summary>
        public string AgentNormalIn_Mappings_Amount { get { return GetText(); } }
        /// <summary>付款金额的格式说明</summary>
        public string AgentNormalIn_Mappings_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>联行号</summary>
        public string AgentNormalIn_Mappings_BankLinkNoOrCNAPSNo { get { return GetText(); } }
        /// <summary>联行号的格式说明</summary>
        public string AgentNormalIn_Mappings_BankLinkNoOrCNAPSNo_RegexDescription { get { return GetText(); } }
        /// <summary>备注</summary>
        public string AgentNormalIn_Mappings_Batch_Addtion { get { return GetText(); } }
        /// <summary>收款行联行号</summary>
        public string AgentNormalIn_Mappings_Batch_BankLinkNo { get { return GetText(); } }
        /// <summary>代收卡类型</summary>
        public string AgentNormalIn_Mappings_Batch_CardType { get { return GetText(); } }
        /// <summary>企业流水号</summary>
        public string AgentNormalIn_Mappings_Batch_CustomerRef { get { return GetText(); } }
        /// <summary>预约日期</summary>
        public string AgentNormalIn_Mappings_Batch_PayDate { get { return GetText(); } }
        /// <summary>收款人账号</summary>
        public string AgentNormalIn_Mappings_Batch_PayeeAccount { get { return GetText(); } }
        /// <summary>收款人名称</summary>
        public string AgentNormalIn_Mappings_Batch_PayeeName { get { return GetText(); } }
        /// <summary>收款人账号的格式说明</summary>
        public string AgentNormalIn_Mappings_PayeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>他行收款行行名的格式说明</summary>
        public string AgentNormalIn_Mappings_PayeeBankName_RegexDescription { get { return GetText(); } }
        /// <summary>收款人名称的格式说明</summary>
        public string AgentNormalIn_Mappings_PayeeName_RegexDescription { get { return GetText(); } }
        /// <summary>付款人账号</summary>
        public string AgentNormalIn_Mappings_PayerAccount { get { return GetText(); } }
        /// <summary>付款行行名</summary>
        public string AgentNormalIn_Mappings_PayerBankName { get { return GetText(); } }
        /// <summary>付款人证件类型</summary>
        public string AgentNormalIn_Mappings_PayerCertifyCardType { get { return GetText(); } }
        /// <summary>付款人证件类型的格式说明</summary>
        public string AgentNormalIn_Mappings_PayerCertifyCardType_RegexDescription { get { return GetText(); } }
        /// <summary>付款人证件号</summary>
        public string AgentNormalIn_Mappings_PayerCertifyNo { get { return GetText(); } }
        /// <summary>付款人证件号的格式说明</summary>
        public string AgentNormalIn_Mappings_PayerCertifyNo_RegexDescription { get { return GetText(); } }
        /// <summary>付款人名称</summary>
        public string AgentNormalIn_Mappings_PayerName { get { return GetText(); } }
        /// <summary>业务流水号（账户流水号）</summary>
        public string AgentNormalIn_Mappings_SerialNo { get { return GetText(); } }
        /// <summary>业务流水号（账户流水号）的格式说明</summary>
        public string AgentNormalIn_Mappings_SerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>用途</summary>
        public string AgentNormalIn_Mappings_Usege { get { return GetText(); } }
        /// <summary>用途的格式说明</summary>
        public string AgentNormalIn_Mappings_Usege_RegexDescription { get { return GetText(); } }
        #endregion

        #region 普通代发
        /// <summary>付款金额</summary>
        public string AgentNormalOut_Mappings_Amount { get { return GetText(); } }
        /// <summary>付款金额的格式说明</summary>
        public string AgentNormalOut_Mappings_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>联行号或行号</summary>
        public string AgentNormalOut_Mappings_BankLinkNoOrCNAPSNo { get { return GetText(); } }
        /// <summary>联行号或行号的格式说明</summary>
        public string AgentNormalOut_Mappings_BankLinkNoOrCNAPSNo_RegexDescription { get { return GetText(); } }
        /// <summary>备注</summary>
        public string AgentNormalOut_Mappings_Batch_Addtion { get { return GetText(); } }
        /// <summary>付款行联行号</summary>
        public string AgentNormalOut_Mappings_Batch_BankLinkNo { get { return GetText(); } }
        /// <summary>代发卡类型</summary>
        public string AgentNormalOut_Mappings_Batch_CardType { get { return GetText(); } }
        /// <summary>企业流水号</summary>
        public string AgentNormalOut_Mappings_Batch_CustomerRef { get { return GetText(); } }
        /// <summary>预约日期</summary>
        public string AgentNormalOut_Mappings_Batch_PayDate { get { return GetText(); } }
        /// <summary>付款人账号</summary>
        public string AgentNormalOut_Mappings_Batch_PayerAccount { get { return GetText(); } }
        /// <summary>付款人名称</summary>
        public string AgentNormalOut_Mappings_Batch_PayerName { get { return GetText(); } }
        /// <summary>账户使用类型</summary>
        public string AgentNormalOut_Mappings_Batch_Usege { get { return GetText(); } }
        /// <summary>收款人账号</summary>
        public string AgentNormalOut_Mappings_PayeeAccount { get { return GetText(); } }
        /// <summary>收款人账号的格式说明</summary>
        public string AgentNormalOut_Mappings_PayeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>他行收款行行名</summary>
        public string AgentNormalOut_Mappings_PayeeBankName { get { return GetText(); } }
        /// <summary>他行收款行行名的格式说明</summary>
        public string AgentNormalOut_Mappings_PayeeBankName_RegexDescription { get { return GetText(); } }
        /// <summary>收款人证件类型</summary>
        public string AgentNormalOut_Mappings_PayeeCertifyCardType { get { return GetText(); } }
        /// <summary>收款人证件类型的格式说明</summary>
        public string AgentNormalOut_Mappings_PayeeCertifyCardType_RegexDescription { get { return GetText(); } }
        /// <summary>收款人证件号</summary>
        public string AgentNormalOut_Mappings_PayeeCertifyNo { get { return GetText(); } }
        /// <summary>收款人证件号的格式说明</summary>
        public string AgentNormalOut_Mappings_PayeeCertifyNo_RegexDescription { get { return GetText(); } }
        /// <summary>收款人名称</summary>
        public string AgentNormalOut_Mappings_PayeeName { get { return GetText(); } }
        /// <summary>收款人名称的格式说明</summary>
        public string AgentNormalOut_Mappings_PayeeName_RegexDescription { get { return GetText(); } }
        /// <summary>用途</summary>
        public string AgentNormalOut_Mappings_Usege { get { return GetText(); } }
        /// <summary>用途的格式说明</summary>
        public string AgentNormalOut_Mappings_Usege_RegexDescription { get { return GetText(); } }
        #endregion

        #region 转换消息
        /// <summary>数据格式转换出错</summary>
        public string DesignMain_Data_Changing_Error { get { return GetText(); } }
        /// <summary>未知文件类型</summary>
        public string DesignMain_FileType_Unknow { get { return GetText(); } }
        /// <summary>文件中无数据</summary>
        public string DesignMain_Has_NoData_ChangeFile { get { return GetText(); } }
        /// <summary>数据格式错误,转换失败</summary>
        public string DesignMain_InvalidDta_ChangeFile_Fail { get { return GetText(); } }
        /// <summary>请选择</summary>
        public string DesignMain_Please_Selection { get { return GetText(); } }
        /// <summary>提交成功</summary>
        public string DesignMain_Submit_Succeed { get { return GetText(); } }
        /// <summary>未知功能模块</summary>
        public string DesignMain_Unknow_AppType { get { return GetText(); } }
        #endregion

        #region 电子汇票
        /// <summary>账户</summary>
        public string ElecTicket_AutoTipExchange_Mappings_Account { get { return GetText(); } }
        /// <summary>账户的格式说明</summary>
        public string ElecTicket_AutoTipExchange_Mappings_Account_RegexDescription { get { return GetText(); } }
        /// <summary>账单号</summary>
        public string ElecTicket_AutoTipExchange_Mappings_BillSerialNo { get { return GetText(); } }
        /// <summary>账单号的格式说明</summary>
        public string ElecTicket_AutoTipExchange_Mappings_BillSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>合同号</summary>
        public string ElecTicket_AutoTipExchange_Mappings_ContactNo { get { return GetText(); } }
        /// <summary>合同号的格式说明</summary>
        public string ElecTicket_AutoTipExchange_Mappings_ContactNo_RegexDescription { get { return GetText(); } }
        /// <summary>承兑人账号</summary>
        public string ElecTicket_AutoTipExchange_Mappings_ExchangeAccount { get { return GetText(); } }
        /// <summary>承兑人账号的格式说明</summary>
        public string ElecTicket_AutoTipExchange_Mappings_ExchangeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>承兑人名称</summary>
        public string ElecTicket_AutoTipExchange_Mappings_ExchangeName { get { return GetText(); } }
        /// <summary>承兑人名称的格式说明</summary>
        public string ElecTicket_AutoTipExchange_Mappings_ExchangeName_RegexDescription { get { return GetText(); } }
        /// <summary>承兑人开户银行</summary>
        public string ElecTicket_AutoTipExchange_Mappings_ExchangeOpenBankName { get { return GetText(); } }
        /// <summary>承兑人开户银行的格式说明</summary>
        public string ElecTicket_AutoTipExchange_Mappings_ExchangeOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>承兑行行号</summary>
        public string ElecTicket_AutoTipExchange_Mappings_ExchangeOpenBankNo { get { return GetText(); } }
        /// <summary>承兑行行号的格式说明</summary>
        public string ElecTicket_AutoTipExchange_Mappings_ExchangeOpenBankNo_RegexDescription { get { return GetText(); } }
        /// <summary>备注</summary>
        public string ElecTicket_AutoTipExchange_Mappings_Note { get { return GetText(); } }
        /// <summary>备注的格式说明</summary>
        public string ElecTicket_AutoTipExchange_Mappings_Note_RegexDescription { get { return GetText(); } }
        /// <summary>电子汇票序列号</summary>
        public string ElecTicket_AutoTipExchange_Mappings_TicketSerialNo { get { return GetText(); } }
        /// <summary>电子汇票序列号的格式说明</summary>
        public string ElecTicket_AutoTipExchange_Mappings_TicketSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>背书人账号</summary>
        public string ElecTicket_BackNoted_Mappings_Account { get { return GetText(); } }
        /// <summary>被背书人账号的格式说明</summary>
        public string ElecTicket_BackNoted_Mappings_Account_RegexDescription { get { return GetText(); } }
        /// <summary>被背书人账户</summary>
        public string ElecTicket_BackNoted_Mappings_BackNotedAccount { get { return GetText(); } }
        /// <summary>被背书人账户的格式说明</summary>
        public string ElecTicket_BackNoted_Mappings_BackNotedAccount_RegexDescription { get { return GetText(); } }
        /// <summary>被背书人</summary>
        public string ElecTicket_BackNoted_Mappings_BackNotedName { get { return GetText(); } }
        /// <summary>被背书人的格式说明</summary>
        public string ElecTicket_BackNoted_Mappings_BackNotedName_RegexDescription { get { return GetText(); } }
        /// <summary>被背书人开户行</summary>
        public string ElecTicket_BackNoted_Mappings_BackNotedOpenBankName { get { return GetText(); } }
        /// <summary>被背书人开户行的格式说明</summary>
        public string ElecTicket_BackNoted_Mappings_BackNotedOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>被背书人开户行行号</summary>
        public string ElecTicket_BackNoted_Mappings_BackNotedOpenBankNo { get { return GetText(); } }
        /// <summary>被背书人开户行行号的格式说明</summary>
        public string ElecTicket_BackNoted_Mappings_BackNotedOpenBankNo_RegexDescription { get { return GetText(); } }
        /// <summary>备注</summary>
        public string ElecTicket_BackNoted_Mappings_Note { get { return GetText(); } }
        /// <summary>备注的格式说明</summary>
        public string ElecTicket_BackNoted_Mappings_Note_RegexDescription { get { return GetText(); } }
        /// <summary>被背书电票序列号</summary>
        public string ElecTicket_BackNoted_Mappings_TicketSerialNo { get { return GetText(); } }
        /// <summary>被背书电票序列号的格式说明</summary>
        public string ElecTicket_BackNoted_Mappings_TicketSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>指定付款账户</summary>
        public string ElecTicket_PayMoney_Mappings_Account { get { return GetText(); } }
        /// <summary>指定付款账户的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_Account_RegexDescription { get { return GetText(); } }
        /// <summary>账单号</summary>
        public string ElecTicket_PayMoney_Mappings_BillSerialNo { get { return GetText(); } }
        /// <summary>账单号的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_BillSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>买断式</summary>
        public string ElecTicket_PayMoney_Mappings_Buyout { get { return GetText(); } }
        /// <summary>清结算方式</summary>
        public string ElecTicket_PayMoney_Mappings_ClearType { get { return GetText(); } }
        /// <summary>清结算方式的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_ClearType_RegexDescription { get { return GetText(); } }
        /// <summary>合同号</summary>
        public string ElecTicket_PayMoney_Mappings_ContactNo { get { return GetText(); } }
        /// <summary>合同号的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_ContactNo_RegexDescription { get { return GetText(); } }
        /// <summary>是否包含垫款</summary>
        public string ElecTicket_PayMoney_Mappings_IsContainMoney { get { return GetText(); } }
        /// <summary>是否包含垫款的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_IsContainMoney_RegexDescription { get { return GetText(); } }
        /// <summary>备注</summary>
        public string ElecTicket_PayMoney_Mappings_Note { get { return GetText(); } }
        /// <summary>备注的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_Note_RegexDescription { get { return GetText(); } }
        /// <summary>付款日期</summary>
        public string ElecTicket_PayMoney_Mappings_PayDate { get { return GetText(); } }
        /// <summary>付款日期的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_PayDate_RegexDescription { get { return GetText(); } }
        /// <summary>指定付款人账户</summary>
        public string ElecTicket_PayMoney_Mappings_PayMoneyAccount { get { return GetText(); } }
        /// <summary>指定付款人账户的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_PayMoneyAccount_RegexDescription { get { return GetText(); } }
        /// <summary>指定付款人银行行名</summary>
        public string ElecTicket_PayMoney_Mappings_PayMoneyOpenBankName { get { return GetText(); } }
        /// <summary>指定付款人银行行名的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_PayMoneyOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>指定付款人连行号</summary>
        public string ElecTicket_PayMoney_Mappings_PayMoneyOpenBankNo { get { return GetText(); } }
        /// <summary>指定付款人连行号的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_PayMoneyOpenBankNo_RegexDescription { get { return GetText(); } }
        /// <summary>指定付款保证金比例</summary>
        public string ElecTicket_PayMoney_Mappings_PayMoneyPercent { get { return GetText(); } }
        /// <summary>指定付款保证金比例的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_PayMoneyPercent_RegexDescription { get { return GetText(); } }
        /// <summary>指定付款方式</summary>
        public string ElecTicket_PayMoney_Mappings_PayMoneyType { get { return GetText(); } }
        /// <summary>指定付款方式的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_PayMoneyType_RegexDescription { get { return GetText(); } }
        /// <summary>协议垫款比例</summary>
        public string ElecTicket_PayMoney_Mappings_ProtocolMoneyPercent { get { return GetText(); } }
        /// <summary>协议垫款比例的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_ProtocolMoneyPercent_RegexDescription { get { return GetText(); } }
        /// <summary>委托指定付款贴现申请人名称</summary>
        public string ElecTicket_PayMoney_Mappings_StickOnName { get { return GetText(); } }
        /// <summary>委托指定付款贴现申请人名称的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_StickOnName_RegexDescription { get { return GetText(); } }
        /// <summary>委托指定付款贴现申请人银行行名</summary>
        public string ElecTicket_PayMoney_Mappings_StickOnOpenBankName { get { return GetText(); } }
        /// <summary>委托指定付款贴现申请人银行行名的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_StickOnOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>委托指定付款贴现申请人连行号</summary>
        public string ElecTicket_PayMoney_Mappings_StickOnOpenBankNo { get { return GetText(); } }
        /// <summary>委托指定付款贴现申请人连行号的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_StickOnOpenBankNo_RegexDescription { get { return GetText(); } }
        /// <summary>委托指定付款贴现申请人账号</summary>
        public string ElecTicket_PayMoney_Mappings_StickOnccount { get { return GetText(); } }
        /// <summary>委托指定付款贴现申请人账号的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_StickOnccount_RegexDescription { get { return GetText(); } }
        /// <summary>指定付款电子汇票序列号</summary>
        public string ElecTicket_PayMoney_Mappings_TicketSerialNo { get { return GetText(); } }
        /// <summary>指定付款电子汇票序列号的格式说明</summary>
        public string ElecTicket_PayMoney_Mappings_TicketSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>出票金额</summary>
        public string ElecTicket_Remit_Mappings_Amount { get { return GetText(); } }
        /// <summary>出票金额的格式说明</summary>
        public string ElecTicket_Remit_Mappings_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>允许质押及强制收票标志</summary>
        public string ElecTicket_Remit_Mappings_CanAutoReceiveTicket { get { return GetText(); } }
        /// <summary>允许质押及强制收票标志的格式说明</summary>
        public string ElecTicket_Remit_Mappings_CanAutoReceiveTicket_RegexDescription { get { return GetText(); } }
        /// <summary>允许自动提示贴现标志</summary>
        public string ElecTicket_Remit_Mappings_CanAutoTipExchange { get { return GetText(); } }
        /// <summary>允许自动提示贴现标志的格式说明</summary>
        public string ElecTicket_Remit_Mappings_CanAutoTipExchange_RegexDescription { get { return GetText(); } }
        /// <summary>允许转让标志</summary>
        public string ElecTicket_Remit_Mappings_CanChange { get { return GetText(); } }
        /// <summary>允许转让标志的格式说明</summary>
        public string ElecTicket_Remit_Mappings_CanChange_RegexDescription { get { return GetText(); } }
        /// <summary>汇票到期日</summary>
        public string ElecTicket_Remit_Mappings_EndDate { get { return GetText(); } }
        /// <summary>汇票到期日的格式说明</summary>
        public string ElecTicket_Remit_Mappings_EndDate_RegexDescription { get { return GetText(); } }
        /// <summary>承兑人账号</summary>
        public string ElecTicket_Remit_Mappings_ExchangeAccount { get { return GetText(); } }
        /// <summary>承兑人账号的格式说明</summary>
        public string ElecTicket_Remit_Mappings_ExchangeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>承兑人名称</summary>
        public string ElecTicket_Remit_Mappings_ExchangeName { get { return GetText(); } }
        /// <summary>承兑人名称的格式说明</summary>
        public string ElecTicket_Remit_Mappings_ExchangeName_RegexDescription { get { return GetText(); } }
        /// <summary>承兑人开户银行</summary>
        public string ElecTicket_Remit_Mappings_ExchangeOpenBankName { get { return GetText(); } }
        /// <summary>承兑人开户银行的格式说明</summary>
        public string ElecTicket_Remit_Mappings_ExchangeOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>承兑人开户行连行号</summary>
        public string ElecTicket_Remit_Mappings_ExchangeOpenBankNo { get { return GetText(); } }
        /// <summary>承兑人开户行连行号的格式说明</summary>
        public string ElecTicket_Remit_Mappings_ExchangeOpenBankNo_RegexDescription { get { return GetText(); } }
        /// <summary>备注</summary>
        public string ElecTicket_Remit_Mappings_Note { get { return GetText(); } }
        /// <summary>备注的格式说明</summary>
        public string ElecTicket_Remit_Mappings_Note_RegexDescription { get { return GetText(); } }
        /// <summary>收款人账号</summary>
        public string ElecTicket_Remit_Mappings_PayeeAccount { get { return GetText(); } }
        /// <summary>收款人账号的格式说明</summary>
        public string ElecTicket_Remit_Mappings_PayeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>收款人名称</summary>
        public string ElecTicket_Remit_Mappings_PayeeName { get { return GetText(); } }
        /// <summary>收款人名称的格式说明</summary>
        public string ElecTicket_Remit_Mappings_PayeeName_RegexDescription { get { return GetText(); } }
        /// <summary>收款行名称</summary>
        public string ElecTicket_Remit_Mappings_PayeeOpenBankName { get { return GetText(); } }
        /// <summary>收款行名称的格式说明</summary>
        public string ElecTicket_Remit_Mappings_PayeeOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行行号</summary>
        public string ElecTicket_Remit_Mappings_PayeeOpenBankNo { get { return GetText(); } }
        /// <summary>收款人开户行行号的格式说明</summary>
        public string ElecTicket_Remit_Mappings_PayeeOpenBankNo_RegexDescription { get { return GetText(); } }
        /// <summary>出票人账号</summary>
        public string ElecTicket_Remit_Mappings_RemitAccount { get { return GetText(); } }
        /// <summary>出票人账号的格式说明</summary>
        public string ElecTicket_Remit_Mappings_RemitAccount_RegexDescription { get { return GetText(); } }
        /// <summary>出票日期</summary>
        public string ElecTicket_Remit_Mappings_RemitDate { get { return GetText(); } }
        /// <summary>出票日期的格式说明</summary>
        public string ElecTicket_Remit_Mappings_RemitDate_RegexDescription { get { return GetText(); } }
        /// <summary>电票类型</summary>
        public string ElecTicket_Remit_Mappings_TicketType { get { return GetText(); } }
        /// <summary>电票类型的格式说明</summary>
        public string ElecTicket_Remit_Mappings_TicketType_RegexDescription { get { return GetText(); } }
        #endregion

        #region 电票池
        /// <summary>电票金额</summary>
        public string ElecTicketPool_Amount { get { return GetText(); } }
        /// <summary>电票金额的格式说明</summary>
        public string ElecTicketPool_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>业务类型</summary>
        public string ElecTicketPool_BusinessType { get { return GetText(); } }
        /// <summary>业务类型的格式说明</summary>
        public string ElecTicketPool_BusinessType_RegexDescription { get { return GetText(); } }
        /// <summary>电票业务客户编号</summary>
        public string ElecTicketPool_CustomerRef { get { return GetText(); } }
        /// <summary>电票业务客户编号的格式说明</summary>
        public string ElecTicketPool_CustomerRef_RegexDescription { get { return GetText(); } }
        /// <summary>电票序列号</summary>
        public string ElecTicketPool_ElecTicketSerialNo { get { return GetText(); } }
        /// <summary>电票序列号的格式说明</summary>
        public string ElecTicketPool_ElecTicketSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>票据类型</summary>
        public string ElecTicketPool_ElecTicketType { get { return GetText(); } }
        /// <summary>到期日</summary>
        public string ElecTicketPool_EndDate { get { return GetText(); } }
        /// <summary>是否到期委托提示</summary>
        public string ElecTicketPool_EndDateOperate { get { return GetText(); } }
        /// <summary>是否到期委托提示的格式说明</summary>
        public string ElecTicketPool_EndDateOperate_RegexDescription { get { return GetText(); } }
        /// <summary>到期日的格式说明</summary>
        public string ElecTicketPool_EndDate_RegexDescription { get { return GetText(); } }
        /// <summary>承兑人账号</summary>
        public string ElecTicketPool_ExchangeAccount { get { return GetText(); } }
        /// <summary>承兑人账号的格式说明</summary>
        public string ElecTicketPool_ExchangeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>承兑行</summary>
        public string ElecTicketPool_ExchangeBank { get { return GetText(); } }
        /// <summary>承兑人开户行名称</summary>
        public string ElecTicketPool_ExchangeBankName { get { return GetText(); } }
        /// <summary>承兑人开户行名称的格式说明</summary>
        public string ElecTicketPool_ExchangeBankName_RegexDescription { get { return GetText(); } }
        /// <summary>承兑人开户行行号</summary>
        public string ElecTicketPool_ExchangeBankNo { get { return GetText(); } }
        /// <summary>承兑人开户行行号的格式说明</summary>
        public string ElecTicketPool_ExchangeBankNo_RegexDescription { get { return GetText(); } }
        /// <summary>票据交易所的格式说明</summary>
        public string ElecTicketPool_ExchangeBank_RegexDescription { get { return GetText(); } }
        /// <summary>承兑日</summary>
        public string ElecTicketPool_ExchangeDate { get { return GetText(); } }
        /// <summary>承兑日的格式说明</summary>
        public string ElecTicketPool_ExchangeDate_RegexDescription { get { return GetText(); } }
        /// <summary>承兑人名称</summary>
        public string ElecTicketPool_ExchangeName { get { return GetText(); } }
        /// <summary>承兑人名称的格式说明</summary>
        public string ElecTicketPool_ExchangeName_RegexDescription { get { return GetText(); } }
        /// <summary>承兑行名称</summary>
        public string ElecTicketPool_ExchangeOpenBankName { get { return GetText(); } }
        /// <summary>承兑行名称的格式说明</summary>
        public string ElecTicketPool_ExchangeOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>承兑行行号</summary>
        public string ElecTicketPool_ExchangeOpenBankNo { get { return GetText(); } }
        /// <summary>承兑行行号的格式说明</summary>
        public string ElecTicketPool_ExchangeOpenBankNo_RegexDescription { get { return GetText(); } }
        /// <summary>收款人账号</summary>
        public string ElecTicketPool_PayeeAccount { get { return GetText(); } }
        /// <summary>收款人账号的格式说明</summary>
        public string ElecTicketPool_PayeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>收款人</summary>
        public string ElecTicketPool_PayeeName { get { return GetText(); } }
        /// <summary>收款人的格式说明</summary>
        public string ElecTicketPool_PayeeName_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行</summary>
        public string ElecTicketPool_PayeeOpenBankName { get { return GetText(); } }
        /// <summary>收款人开户行的格式说明</summary>
        public string ElecTicketPool_PayeeOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行行号</summary>
        public string ElecTicketPool_PayeeOpenBankNo { get { return GetText(); } }
        /// <summary>收款人开户行行号的格式说明</summary>
        public string ElecTicketPool_PayeeOpenBankNo_RegexDescription { get { return GetText(); } }
        /// <summary>前手背书人全称</summary>
        public string ElecTicketPool_PreBackNotedPerson { get { return GetText(); } }
        /// <summary>前手背书人全称的格式说明</summary>
        public string ElecTicketPool_PreBackNotedPerson_RegexDescription { get { return GetText(); } }
        /// <summary>出票人银行账号</summary>
        public string ElecTicketPool_RemitAccount { get { return GetText(); } }
        /// <summary>出票人银行账号的格式说明</summary>
        public string ElecTicketPool_RemitAccount_RegexDescription { get { return GetText(); } }
        /// <summary>出票日</summary>
        public string ElecTicketPool_RemitDate { get { return GetText(); } }
        /// <summary>出票日的格式说明</summary>
        public string ElecTicketPool_RemitDate_RegexDescription { get { return GetText(); } }
        /// <summary>出票人名称</summary>
        public string ElecTicketPool_RemitName { get { return GetText(); } }
        /// <summary>出票人名称的格式说明</summary>
        public string ElecTicketPool_RemitName_RegexDescription { get { return GetText(); } }
        #endregion

        #region 主窗体标题
        /// <summary>示例金融批量文件制作工具（Bar版）</summary>
        public string FrmMain_Bar_Text { get { return GetText(); } }
        /// <summary>示例金融批量文件制作工具</summary>
        public string FrmMain_Text { get { return GetText(); } }
        #endregion

        #region 提示消息
        /// <summary>数据项有缺失或数据格式非法,文件打开失败</summary>
        public string Information_DataFieldMissing_OpenFile_Fail { get { return GetText(); } }
        /// <summary>第{0}行中 {1} 数据格式有误</summary>
        public string Information_Field_InvalidData_InRow { get { return GetText(); } }
        /// <summary>文件打开失败</summary>
        public string Information_OpenFile_Fail { get { return GetText(); } }
        /// <summary>请输入</summary>
        public string Information_Please_Input { get { return GetText(); } }
        /// <summary>请选择</summary>
        public string Information_Please_Select { get { return GetText(); } }
        /// <summary>请选择业务类型</summary>
        public string Information_Select_BusinessType { get { return GetText(); } }
        #endregion

        #region 主动调拨
        /// <summary>收款账户</summary>
        public string InitiativeAllot_AccountIn { get { return GetText(); } }
        /// <summary>收款账户的格式说明</summary>
        public string InitiativeAllot_AccountIn_RegexDescription { get { return GetText(); } }
        /// <summary>付款账户</summary>
        public string InitiativeAllot_AccountOut { get { return GetText(); } }
        /// <summary>付款账户的格式说明</summary>
        public string InitiativeAllot_AccountOut_RegexDescription { get { return GetText(); } }
        /// <summary>附言</summary>
        public string InitiativeAllot_Addition { get { return GetText(); } }
        /// <summary>附言的格式说明</summary>
        public string InitiativeAllot_Addition_RegexDescription { get { return GetText(); } }
        /// <summary>调拨金额</summary>
        public string InitiativeAllot_Amount { get { return GetText(); } }
        /// <summary>调拨金额的格式说明</summary>
        public string InitiativeAllot_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>调拨日期</summary>
        public string InitiativeAllot_Batch_PayDate { get { return GetText(); } }
        /// <summary>协议号</summary>
        public string InitiativeAllot_Batch_ProtecolNo { get { return GetText(); } }
        /// <summary>币种</summary>
        public string InitiativeAllot_CashType { get { return GetText(); } }
        /// <summary>收款账户名</summary>
        public string InitiativeAllot_NameIn { get { return GetText(); } }
        /// <summary>收款账户名的格式说明</summary>
        public string InitiativeAllot_NameIn_RegexDescription { get { return GetText(); } }
        /// <summary>付款账户名称</summary>
        public string InitiativeAllot_NameOut { get { return GetText(); } }
        /// <summary>付款账户名称的格式说明</summary>
        public string InitiativeAllot_NameOut_RegexDescription { get { return GetText(); } }
        #endregion

        #region 预处理转账
        /// <summary>批次流水号</summary>
        public string Preproccess_BatchTradeSerialNo { get { return GetText(); } }
        /// <summary>批次流水号的格式说明</summary>
        public string Preproccess_BatchTradeSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>币种</summary>
        public string Preproccess_CashType { get { return GetText(); } }
        /// <summary>币种的格式说明</summary>
        public string Preproccess_CashType_RegexDescription { get { return GetText(); } }
        /// <summary>业务用途</summary>
        public string Preproccess_Content { get { return GetText(); } }
        /// <summary>业务用途的格式说明</summary>
        public string Preproccess_Content_RegexDescription { get { return GetText(); } }
        /// <summary>关联人账户</summary>
        public string Preproccess_InvolvedAccount { get { return GetText(); } }
        /// <summary>关联人账户的格式说明</summary>
        public string Preproccess_InvolvedAccount_RegexDescription { get { return GetText(); } }
        /// <summary>关联人名称</summary>
        public string Preproccess_InvolvedName { get { return GetText(); } }
        /// <summary>关联人名称的格式说明</summary>
        public string Preproccess_InvolvedName_RegexDescription { get { return GetText(); } }
        /// <summary>主账户</summary>
        public string Preproccess_MainAccount { get { return GetText(); } }
        /// <summary>主账户的格式说明</summary>
        public string Preproccess_MainAccount_RegexDescription { get { return GetText(); } }
        /// <summary>预处理账户</summary>
        public string Preproccess_PreproccessAccount { get { return GetText(); } }
        /// <summary>预处理账户的格式说明</summary>
        public string Preproccess_PreproccessAccount_RegexDescription { get { return GetText(); } }
        /// <summary>预处理账户当前余额</summary>
        public string Preproccess_PreproccessAmount { get { return GetText(); } }
        /// <summary>预处理账户当前余额的格式说明</summary>
        public string Preproccess_PreproccessAmount_RegexDescription { get { return GetText(); } }
        /// <summary>预处理账户名称</summary>
        public string Preproccess_PreproccessName { get { return GetText(); } }
        /// <summary>预处理账户名称的格式说明</summary>
        public string Preproccess_PreproccessName_RegexDescription { get { return GetText(); } }
        /// <summary>交易金额</summary>
        public string Preproccess_TradeAmount { get { return GetText(); } }
        /// <summary>交易金额的格式说明</summary>
        public string Preproccess_TradeAmount_RegexDescription { get { return GetText(); } }
        /// <summary>交易日期</summary>
        public string Preproccess_TradeDate { get { return GetText(); } }
        /// <summary>交易日期的格式说明</summary>
        public string Preproccess_TradeDate_RegexDescription { get { return GetText(); } }
        /// <summary>交易流水号</summary>
        public string Preproccess_TradeSerialNo { get { return GetText(); } }
        /// <summary>交易流水号的格式说明</summary>
        public string Preproccess_TradeSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>记账账户</summary>
        public string Preproccess_VirtualAccount { get { return GetText(); } }
        /// <summary>记账账户的格式说明</summary>
        public string Preproccess_VirtualAccount_RegexDescription { get { return GetText(); } }
        #endregion

        #region 设置
        /// <summary>请选择业务类型</summary>
        public string Settings_CommonData_Select_BusinessType { get { return GetText(); } }
        /// <summary>收款人账号</summary>
        public string Settings_PayeeMsg_Payee_Account { get { return GetText(); } }
        /// <summary>收款人账号的格式说明</summary>
        public string Settings_PayeeMsg_Payee_Account_RegexDescription { get { return GetText(); } }
        /// <summary>收款人地址</summary>
        public string Settings_PayeeMsg_Payee_Address { get { return GetText(); } }
        /// <summary>收款人地址的格式说明</summary>
        public string Settings_PayeeMsg_Payee_Address_RegexDescription { get { return GetText(); } }
        /// <summary>收款人银行类型</summary>
        public string Settings_PayeeMsg_Payee_BankType { get { return GetText(); } }
        /// <summary>收款人银行类型的格式说明</summary>
        public string Settings_PayeeMsg_Payee_BankType_RegexDescription { get { return GetText(); } }
        /// <summary>格式说明</summary>
        public string Settings_PayeeMsg_Payee_CadeNumber_RegexDescription { get { return GetText(); } }
        /// <summary>格式说明</summary>
        public string Settings_PayeeMsg_Payee_CadeType_RegexDescription { get { return GetText(); } }
        /// <summary>收款人证件号码</summary>
        public string Settings_PayeeMsg_Payee_CertifyCardNo { get { return GetText(); } }
        /// <summary>收款人证件类型</summary>
        public string Settings_PayeeMsg_Payee_CertifyCardType { get { return GetText(); } }
        /// <summary>清算行名称</summary>
        public string Settings_PayeeMsg_Payee_ClearBankName { get { return GetText(); } }
        /// <summary>清算行名称的格式说明</summary>
        public string Settings_PayeeMsg_Payee_ClearBankName_RegexDescription { get { return GetText(); } }
        /// <summary>收款人Email</summary>
        public string Settings_PayeeMsg_Payee_Email { get { return GetText(); } }
        /// <summary>收款人Email的格式说明</summary>
        public string Settings_PayeeMsg_Payee_Email_RegexDescription { get { return GetText(); } }
        /// <summary>收款人传真号</summary>
        public string Settings_PayeeMsg_Payee_Fax { get { return GetText(); } }
        /// <summary>收款人传真号的格式说明</summary>
        public string Settings_PayeeMsg_Payee_Fax_RegexDescription { get { return GetText(); } }
        /// <summary>收款人名称</summary>
        public string Settings_PayeeMsg_Payee_Name { get { return GetText(); } }
        /// <summary>收款人名称的格式说明</summary>
        public string Settings_PayeeMsg_Payee_Name_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行名称</summary>
        public string Settings_PayeeMsg_Payee_OpenBankName { get { return GetText(); } }
        /// <summary>收款人开户行名称的格式说明</summary>
        public string Settings_PayeeMsg_Payee_OpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>收款人编号</summary>
        public string Settings_PayeeMsg_Payee_SerialNo { get { return GetText(); } }
        /// <summary>收款人编号的格式说明</summary>
        public string Settings_PayeeMsg_Payee_SerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>收款人手机号</summary>
        public string Settings_PayeeMsg_Payee_Telephone { get { return GetText(); } }
        /// <summary>收款人手机号的格式说明</summary>
        public string Settings_PayeeMsg_Payee_Telephone_RegexDescription { get { return GetText(); } }
        /// <summary>收款人账户类型</summary>
        public string Settings_PayeeMsg_Select_AccountType { get { return GetText(); } }
        /// <summary>收款人账户类型的格式说明</summary>
        public string Settings_PayeeMsg_Select_AccountType_RegexDescription { get { return GetText(); } }
        #endregion

        #region 供应链融资申请
        /// <summary>惠贷+协议编号</summary>
        public string SpplyFinancingApply_AgrementNo { get { return GetText(); } }
        /// <summary>惠贷+协议编号的格式说明</summary>
        public string SpplyFinancingApply_AgrementNo_RegexDescription { get { return GetText(); } }
        /// <summary>贷款申请金额</summary>
        public string SpplyFinancingApply_ApplyAmount { get { return GetText(); } }
        /// <summary>贷款申请金额的格式说明</summary>
        public string SpplyFinancingApply_ApplyAmount_RegexDescription { get { return GetText(); } }
        /// <summary>贷款天数</summary>
        public string SpplyFinancingApply_ApplyDays { get { return GetText(); } }
        /// <summary>贷款天数的格式说明</summary>
        public string SpplyFinancingApply_ApplyDays_RegexDescription { get { return GetText(); } }
        /// <summary>币种</summary>
        public string SpplyFinancingApply_CashType { get { return GetText(); } }
        /// <summary>币种的格式说明</summary>
        public string SpplyFinancingApply_CashType_RegexDescription { get { return GetText(); } }
        /// <summary>合同/订单号</summary>
        public string SpplyFinancingApply_ContractOrOrderNo { get { return GetText(); } }
        /// <summary>合同/订单号的格式说明</summary>
        public string SpplyFinancingApply_ContractOrOrderNo_RegexDescription { get { return GetText(); } }
        /// <summary>交货日期</summary>
        public string SpplyFinancingApply_DeliveryDate { get { return GetText(); } }
        /// <summary>交货日期的格式说明</summary>
        public string SpplyFinancingApply_DeliveryDate_RegexDescription { get { return GetText(); } }
        /// <summary>货物描述</summary>
        public string SpplyFinancingApply_GoodsDesc { get { return GetText(); } }
        /// <summary>货物描述的格式说明</summary>
        public string SpplyFinancingApply_GoodsDesc_RegexDescription { get { return GetText(); } }
        /// <summary>利率浮动类型</summary>
        public string SpplyFinancingApply_InterestFloatType { get { return GetText(); } }
        /// <summary>利率浮动类型的格式说明</summary>
        public string SpplyFinancingApply_InterestFloatType_RegexDescription { get { return GetText(); } }
        /// <summary>利率浮动百分比</summary>
        public string SpplyFinancingApply_InterestFloatingPercent { get { return GetText(); } }
        /// <summary>利率浮动百分比的格式说明</summary>
        public string SpplyFinancingApply_InterestFloatingPercent_RegexDescription { get { return GetText(); } }
        /// <summary>合同/订单金额</summary>
        public string SpplyFinancingApply_OrderAmount { get { return GetText(); } }
        /// <summary>合同/订单金额的格式说明</summary>
        public string SpplyFinancingApply_OrderAmount_RegexDescription { get { return GetText(); } }
        /// <summary>合同/订单签署日期</summary>
        public string SpplyFinancingApply_OrderDate { get { return GetText(); } }
        /// <summary>合同/订单签署日期的格式说明</summary>
        public string SpplyFinancingApply_OrderDate_RegexDescription { get { return GetText(); } }
        /// <summary>进项票号码</summary>
        public string SpplyFinancingApply_ReceiptNo { get { return GetText(); } }
        /// <summary>进项票号码的格式说明</summary>
        public string SpplyFinancingApply_ReceiptNo_RegexDescription { get { return GetText(); } }
        /// <summary>货物承运风险函编号</summary>
        public string SpplyFinancingApply_RiskTakingLetterNo { get { return GetText(); } }
        /// <summary>货物承运风险函编号的格式说明</summary>
        public string SpplyFinancingApply_RiskTakingLetterNo_RegexDescription { get { return GetText(); } }
        /// <summary>结算方式</summary>
        public string SpplyFinancingApply_SettlementType { get { return GetText(); } }
        /// <summary>结算方式的格式说明</summary>
        public string SpplyFinancingApply_SettlementType_RegexDescription { get { return GetText(); } }
        /// <summary>增值税发票号码</summary>
        public string SpplyFinancingApply_TaxInvoiceNo { get { return GetText(); } }
        /// <summary>增值税发票号码的格式说明</summary>
        public string SpplyFinancingApply_TaxInvoiceNo_RegexDescription { get { return GetText(); } }
        #endregion

        #region 应收账款
        /// <summary>金额</summary>
        public string SpplyFinancingBill_Amount { get { return GetText(); } }
        /// <summary>金额的格式说明</summary>
        public string SpplyFinancingBill_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>出账日期</summary>
        public string SpplyFinancingBill_BillDate { get { return GetText(); } }
        /// <summary>出账日期的格式说明</summary>
        public string SpplyFinancingBill_BillDate_RegexDescription { get { return GetText(); } }
        /// <summary>账单交易流水号</summary>
        public string SpplyFinancingBill_BillSerialNo { get { return GetText(); } }
        /// <summary>账单交易流水号的格式说明</summary>
        public string SpplyFinancingBill_BillSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>币种</summary>
        public string SpplyFinancingBill_CashType { get { return GetText(); } }
        /// <summary>币种的格式说明</summary>
        public string SpplyFinancingBill_CashType_RegexDescription { get { return GetText(); } }
        /// <summary>合同号</summary>
        public string SpplyFinancingBill_ContractNo { get { return GetText(); } }
        /// <summary>合同号的格式说明</summary>
        public string SpplyFinancingBill_ContractNo_RegexDescription { get { return GetText(); } }
        /// <summary>买方客户名称</summary>
        public string SpplyFinancingBill_CustomerName_Purchase { get { return GetText(); } }
        /// <summary>客户名称的格式说明</summary>
        public string SpplyFinancingBill_CustomerName_RegexDescription { get { return GetText(); } }
        /// <summary>卖方客户名称</summary>
        public string SpplyFinancingBill_CustomerName_Seller { get { return GetText(); } }
        /// <summary>买方客户号</summary>
        public string SpplyFinancingBill_CustomerNo_Purchase { get { return GetText(); } }
        /// <summary>客户号的格式说明</summary>
        public string SpplyFinancingBill_CustomerNo_RegexDescription { get { return GetText(); } }
        /// <summary>卖方客户号</summary>
        public string SpplyFinancingBill_CustomerNo_Seller { get { return GetText(); } }
        /// <summary>到期日期</summary>
        public string SpplyFinancingBill_EndDate { get { return GetText(); } }
        /// <summary>到期日期的格式说明</summary>
        public string SpplyFinancingBill_EndDate_RegexDescription { get { return GetText(); } }
        /// <summary>起始日期</summary>
        public string SpplyFinancingBill_StartDate { get { return GetText(); } }
        /// <summary>起始日期的格式说明</summary>
        public string SpplyFinancingBill_StartDate_RegexDescription { get { return GetText(); } }
        #endregion

        #region 订单维护
        /// <summary>金额</summary>
        public string SpplyFinancingOrder_Amount { get { return GetText(); } }
        /// <summary>金额的格式说明</summary>
        public string SpplyFinancingOrder_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>币种</summary>
        public string SpplyFinancingOrder_CashType { get { return GetText(); } }
        /// <summary>币种的格式说明</summary>
        public string SpplyFinancingOrder_CashType_RegexDescription { get { return GetText(); } }
        /// <summary>客户名称</summary>
        public string SpplyFinancingOrder_CustomerName_Purchase { get { return GetText(); } }
        /// <summary>客户名称的格式说明</summary>
        public string SpplyFinancingOrder_CustomerName_Purchase_RegexDescription { get { return GetText(); } }
        /// <summary>客户号</summary>
        public string SpplyFinancingOrder_CustomerNo_Seller { get { return GetText(); } }
        /// <summary>客户号的格式说明</summary>
        public string SpplyFinancingOrder_CustomerNo_Seller_RegexDescription { get { return GetText(); } }
        /// <summary>ERP供应商代码</summary>
        public string SpplyFinancingOrder_ERPCode_Seller { get { return GetText(); } }
        /// <summary>ERP供应商代码的格式说明</summary>
        public string SpplyFinancingOrder_ERPCode_Seller_RegexDescription { get { return GetText(); } }
        /// <summary>订单号</summary>
        public string SpplyFinancingOrder_OrderNo { get { return GetText(); } }
        /// <summary>订单号的格式说明</summary>
        public string SpplyFinancingOrder_OrderNo_RegexDescription { get { return GetText(); } }
        /// <summary>预计买方付款日期</summary>
        public string SpplyFinancingOrder_PayDate_Purchase { get { return GetText(); } }
        /// <summary>付款日期的格式说明</summary>
        public string SpplyFinancingOrder_PayDate_RegexDescription { get { return GetText(); } }
        /// <summary>预计付款日期</summary>
        public string SpplyFinancingOrder_PayDate_Seller { get { return GetText(); } }
        #endregion

        #region 订单管理
        /// <summary>本次订单付款金额</summary>
        public string SpplyFinancingOrderMgr_PayAmountForThisTime { get { return GetText(); } }
        #endregion

        #region 应付账款收款
        /// <summary>本次认领金额</summary>
        public string SpplyFinancingPayOrReceipt_AmountThisTime { get { return GetText(); } }
        /// <summary>本次认领金额的格式说明</summary>
        public string SpplyFinancingPayOrReceipt_AmountThisTime_RegexDescription { get { return GetText(); } }
        /// <summary>账单交易流水号</summary>
        public string SpplyFinancingPayOrReceipt_BillSerialNo { get { return GetText(); } }
        /// <summary>账单交易流水号的格式说明</summary>
        public string SpplyFinancingPayOrReceipt_BillSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>币种</summary>
        public string SpplyFinancingPayOrReceipt_CashType { get { return GetText(); } }
        /// <summary>币种的格式说明</summary>
        public string SpplyFinancingPayOrReceipt_CashType_RegexDescription { get { return GetText(); } }
        /// <summary>客户名称</summary>
        public string SpplyFinancingPayOrReceipt_CustomerName { get { return GetText(); } }
        /// <summary>客户名称的格式说明</summary>
        public string SpplyFinancingPayOrReceipt_CustomerName_RegexDescription { get { return GetText(); } }
        /// <summary>客户号</summary>
        public string SpplyFinancingPayOrReceipt_CustomerNo { get { return GetText(); } }
        /// <summary>客户号的格式说明</summary>
        public string SpplyFinancingPayOrReceipt_CustomerNo_RegexDescription { get { return GetText(); } }
        #endregion

        #region 提示语
        /// <summary>可输入收款人账号中任意连续6位数字查询常用收款人</summary>
        public string Tips_Pyaee_6Numbers { get { return GetText(); } }
        #endregion

        #region 汇款
        /// <summary>附言</summary>
        public string Transfer_Mappings_Addtion { get { return GetText(); } }
        /// <summary>附言的格式说明</summary>
        public string Transfer_Mappings_Addtion_RegexDescription { get { return GetText(); } }
        /// <summary>付款金额</summary>
        public string Transfer_Mappings_Amount { get { return GetText(); } }
        /// <summary>付款金额的格式说明</summary>
        public string Transfer_Mappings_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>联行号</summary>
        public string Transfer_Mappings_CNAPSNo { get { return GetText(); } }
        /// <summary>联行号的格式说明</summary>
        public string Transfer_Mappings_CNAPSNo_RegexDescription { get { return GetText(); } }
        /// <summary>客户编号</summary>
        public string Transfer_Mappings_CustomerRef { get { return GetText(); } }
        /// <summary>客户编号的格式说明</summary>
        public string Transfer_Mappings_CustomerRef_RegexDescription { get { return GetText(); } }
        /// <summary>收款人Email</summary>
        public string Transfer_Mappings_Email { get { return GetText(); } }
        /// <summary>收款人Email的格式说明</summary>
        public string Transfer_Mappings_Email_RegexDescription { get { return GetText(); } }
        /// <summary>本后付标识</summary>
        public string Transfer_Mappings_IsRALTAVIOFlag { get { return GetText(); } }
        /// <summary>本后付标识的格式说明</summary>
        public string Transfer_Mappings_IsRALTAVIOFlag_RegexDescription { get { return GetText(); } }
        /// <summary>操作序列号</summary>
        public string Transfer_Mappings_OperateOrder { get { return GetText(); } }
        /// <summary>操作序列号的格式说明</summary>
        public string Transfer_Mappings_OperateOrder_RegexDescription { get { return GetText(); } }
        /// <summary>期望交易日期</summary>
        public string Transfer_Mappings_PayDate { get { return GetText(); } }
        /// <summary>期望交易日期的格式说明</summary>
        public string Transfer_Mappings_PayDate_RegexDescription { get { return GetText(); } }
        /// <summary>扣费账户</summary>
        public string Transfer_Mappings_PayFeeAccount { get { return GetText(); } }
        /// <summary>扣费账户的格式说明</summary>
        public string Transfer_Mappings_PayFeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>收款人账号</summary>
        public string Transfer_Mappings_PayeeAccount { get { return GetText(); } }
        /// <summary>收款人账号的格式说明</summary>
        public string Transfer_Mappings_PayeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>收款人名称</summary>
        public string Transfer_Mappings_PayeeName { get { return GetText(); } }
        /// <summary>收款人名称的格式说明</summary>
        public string Transfer_Mappings_PayeeName_RegexDescription { get { return GetText(); } }
        /// <summary>开户行</summary>
        public string Transfer_Mappings_PayeeOpenBankName { get { return GetText(); } }
        /// <summary>开户行的格式说明</summary>
        public string Transfer_Mappings_PayeeOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>付款人账号</summary>
        public string Transfer_Mappings_PayerAccount { get { return GetText(); } }
        /// <summary>付款人账号的格式说明</summary>
        public string Transfer_Mappings_PayerAccount_RegexDescription { get { return GetText(); } }
        /// <summary>附言</summary>
        public string Transfer_OverBankIn_Mappings_Addtion { get { return GetText(); } }
        /// <summary>附言的格式说明</summary>
        public string Transfer_OverBankIn_Mappings_Addtion_RegexDescription { get { return GetText(); } }
        /// <summary>金额</summary>
        public string Transfer_OverBankIn_Mappings_Amount { get { return GetText(); } }
        /// <summary>金额的格式说明</summary>
        public string Transfer_OverBankIn_Mappings_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>业务类型</summary>
        public string Transfer_OverBankIn_Mappings_BusinessType { get { return GetText(); } }
        /// <summary>业务类型的格式说明</summary>
        public string Transfer_OverBankIn_Mappings_BusinessType_RegexDescription { get { return GetText(); } }
        /// <summary>客户编号</summary>
        public string Transfer_OverBankIn_Mappings_CutomerRef { get { return GetText(); } }
        /// <summary>客户编号的格式说明</summary>
        public string Transfer_OverBankIn_Mappings_CutomerRef_RegexDescription { get { return GetText(); } }
        /// <summary>交易时间</summary>
        public string Transfer_OverBankIn_Mappings_PayDateTime { get { return GetText(); } }
        /// <summary>交易时间的格式说明</summary>
        public string Transfer_OverBankIn_Mappings_PayDateTime_RegexDescription { get { return GetText(); } }
        /// <summary>支付协议号</summary>
        public string Transfer_OverBankIn_Mappings_PayProtecolNo { get { return GetText(); } }
        /// <summary>缴费流水号的格式说明</summary>
        public string Transfer_OverBankIn_Mappings_PaySerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>收款人账号</summary>
        public string Transfer_OverBankIn_Mappings_PayeeAccount { get { return GetText(); } }
        /// <summary>收款人账号的格式说明</summary>
        public string Transfer_OverBankIn_Mappings_PayeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>付款人账号</summary>
        public string Transfer_OverBankIn_Mappings_PayerAccount { get { return GetText(); } }
        /// <summary>付款人账号的格式说明</summary>
        public string Transfer_OverBankIn_Mappings_PayerAccount_RegexDescription { get { return GetText(); } }
        /// <summary>付款行行名</summary>
        public string Transfer_OverBankIn_Mappings_PayerBankName { get { return GetText(); } }
        /// <summary>付款行行名的格式说明</summary>
        public string Transfer_OverBankIn_Mappings_PayerBankName_RegexDescription { get { return GetText(); } }
        /// <summary>付款人名称</summary>
        public string Transfer_OverBankIn_Mappings_PayerName { get { return GetText(); } }
        /// <summary>付款人名称的格式说明</summary>
        public string Transfer_OverBankIn_Mappings_PayerName_RegexDescription { get { return GetText(); } }
        /// <summary>附言</summary>
        public string Transfer_OverBankOut_Mappings_Addtion { get { return GetText(); } }
        /// <summary>附言的格式说明</summary>
        public string Transfer_OverBankOut_Mappings_Addtion_RegexDescription { get { return GetText(); } }
        /// <summary>付款金额</summary>
        public string Transfer_OverBankOut_Mappings_Amount { get { return GetText(); } }
        /// <summary>付款金额的格式说明</summary>
        public string Transfer_OverBankOut_Mappings_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>客户编号</summary>
        public string Transfer_OverBankOut_Mappings_CutomerRef { get { return GetText(); } }
        /// <summary>客户编号的格式说明</summary>
        public string Transfer_OverBankOut_Mappings_CutomerRef_RegexDescription { get { return GetText(); } }
        /// <summary>收款人Email</summary>
        public string Transfer_OverBankOut_Mappings_Email { get { return GetText(); } }
        /// <summary>收款人Email的格式说明</summary>
        public string Transfer_OverBankOut_Mappings_Email_RegexDescription { get { return GetText(); } }
        /// <summary>操作序列号</summary>
        public string Transfer_OverBankOut_Mappings_OperateOrder { get { return GetText(); } }
        /// <summary>操作序列号的格式说明</summary>
        public string Transfer_OverBankOut_Mappings_OperateOrder_RegexDescription { get { return GetText(); } }
        /// <summary>期望交易日期</summary>
        public string Transfer_OverBankOut_Mappings_PayDate { get { return GetText(); } }
        /// <summary>期望交易日期的格式说明</summary>
        public string Transfer_OverBankOut_Mappings_PayDate_RegexDescription { get { return GetText(); } }
        /// <summary>扣费账户</summary>
        public string Transfer_OverBankOut_Mappings_PayFeeAccount { get { return GetText(); } }
        /// <summary>扣费账户的格式说明</summary>
        public string Transfer_OverBankOut_Mappings_PayFeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>收款人账号</summary>
        public string Transfer_OverBankOut_Mappings_PayeeAccount { get { return GetText(); } }
        /// <summary>收款人账号的格式说明</summary>
        public string Transfer_OverBankOut_Mappings_PayeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>收款行行名</summary>
        public string Transfer_OverBankOut_Mappings_PayeeBankName { get { return GetText(); } }
        /// <summary>收款行行名的格式说明</summary>
        public string Transfer_OverBankOut_Mappings_PayeeBankName_RegexDescription { get { return GetText(); } }
        /// <summary>收款行清算行号</summary>
        public string Transfer_OverBankOut_Mappings_PayeeClearBankNo { get { return GetText(); } }
        /// <summary>收款行清算行号的格式说明</summary>
        public string Transfer_OverBankOut_Mappings_PayeeClearBankNo_RegexDescription { get { return GetText(); } }
        /// <summary>收款人名称</summary>
        public string Transfer_OverBankOut_Mappings_PayeeName { get { return GetText(); } }
        /// <summary>收款人名称的格式说明</summary>
        public string Transfer_OverBankOut_Mappings_PayeeName_RegexDescription { get { return GetText(); } }
        /// <summary>付款人账号</summary>
        public string Transfer_OverBankOut_Mappings_PayerAccount { get { return GetText(); } }
        /// <summary>付款人账号的格式说明</summary>
        public string Transfer_OverBankOut_Mappings_PayerAccount_RegexDescription { get { return GetText(); } }
        #endregion

        #region 境外汇款
        /// <summary>第一笔交易金额</summary>
        public string TransferGlobal_AmountF { get { return GetText(); } }
        /// <summary>第一笔交易金额的格式说明</summary>
        public string TransferGlobal_AmountF_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>第一笔交易金额的格式说明</summary>
        public string TransferGlobal_AmountF_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>第一笔交易金额的格式说明</summary>
        public string TransferGlobal_AmountF_RegexDescription { get { return GetText(); } }
        /// <summary>第二笔交易金额</summary>
        public string TransferGlobal_AmountS { get { return GetText(); } }
        /// <summary>第二笔交易金额的格式说明</summary>
        public string TransferGlobal_AmountS_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>第二笔交易金额的格式说明</summary>
        public string TransferGlobal_AmountS_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>第二笔交易金额的格式说明</summary>
        public string TransferGlobal_AmountS_RegexDescription { get { return GetText(); } }
        /// <summary>承担费用类型</summary>
        public string TransferGlobal_AssumeFeeType { get { return GetText(); } }
        /// <summary>承担费用类型的格式说明</summary>
        public string TransferGlobal_AssumeFeeType_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>承担费用类型的格式说明</summary>
        public string TransferGlobal_AssumeFeeType_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>承担费用类型的格式说明</summary>
        public string TransferGlobal_AssumeFeeType_Country_RegexDescription { get { return GetText(); } }
        /// <summary>承担费用类型的格式说明</summary>
        public string TransferGlobal_AssumeFeeType_RegexDescription { get { return GetText(); } }
        /// <summary>申请类型标志</summary>
        public string TransferGlobal_BarApplyFlagType { get { return GetText(); } }
        /// <summary>申请类型标志的格式说明</summary>
        public string TransferGlobal_BarApplyFlagType_RegexDescription { get { return GetText(); } }
        /// <summary>业务类型</summary>
        public string TransferGlobal_BarBusinessType { get { return GetText(); } }
        /// <summary>业务类型的格式说明</summary>
        public string TransferGlobal_BarBusinessType_RegexDescription { get { return GetText(); } }
        /// <summary>批次号或交易号或流水号</summary>
        public string TransferGlobal_BatchNoOrTNoOrSerialNo { get { return GetText(); } }
        /// <summary>批次号或交易号或流水号的格式说明</summary>
        public string TransferGlobal_BatchNoOrTNoOrSerialNo_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>批次号或交易号或流水号的格式说明</summary>
        public string TransferGlobal_BatchNoOrTNoOrSerialNo_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>批次号或交易号或流水号的格式说明</summary>
        public string TransferGlobal_BatchNoOrTNoOrSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>账单号</summary>
        public string TransferGlobal_BillSerialNo { get { return GetText(); } }
        /// <summary>账单号的格式说明</summary>
        public string TransferGlobal_BillSerialNo_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>账单号的格式说明</summary>
        public string TransferGlobal_BillSerialNo_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>账单号的格式说明</summary>
        public string TransferGlobal_BillSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>合同号</summary>
        public string TransferGlobal_ContactNo { get { return GetText(); } }
        /// <summary>合同号的格式说明</summary>
        public string TransferGlobal_ContactNo_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>合同号的格式说明</summary>
        public string TransferGlobal_ContactNo_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>合同号的格式说明</summary>
        public string TransferGlobal_ContactNo_RegexDescription { get { return GetText(); } }
        /// <summary>收款人银行的代理行地址</summary>
        public string TransferGlobal_CorrespondentBankAddress { get { return GetText(); } }
        /// <summary>收款人银行的代理行地址的格式说明</summary>
        public string TransferGlobal_CorrespondentBankAddress_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收款人银行的代理行地址的格式说明</summary>
        public string TransferGlobal_CorrespondentBankAddress_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>收款人银行的代理行地址的格式说明</summary>
        public string TransferGlobal_CorrespondentBankAddress_RegexDescription { get { return GetText(); } }
        /// <summary>收款人银行的代理行名称</summary>
        public string TransferGlobal_CorrespondentBankName { get { return GetText(); } }
        /// <summary>收款人银行的代理行名称的格式说明</summary>
        public string TransferGlobal_CorrespondentBankName_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收款人银行的代理行名称的格式说明</summary>
        public string TransferGlobal_CorrespondentBankName_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>收款人银行的代理行名称的格式说明</summary>
        public string TransferGlobal_CorrespondentBankName_RegexDescription { get { return GetText(); } }
        /// <summary>代理行SWIFT代码</summary>
        public string TransferGlobal_CorrespondentBankSwiftCode { get { return GetText(); } }
        /// <summary>代理行SWIFT代码</summary>
        public string TransferGlobal_CorrespondentBankSwiftCode_Bar_OC { get { return GetText(); } }
        /// <summary>代理行SWIFT代码的格式说明</summary>
        public string TransferGlobal_CorrespondentBankSwiftCode_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>汇款人客户编号</summary>
        public string TransferGlobal_CutomerRef { get { return GetText(); } }
        /// <summary>汇款人客户编号的格式说明</summary>
        public string TransferGlobal_CutomerRef_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>汇款人客户编号的格式说明</summary>
        public string TransferGlobal_CutomerRef_RegexDescription { get { return GetText(); } }
        /// <summary>第一笔交易备注</summary>
        public string TransferGlobal_DealNoteF { get { return GetText(); } }
        /// <summary>第一笔交易备注的格式说明</summary>
        public string TransferGlobal_DealNoteF_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>第一笔交易备注的格式说明</summary>
        public string TransferGlobal_DealNoteF_RegexDescription { get { return GetText(); } }
        /// <summary>第二笔交易备注</summary>
        public string TransferGlobal_DealNoteS { get { return GetText(); } }
        /// <summary>第二笔交易备注的格式说明</summary>
        public string TransferGlobal_DealNoteS_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>第二笔交易备注的格式说明</summary>
        public string TransferGlobal_DealNoteS_RegexDescription { get { return GetText(); } }
        /// <summary>第一笔交易顺序号</summary>
        public string TransferGlobal_DealSerialNoF { get { return GetText(); } }
        /// <summary>第一笔交易顺序号的格式说明</summary>
        public string TransferGlobal_DealSerialNoF_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>第一笔交易顺序号的格式说明</summary>
        public string TransferGlobal_DealSerialNoF_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>第一笔交易顺序号的格式说明</summary>
        public string TransferGlobal_DealSerialNoF_RegexDescription { get { return GetText(); } }
        /// <summary>第二笔交易顺序号</summary>
        public string TransferGlobal_DealSerialNoS { get { return GetText(); } }
        /// <summary>第二笔交易顺序号的格式说明</summary>
        public string TransferGlobal_DealSerialNoS_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>第二笔交易顺序号的格式说明</summary>
        public string TransferGlobal_DealSerialNoS_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>第二笔交易顺序号的格式说明</summary>
        public string TransferGlobal_DealSerialNoS_RegexDescription { get { return GetText(); } }
        /// <summary>是否在线支付</summary>
        public string TransferGlobal_IsPayOffLine { get { return GetText(); } }
        /// <summary>是否在线支付的格式说明</summary>
        public string TransferGlobal_IsPayOffLine_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>是否在线支付的格式说明</summary>
        public string TransferGlobal_IsPayOffLine_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>是否在线支付的格式说明</summary>
        public string TransferGlobal_IsPayOffLine_RegexDescription { get { return GetText(); } }
        /// <summary>组织机构代码</summary>
        public string TransferGlobal_OrgCode { get { return GetText(); } }
        /// <summary>组织机构代码的格式说明</summary>
        public string TransferGlobal_OrgCode_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>组织机构代码的格式说明</summary>
        public string TransferGlobal_OrgCode_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>组织机构代码的格式说明</summary>
        public string TransferGlobal_OrgCode_RegexDescription { get { return GetText(); } }
        /// <summary>其他账户</summary>
        public string TransferGlobal_OtherAccount { get { return GetText(); } }
        /// <summary>其他账户的格式说明</summary>
        public string TransferGlobal_OtherAccount_RegexDescription { get { return GetText(); } }
        /// <summary>其他账户金额</summary>
        public string TransferGlobal_OtherAmount { get { return GetText(); } }
        /// <summary>其他账户金额的格式说明</summary>
        public string TransferGlobal_OtherAmount_RegexDescription { get { return GetText(); } }
        /// <summary>付款日期</summary>
        public string TransferGlobal_PayDate { get { return GetText(); } }
        /// <summary>付款日期的格式说明</summary>
        public string TransferGlobal_PayDate_RegexDescription { get { return GetText(); } }
        /// <summary>扣费账号</summary>
        public string TransferGlobal_PayFeeAccount { get { return GetText(); } }
        /// <summary>扣费账号的格式说明</summary>
        public string TransferGlobal_PayFeeAccount_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>扣费账号的格式说明</summary>
        public string TransferGlobal_PayFeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>收费类型</summary>
        public string TransferGlobal_PayFeeType { get { return GetText(); } }
        /// <summary>收费类型的格式说明</summary>
        public string TransferGlobal_PayFeeType_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收费类型的格式说明</summary>
        public string TransferGlobal_PayFeeType_Country_RegexDescription { get { return GetText(); } }
        /// <summary>收费类型的格式说明</summary>
        public string TransferGlobal_PayFeeType_RegexDescription { get { return GetText(); } }
        /// <summary>收款人账号</summary>
        public string TransferGlobal_PayeeAccount { get { return GetText(); } }
        /// <summary>收款人在代理行账号</summary>
        public string TransferGlobal_PayeeAccountInCorrespondentBank { get { return GetText(); } }
        /// <summary>收款人在代理行账号的格式说明</summary>
        public string TransferGlobal_PayeeAccountInCorrespondentBank_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收款人在代理行账号的格式说明</summary>
        public string TransferGlobal_PayeeAccountInCorrespondentBank_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>收款人在代理行账号的格式说明</summary>
        public string TransferGlobal_PayeeAccountInCorrespondentBank_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收款人在代理行账号的格式说明</summary>
        public string TransferGlobal_PayeeAccountInCorrespondentBank_RegexDescription { get { return GetText(); } }
        /// <summary>收款人账号的格式说明</summary>
        public string TransferGlobal_PayeeAccount_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收款人账号的格式说明</summary>
        public string TransferGlobal_PayeeAccount_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>收款人账号的格式说明</summary>
        public string TransferGlobal_PayeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>收款人地址</summary>
        public string TransferGlobal_PayeeAddress { get { return GetText(); } }
        /// <summary>收款人地址的格式说明</summary>
        public string TransferGlobal_PayeeAddress_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收款人地址的格式说明</summary>
        public string TransferGlobal_PayeeAddress_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>收款人地址的格式说明</summary>
        public string TransferGlobal_PayeeAddress_RegexDescription { get { return GetText(); } }
        /// <summary>收款人国家或者地区代码</summary>
        public string TransferGlobal_PayeeCodeofCountry { get { return GetText(); } }
        /// <summary>收款人国家或者地区代码的格式说明</summary>
        public string TransferGlobal_PayeeCodeofCountry_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收款人国家或者地区代码的格式说明</summary>
        public string TransferGlobal_PayeeCodeofCountry_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>收款人国家或者地区代码的格式说明</summary>
        public string TransferGlobal_PayeeCodeofCountry_RegexDescription { get { return GetText(); } }
        /// <summary>收款人名称</summary>
        public string TransferGlobal_PayeeName { get { return GetText(); } }
        /// <summary>收款人名称的格式说明</summary>
        public string TransferGlobal_PayeeName_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收款人名称的格式说明</summary>
        public string TransferGlobal_PayeeName_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>收款人名称的格式说明</summary>
        public string TransferGlobal_PayeeName_RegexDescription { get { return GetText(); } }
        /// <summary>收款人国家或者地区名称</summary>
        public string TransferGlobal_PayeeNameofCountry { get { return GetText(); } }
        /// <summary>收款人国家或者地区名称的格式说明</summary>
        public string TransferGlobal_PayeeNameofCountry_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收款人国家或者地区名称的格式说明</summary>
        public string TransferGlobal_PayeeNameofCountry_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>收款人国家或者地区名称的格式说明</summary>
        public string TransferGlobal_PayeeNameofCountry_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行地址</summary>
        public string TransferGlobal_PayeeOpenBankAddress { get { return GetText(); } }
        /// <summary>收款人开户行地址的格式说明</summary>
        public string TransferGlobal_PayeeOpenBankAddress_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行地址的格式说明</summary>
        public string TransferGlobal_PayeeOpenBankAddress_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行地址的格式说明</summary>
        public string TransferGlobal_PayeeOpenBankAddress_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行名称的格式说明</summary>
        public string TransferGlobal_PayeeOpenBankName_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行名称的格式说明</summary>
        public string TransferGlobal_PayeeOpenBankName_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行名称的格式说明</summary>
        public string TransferGlobal_PayeeOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行SWIFT代码</summary>
        public string TransferGlobal_PayeeOpenBankSwiftCode { get { return GetText(); } }
        /// <summary>收款人开户行SWIFT代码的格式说明</summary>
        public string TransferGlobal_PayeeOpenBankSwiftCode_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行SWIFT代码</summary>
        public string TransferGlobal_PayeeOpenBankSwiftCode_Bar_OC { get { return GetText(); } }
        /// <summary>收款人开户行SWIFT代码的格式说明</summary>
        public string TransferGlobal_PayeeOpenBankSwiftCode_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>收款人开户行名称</summary>
        public string TransferGlobal_PayeeOpenBankType { get { return GetText(); } }
        /// <summary>付款币种</summary>
        public string TransferGlobal_PaymentCashType { get { return GetText(); } }
        /// <summary>付款币种的格式说明</summary>
        public string TransferGlobal_PaymentCashType_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>付款币种的格式说明</summary>
        public string TransferGlobal_PaymentCashType_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>付款币种的格式说明</summary>
        public string TransferGlobal_PaymentCashType_RegexDescription { get { return GetText(); } }
        /// <summary>支付性质类型</summary>
        public string TransferGlobal_PaymentPropertyType { get { return GetText(); } }
        /// <summary>付款性质类型的格式说明</summary>
        public string TransferGlobal_PaymentPropertyType_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>支付性质类型的格式说明</summary>
        public string TransferGlobal_PaymentPropertyType_RegexDescription { get { return GetText(); } }
        /// <summary>付款方式</summary>
        public string TransferGlobal_PaymentType { get { return GetText(); } }
        /// <summary>付款方式的格式说明</summary>
        public string TransferGlobal_PaymentType_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>付款方式的格式说明</summary>
        public string TransferGlobal_PaymentType_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>付款方式的格式说明</summary>
        public string TransferGlobal_PaymentType_RegexDescription { get { return GetText(); } }
        /// <summary>申请人名称</summary>
        public string TransferGlobal_ProposerName { get { return GetText(); } }
        /// <summary>申请人名称的格式说明</summary>
        public string TransferGlobal_ProposerName_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>申请人名称的格式说明</summary>
        public string TransferGlobal_ProposerName_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>申请人名称的格式说明</summary>
        public string TransferGlobal_ProposerName_RegexDescription { get { return GetText(); } }
        /// <summary>购汇账号</summary>
        public string TransferGlobal_PurchaseAccount { get { return GetText(); } }
        /// <summary>购汇账号的格式说明</summary>
        public string TransferGlobal_PurchaseAccount_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>购汇账号的格式说明</summary>
        public string TransferGlobal_PurchaseAccount_RegexDescription { get { return GetText(); } }
        /// <summary>购汇金额</summary>
        public string TransferGlobal_PurchaseAmount { get { return GetText(); } }
        /// <summary>购汇金额的格式说明</summary>
        public string TransferGlobal_PurchaseAmount_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>购汇金额的格式说明</summary>
        public string TransferGlobal_PurchaseAmount_RegexDescription { get { return GetText(); } }
        /// <summary>汇款人地址</summary>
        public string TransferGlobal_RemitAddress { get { return GetText(); } }
        /// <summary>汇款人地址的格式说明</summary>
        public string TransferGlobal_RemitAddress_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>汇款人地址的格式说明</summary>
        public string TransferGlobal_RemitAddress_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>汇款人地址的格式说明</summary>
        public string TransferGlobal_RemitAddress_RegexDescription { get { return GetText(); } }
        /// <summary>汇款金额</summary>
        public string TransferGlobal_RemitAmount { get { return GetText(); } }
        /// <summary>汇款金额的格式说明</summary>
        public string TransferGlobal_RemitAmount_RegexDescription { get { return GetText(); } }
        /// <summary>汇款人名称</summary>
        public string TransferGlobal_RemitName { get { return GetText(); } }
        /// <summary>汇款人名称的格式说明</summary>
        public string TransferGlobal_RemitName_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>汇款人名称的格式说明</summary>
        public string TransferGlobal_RemitName_RegexDescription { get { return GetText(); } }
        /// <summary>汇款附言</summary>
        public string TransferGlobal_RemitNote { get { return GetText(); } }
        /// <summary>用途摘要的格式说明</summary>
        public string TransferGlobal_RemitNote_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>用途摘要的格式说明</summary>
        public string TransferGlobal_RemitNote_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>汇款附言的格式说明</summary>
        public string TransferGlobal_RemitNote_RegexDescription { get { return GetText(); } }
        /// <summary>发报指令优先级</summary>
        public string TransferGlobal_SendPriority { get { return GetText(); } }
        /// <summary>发报指令优先级的格式说明</summary>
        public string TransferGlobal_SendPriority_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>发报指令优先级的格式说明</summary>
        public string TransferGlobal_SendPriority_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>发报指令优先级的格式说明</summary>
        public string TransferGlobal_SendPriority_RegexDescription { get { return GetText(); } }
        /// <summary>现汇账号</summary>
        public string TransferGlobal_SpotAccount { get { return GetText(); } }
        /// <summary>现汇账号的格式说明</summary>
        public string TransferGlobal_SpotAccount_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>现汇账号的格式说明</summary>
        public string TransferGlobal_SpotAccount_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>现汇账号的格式说明</summary>
        public string TransferGlobal_SpotAccount_RegexDescription { get { return GetText(); } }
        /// <summary>现汇金额</summary>
        public string TransferGlobal_SpotAmount { get { return GetText(); } }
        /// <summary>现汇金额的格式说明</summary>
        public string TransferGlobal_SpotAmount_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>现汇金额的格式说明</summary>
        public string TransferGlobal_SpotAmount_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>现汇金额的格式说明</summary>
        public string TransferGlobal_SpotAmount_RegexDescription { get { return GetText(); } }
        /// <summary>联系电话</summary>
        public string TransferGlobal_Telephone { get { return GetText(); } }
        /// <summary>联系电话的格式说明</summary>
        public string TransferGlobal_Telephone_Bar_FM_RegexDescription { get { return GetText(); } }
        /// <summary>联系电话的格式说明</summary>
        public string TransferGlobal_Telephone_Bar_OC_RegexDescription { get { return GetText(); } }
        /// <summary>联系电话的格式说明</summary>
        public string TransferGlobal_Telephone_RegexDescription { get { return GetText(); } }
        #endregion

        #region 统一缴款（外币）
        /// <summary>客户汇款地址</summary>
        public string UnitivePaymentFC_Address { get { return GetText(); } }
        /// <summary>客户汇款地址的格式说明</summary>
        public string UnitivePaymentFC_Address_RegexDescription { get { return GetText(); } }
        /// <summary>汇款附言</summary>
        public string UnitivePaymentFC_Addtion { get { return GetText(); } }
        /// <summary>汇款附言的格式说明</summary>
        public string UnitivePaymentFC_Addtion_RegexDescription { get { return GetText(); } }
        /// <summary>金额</summary>
        public string UnitivePaymentFC_Amount { get { return GetText(); } }
        /// <summary>金额的格式说明</summary>
        public string UnitivePaymentFC_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>申请人名称</summary>
        public string UnitivePaymentFC_ApplicantName { get { return GetText(); } }
        /// <summary>申请人名称的格式说明</summary>
        public string UnitivePaymentFC_ApplicantName_RegexDescription { get { return GetText(); } }
        /// <summary>批次号或交易号或流水号</summary>
        public string UnitivePaymentFC_BatchNoOrTNoOrSerialNo { get { return GetText(); } }
        /// <summary>批次号或交易号或流水号的格式说明</summary>
        public string UnitivePaymentFC_BatchNoOrTNoOrSerialNo_RegexDescription { get { return GetText(); } }
        /// <summary>交易币种</summary>
        public string UnitivePaymentFC_CashType { get { return GetText(); } }
        /// <summary>交易币种的格式说明</summary>
        public string UnitivePaymentFC_CashType_RegexDescription { get { return GetText(); } }
        /// <summary>收款方地区代码</summary>
        public string UnitivePaymentFC_CodeofCountry { get { return GetText(); } }
        /// <summary>收款方地区代码的格式说明</summary>
        public string UnitivePaymentFC_CodeofCountry_RegexDescription { get { return GetText(); } }
        /// <summary>联系电话</summary>
        public string UnitivePaymentFC_Contactnumber { get { return GetText(); } }
        /// <summary>联系电话的格式说明</summary>
        public string UnitivePaymentFC_Contactnumber_RegexDescription { get { return GetText(); } }
        /// <summary>合同编号</summary>
        public string UnitivePaymentFC_ContractNo { get { return GetText(); } }
        /// <summary>合同编号的格式说明</summary>
        public string UnitivePaymentFC_ContractNo_RegexDescription { get { return GetText(); } }
        /// <summary>中间行银行地址</summary>
        public string UnitivePaymentFC_CorrespondentBankAddress { get { return GetText(); } }
        /// <summary>中间行银行地址的格式说明</summary>
        public string UnitivePaymentFC_CorrespondentBankAddress_RegexDescription { get { return GetText(); } }
        /// <summary>中间行名称</summary>
        public string UnitivePaymentFC_CorrespondentBankName { get { return GetText(); } }
        /// <summary>中间行名称的格式说明</summary>
        public string UnitivePaymentFC_CorrespondentBankName_RegexDescription { get { return GetText(); } }
        /// <summary>中间行SWIFT号</summary>
        public string UnitivePaymentFC_CorrespondentBankSwiftCode { get { return GetText(); } }
        /// <summary>中间行SWIFT号的格式说明</summary>
        public string UnitivePaymentFC_CorrespondentBankSwiftCode_RegexDescription { get { return GetText(); } }
        /// <summary>客户业务号</summary>
        public string UnitivePaymentFC_CustomerBusinissNo { get { return GetText(); } }
        /// <summary>客户业务号的格式说明</summary>
        public string UnitivePaymentFC_CustomerBusinissNo_RegexDescription { get { return GetText(); } }
        /// <summary>收款方外币账号类型</summary>
        public string UnitivePaymentFC_FCPayeeAccountType { get { return GetText(); } }
        /// <summary>收款方外币账号类型的格式说明</summary>
        public string UnitivePaymentFC_FCPayeeAccountType_RegexDescription { get { return GetText(); } }
        /// <summary>国际收支币种和金额1</summary>
        public string UnitivePaymentFC_IPPSMoneyTypeAmount1 { get { return GetText(); } }
        /// <summary>国际收支币种和金额1的格式说明</summary>
        public string UnitivePaymentFC_IPPSMoneyTypeAmount1_RegexDescription { get { return GetText(); } }
        /// <summary>国际收支币种和金额2</summary>
        public string UnitivePaymentFC_IPPSMoneyTypeAmount2 { get { return GetText(); } }
        /// <summary>国际收支币种和金额2的格式说明</summary>
        public string UnitivePaymentFC_IPPSMoneyTypeAmount2_RegexDescription { get { return GetText(); } }
        /// <summary>发票编号</summary>
        public string UnitivePaymentFC_InvoiceNo { get { return GetText(); } }
        /// <summary>发票编号的格式说明</summary>
        public string UnitivePaymentFC_InvoiceNo_RegexDescription { get { return GetText(); } }
        /// <summary>非本金结售汇</summary>
        public string UnitivePaymentFC_IsNoSavePay { get { return GetText(); } }
        /// <summary>非本金结售汇的格式说明</summary>
        public string UnitivePaymentFC_IsNoSavePay_RegexDescription { get { return GetText(); } }
        /// <summary>是否实时付款</summary>
        public string UnitivePaymentFC_IsPayOffLineString { get { return GetText(); } }
        /// <summary>是否实时付款的格式说明</summary>
        public string UnitivePaymentFC_IsPayOffLineString_RegexDescription { get { return GetText(); } }
        /// <summary>名义付款方账号</summary>
        public string UnitivePaymentFC_NominalPayerAccount { get { return GetText(); } }
        /// <summary>名义付款方账号的格式说明</summary>
        public string UnitivePaymentFC_NominalPayerAccount_RegexDescription { get { return GetText(); } }
        /// <summary>名义付款人</summary>
        public string UnitivePaymentFC_NominalPayerName { get { return GetText(); } }
        /// <summary>名义付款人的格式说明</summary>
        public string UnitivePaymentFC_NominalPayerName_RegexDescription { get { return GetText(); } }
        /// <summary>银行地址</summary>
        public string UnitivePaymentFC_OpenBankAddress { get { return GetText(); } }
        /// <summary>银行地址的格式说明</summary>
        public string UnitivePaymentFC_OpenBankAddress_RegexDescription { get { return GetText(); } }
        /// <summary>交易日期</summary>
        public string UnitivePaymentFC_OrderPayDate { get { return GetText(); } }
        /// <summary>交易日期的格式说明</summary>
        public string UnitivePaymentFC_OrderPayDate_RegexDescription { get { return GetText(); } }
        /// <summary>组织机构代码</summary>
        public string UnitivePaymentFC_OrgCode { get { return GetText(); } }
        /// <summary>组织机构代码的格式说明</summary>
        public string UnitivePaymentFC_OrgCode_RegexDescription { get { return GetText(); } }
        /// <summary>收款方账号</summary>
        public string UnitivePaymentFC_PayeeAccount { get { return GetText(); } }
        /// <summary>中间行账号</summary>
        public string UnitivePaymentFC_PayeeAccountInCorrespondentBank { get { return GetText(); } }
        /// <summary>中间行账号的格式说明</summary>
        public string UnitivePaymentFC_PayeeAccountInCorrespondentBank_RegexDescription { get { return GetText(); } }
        /// <summary>收款方账号类型</summary>
        public string UnitivePaymentFC_PayeeAccountType { get { return GetText(); } }
        /// <summary>收款方账号类型的格式说明</summary>
        public string UnitivePaymentFC_PayeeAccountType_RegexDescription { get { return GetText(); } }
        /// <summary>收款方账号的格式说明</summary>
        public string UnitivePaymentFC_PayeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>收款方名称</summary>
        public string UnitivePaymentFC_PayeeName { get { return GetText(); } }
        /// <summary>收款方名称的格式说明</summary>
        public string UnitivePaymentFC_PayeeName_RegexDescription { get { return GetText(); } }
        /// <summary>收款方开户行名称</summary>
        public string UnitivePaymentFC_PayeeOpenBankName { get { return GetText(); } }
        /// <summary>收款方开户行名称的格式说明</summary>
        public string UnitivePaymentFC_PayeeOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>银行SWIFT号</summary>
        public string UnitivePaymentFC_PayeeOpenBankSwiftCode { get { return GetText(); } }
        /// <summary>银行SWIFT号的格式说明</summary>
        public string UnitivePaymentFC_PayeeOpenBankSwiftCode_RegexDescription { get { return GetText(); } }
        /// <summary>付款方账号</summary>
        public string UnitivePaymentFC_PayerAccount { get { return GetText(); } }
        /// <summary>付款方账号的格式说明</summary>
        public string UnitivePaymentFC_PayerAccount_RegexDescription { get { return GetText(); } }
        /// <summary>付款方名称</summary>
        public string UnitivePaymentFC_PayerName { get { return GetText(); } }
        /// <summary>付款方名称的格式说明</summary>
        public string UnitivePaymentFC_PayerName_RegexDescription { get { return GetText(); } }
        /// <summary>支付国家或地区</summary>
        public string UnitivePaymentFC_PaymentCountryOrArea { get { return GetText(); } }
        /// <summary>支付国家或地区的格式说明</summary>
        public string UnitivePaymentFC_PaymentCountryOrArea_RegexDescription { get { return GetText(); } }
        /// <summary>支付性质</summary>
        public string UnitivePaymentFC_PaymentNature { get { return GetText(); } }
        /// <summary>支付性质的格式说明</summary>
        public string UnitivePaymentFC_PaymentNature_RegexDescription { get { return GetText(); } }
        /// <summary>缴款用途</summary>
        public string UnitivePaymentFC_Purpose { get { return GetText(); } }
        /// <summary>缴款用途的格式说明</summary>
        public string UnitivePaymentFC_Purpose_RegexDescription { get { return GetText(); } }
        /// <summary>发报指令优先级</summary>
        public string UnitivePaymentFC_SendPriority { get { return GetText(); } }
        /// <summary>发报指令优先级的格式说明</summary>
        public string UnitivePaymentFC_SendPriority_RegexDescription { get { return GetText(); } }
        /// <summary>交易附言1</summary>
        public string UnitivePaymentFC_TransactionAddtion1 { get { return GetText(); } }
        /// <summary>交易附言1的格式说明</summary>
        public string UnitivePaymentFC_TransactionAddtion1_RegexDescription { get { return GetText(); } }
        /// <summary>交易附言2</summary>
        public string UnitivePaymentFC_TransactionAddtion2 { get { return GetText(); } }
        /// <summary>交易附言2的格式说明</summary>
        public string UnitivePaymentFC_TransactionAddtion2_RegexDescription { get { return GetText(); } }
        /// <summary>交易编码1</summary>
        public string UnitivePaymentFC_TransactionCode1 { get { return GetText(); } }
        /// <summary>交易编码1的格式说明</summary>
        public string UnitivePaymentFC_TransactionCode1_RegexDescription { get { return GetText(); } }
        /// <summary>交易编码2</summary>
        public string UnitivePaymentFC_TransactionCode2 { get { return GetText(); } }
        /// <summary>交易编码2的格式说明</summary>
        public string UnitivePaymentFC_TransactionCode2_RegexDescription { get { return GetText(); } }
        /// <summary>统一缴款类型</summary>
        public string UnitivePaymentFC_UnitivePaymentType { get { return GetText(); } }
        /// <summary>统一缴款类型的格式说明</summary>
        public string UnitivePaymentFC_UnitivePaymentType_RegexDescription { get { return GetText(); } }
        /// <summary>收款人地址</summary>
        public string UnitivePaymentFC_realPayAddress { get { return GetText(); } }
        /// <summary>收款人地址的格式说明</summary>
        public string UnitivePaymentFC_realPayAddress_RegexDescription { get { return GetText(); } }
        #endregion

        #region 统一缴款（人民币）
        /// <summary>缴款金额</summary>
        public string UnitivePaymentRMB_Amount { get { return GetText(); } }
        /// <summary>缴款金额的格式说明</summary>
        public string UnitivePaymentRMB_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>收款方账号类型</summary>
        public string UnitivePaymentRMB_BankType { get { return GetText(); } }
        /// <summary>收款方账号类型的格式说明</summary>
        public string UnitivePaymentRMB_BankType_RegexDescription { get { return GetText(); } }
        /// <summary>客户业务编号</summary>
        public string UnitivePaymentRMB_CustomerBusinissNo { get { return GetText(); } }
        /// <summary>客户业务编号的格式说明</summary>
        public string UnitivePaymentRMB_CustomerBusinissNo_RegexDescription { get { return GetText(); } }
        /// <summary>是否通知收款人</summary>
        public string UnitivePaymentRMB_IsTipPayee { get { return GetText(); } }
        /// <summary>是否通知收款人的格式说明</summary>
        public string UnitivePaymentRMB_IsTipPayee_RegexDescription { get { return GetText(); } }
        /// <summary>名义付款方账号</summary>
        public string UnitivePaymentRMB_NominalPayerAccount { get { return GetText(); } }
        /// <summary>名义付款方账号的格式说明</summary>
        public string UnitivePaymentRMB_NominalPayerAccount_RegexDescription { get { return GetText(); } }
        /// <summary>名义付款方名称</summary>
        public string UnitivePaymentRMB_NominalPayerName { get { return GetText(); } }
        /// <summary>名义付款方名称的格式说明</summary>
        public string UnitivePaymentRMB_NominalPayerName_RegexDescription { get { return GetText(); } }
        /// <summary>订单缴款日期</summary>
        public string UnitivePaymentRMB_OrderPayDate { get { return GetText(); } }
        /// <summary>订单缴款日期的格式说明</summary>
        public string UnitivePaymentRMB_OrderPayDate_RegexDescription { get { return GetText(); } }
        /// <summary>收款方账号</summary>
        public string UnitivePaymentRMB_PayeeAccount { get { return GetText(); } }
        /// <summary>收款方账号的格式说明</summary>
        public string UnitivePaymentRMB_PayeeAccount_RegexDescription { get { return GetText(); } }
        /// <summary>收款方账号联行号</summary>
        public string UnitivePaymentRMB_PayeeCNAPS { get { return GetText(); } }
        /// <summary>收款方账号联行号的格式说明</summary>
        public string UnitivePaymentRMB_PayeeCNAPS_RegexDescription { get { return GetText(); } }
        /// <summary>收款方名称</summary>
        public string UnitivePaymentRMB_PayeeName { get { return GetText(); } }
        /// <summary>收款方名称的格式说明</summary>
        public string UnitivePaymentRMB_PayeeName_RegexDescription { get { return GetText(); } }
        /// <summary>收款方账号开户行</summary>
        public string UnitivePaymentRMB_PayeeOpenBankName { get { return GetText(); } }
        /// <summary>收款方账号开户行的格式说明</summary>
        public string UnitivePaymentRMB_PayeeOpenBankName_RegexDescription { get { return GetText(); } }
        /// <summary>付款方账号</summary>
        public string UnitivePaymentRMB_PayerAccount { get { return GetText(); } }
        /// <summary>付款方账号的格式说明</summary>
        public string UnitivePaymentRMB_PayerAccount_RegexDescription { get { return GetText(); } }
        /// <summary>付款方名称</summary>
        public string UnitivePaymentRMB_PayerName { get { return GetText(); } }
        /// <summary>付款方名称的格式说明</summary>
        public string UnitivePaymentRMB_PayerName_RegexDescription { get { return GetText(); } }
        /// <summary>缴款用途</summary>
        public string UnitivePaymentRMB_Purpose { get { return GetText(); } }
        /// <summary>缴款用途的格式说明</summary>
        public string UnitivePaymentRMB_Purpose_RegexDescription { get { return GetText(); } }
        /// <summary>收款人通知电话</summary>
        public string UnitivePaymentRMB_TipPayeePhone { get { return GetText(); } }
        /// <summary>收款人通知电话的格式说明</summary>
        public string UnitivePaymentRMB_TipPayeePhone_RegexDescription { get { return GetText(); } }
        /// <summary>预计转账渠道类型</summary>
        public string UnitivePaymentRMB_TransferChanelType { get { return GetText(); } }
        /// <summary>预计转账渠道类型的格式说明</summary>
        public string UnitivePaymentRMB_TransferChanelType_RegexDescription { get { return GetText(); } }
        /// <summary>统一缴款类型</summary>
        public string UnitivePaymentRMB_UnitivePaymentType { get { return GetText(); } }
        /// <summary>统一缴款类型的格式说明</summary>
        public string UnitivePaymentRMB_UnitivePaymentType_RegexDescription { get { return GetText(); } }
        #endregion

        #region 虚账户结转
        /// <summary>收款账号</summary>
        public string Virtual_AccountIn { get { return GetText(); } }
        /// <summary>收款账号的格式说明</summary>
        public string Virtual_AccountIn_RegexDescription { get { return GetText(); } }
        /// <summary>付款账号</summary>
        public string Virtual_AccountOut { get { return GetText(); } }
        /// <summary>付款账号的格式说明</summary>
        public string Virtual_AccountOut_RegexDescription { get { return GetText(); } }
        /// <summary>金额</summary>
        public string Virtual_Amount { get { return GetText(); } }
        /// <summary>金额的格式说明</summary>
        public string Virtual_Amount_RegexDescription { get { return GetText(); } }
        /// <summary>币种</summary>
        public string Virtual_CashType { get { return GetText(); } }
        /// <summary>币种的格式说明</summary>
        public string Virtual_CashType_RegexDescription { get { return GetText(); } }
        /// <summary>客户业务号</summary>
        public string Virtual_CustomerBusinissNo { get { return GetText(); } }
        /// <summary>客户业务号的格式说明</summary>
        public string Virtual_CustomerBusinissNo_RegexDescription { get { return GetText(); } }
        /// <summary>收款人名称</summary>
        public string Virtual_NameIn { get { return GetText(); } }
        /// <summary>收款人名称的格式说明</summary>
        public string Virtual_NameIn_RegexDescription { get { return GetText(); } }
        /// <summary>付款人名称</summary>
        public string Virtual_NameOut { get { return GetText(); } }
        /// <summary>付款人名称的格式说明</summary>
        public string Virtual_NameOut_RegexDescription { get { return GetText(); } }
        /// <summary>用途</summary>
        public string Virtual_Pursion { get { return GetText(); } }
        /// <summary>用途的格式说明</summary>
        public string Virtual_Pursion_RegexDescription { get { return GetText(); } }
        #endregion
    }
}
