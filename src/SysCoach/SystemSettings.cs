/*
 * Holds the program's shared settings in one lazily created instance: the first read of Instance
 * builds it under a lock, and the private constructor reads the version and the customer group and
 * code from appSettings. Every other value is a plain get/set property that keeps its field
 * default until other code assigns it. The collection properties start as empty, non-null lists
 * and dictionaries, but their setters can replace them, null included. TemplateContentHelper reads
 * the separator, the per-function mapping settings and the customer code from this instance, so
 * they must be in place before any file is parsed.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 类说明：系统设置
    /// </summary>
    public class SystemSettings
    {
        /// <summary>
        /// The single shared instance; it stays null until the first read of Instance.
        /// </summary>
        private static SystemSettings m_instance;
        /// <summary>
        /// Serializes only the creation of m_instance; the settings properties themselves take no
        /// lock.
        /// </summary>
        private static object lock_obj = new object();
        public static SystemSettings Instance
        {
            get
            {
                // The unlocked check lets every read after creation return without taking the
                // lock.
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        // Checked again inside the lock because another thread may have built the
                        // instance while this one waited; without this check two instances could
                        // be created and one set of assigned settings lost.
                        if (null == m_instance)
                        {
                            m_instance = new SystemSettings();
                        }
                    }
                }
                return m_instance;
            }
        }

        /// <summary>
        /// 版本与客户信息取自程序配置文件（appSettings: CurrentVersion, CustomerGroup, CustomerCode），缺省为普通版
        /// </summary>
        private SystemSettings()
        {
            // A missing or empty CurrentVersion falls back to v405. Otherwise Enum.Parse accepts a
            // member name (case-sensitive), a number, or a comma-separated list of names whose
            // values are ORed, and it throws for anything else. The exception leaves m_instance
            // null, so the next read of Instance runs the constructor again.
            string version = ConfigurationManager.AppSettings["CurrentVersion"];
            m_CurrentVersion = string.IsNullOrEmpty(version) ? VersionType.v405 : (VersionType)Enum.Parse(typeof(VersionType), version);
            // A missing CustomerGroup becomes an empty string and a missing CustomerCode becomes
            // "001". The length of the code matters later, because GetAgentExpressBarRALTAVIO uses
            // CustomerInfo.Code.Length as the width of the second BAR header field; the default
            // code makes that field three wide.
            m_CustomerInfo = new CustomerInfo() { Group = ConfigurationManager.AppSettings["CustomerGroup"] ?? string.Empty, Code = ConfigurationManager.AppSettings["CustomerCode"] ?? "001" };
        }

        #region 版本、语言与界面
        /// <summary>
        /// Set from configuration in the constructor; the setter lets later code change it while
        /// the program runs.
        /// </summary>
        private VersionType m_CurrentVersion;
        /// <summary>当前版本（按位组合）</summary>
        public VersionType CurrentVersion { get { return m_CurrentVersion; } set { m_CurrentVersion = value; } }

        /// <summary>
        /// Nothing here assigns it, so it holds the enum's zero value until it is set.
        /// </summary>
        private UILang m_CurrentLanguage;
        /// <summary>当前语言</summary>
        public UILang CurrentLanguage { get { return m_CurrentLanguage; } set { m_CurrentLanguage = value; } }

        private AppliableFunctionType m_AppliableTypes;
        /// <summary>可用功能</summary>
        public AppliableFunctionType AppliableTypes { get { return m_AppliableTypes; } set { m_AppliableTypes = value; } }

        private AppliableFunctionType m_AppliableTypes4Bar;
        /// <summary>可用功能（Bar版）</summary>
        public AppliableFunctionType AppliableTypes4Bar { get { return m_AppliableTypes4Bar; } set { m_AppliableTypes4Bar = value; } }

        private CustomerInfo m_CustomerInfo;
        /// <summary>客户信息（组号与批次序号）</summary>
        public CustomerInfo CustomerInfo { get { return m_CustomerInfo; } set { m_CustomerInfo = value; } }

        private string m_OpenFileName;
        /// <summary>当前打开的文件名</summary>
        public string OpenFileName { get { return m_OpenFileName; } set { m_OpenFileName = value; } }
        #endregion

        #region 文件加密
        /// <summary>
        /// Each password flag is paired with the password string below it; the flags start false
        /// and the strings null, and this class does not keep the two in step.
        /// </summary>
        private bool m_IsMatchPassword4ShortProxyOut;
        /// <summary>快捷代发是否设置密码</summary>
        public bool IsMatchPassword4ShortProxyOut { get { return m_IsMatchPassword4ShortProxyOut; } set { m_IsMatchPassword4ShortProxyOut = value; } }

        private string m_ShortProxyOutPassword;
        /// <summary>快捷代发密码</summary>
        public string ShortProxyOutPassword { get { return m_ShortProxyOutPassword; } set { m_ShortProxyOutPassword = value; } }

        private bool m_IsMatchPassword4TransferOverCountry;
        /// <summary>跨境汇款是否设置密码</summary>
        public bool IsMatchPassword4TransferOverCountry { get { return m_IsMatchPassword4TransferOverCountry; } set { m_IsMatchPassword4TransferOverCountry = value; } }

        private string m_TransferOverCountryPassword;
        /// <summary>跨境汇款密码</summary>
        public string TransferOverCountryPassword { get { return m_TransferOverCountryPassword; } set { m_TransferOverCountryPassword = value; } }

        private bool m_IsMatchPassword4TransferForeignMoney;
        /// <summary>境内外币汇款是否设置密码</summary>
        public bool IsMatchPassword4TransferForeignMoney { get { return m_IsMatchPassword4TransferForeignMoney; } set { m_IsMatchPassword4TransferForeignMoney = value; } }

        private string m_TransferForeignMoneyPassword;
        /// <summary>境内外币汇款密码</summary>
        public string TransferForeignMoneyPassword { get { return m_TransferForeignMoneyPassword; } set { m_TransferForeignMoneyPassword = value; } }
        #endregion

        #region 名录
        /// <summary>
        /// Created empty so callers can add entries at once; assigning null through the setter
        /// removes that guarantee, and the same holds for every list and dictionary below.
        /// </summary>
        private List<PayerInfo> m_PayerList = new List<PayerInfo>();
        /// <summary>付款方列表</summary>
        public List<PayerInfo> PayerList { get { return m_PayerList; } set { m_PayerList = value; } }

        private List<PayeeInfo> m_PayeeList = new List<PayeeInfo>();
        /// <summary>收款方列表</summary>
        public List<PayeeInfo> PayeeList { get { return m_PayeeList; } set { m_PayeeList = value; } }

        private List<PayeeInfo> m_AgentExpressPayerList = new List<PayeeInfo>();
        /// <summary>快捷代收付款人列表（不保存）</summary>
        public List<PayeeInfo> AgentExpressPayerList { get { return m_AgentExpressPayerList; } set { m_AgentExpressPayerList = value; } }

        private List<PayeeInfo4TransferGlobal> m_PayeeInfo4TransferGlobalList = new List<PayeeInfo4TransferGlobal>();
        /// <summary>全球电汇收款方列表</summary>
        public List<PayeeInfo4TransferGlobal> PayeeInfo4TransferGlobalList { get { return m_PayeeInfo4TransferGlobalList; } set { m_PayeeInfo4TransferGlobalList = value; } }

        private List<ElecTicketRelationAccount> m_ElecTicketRelationAccountList = new List<ElecTicketRelationAccount>();
        /// <summary>电票关系人列表</summary>
        public List<ElecTicketRelationAccount> ElecTicketRelationAccountList { get { return m_ElecTicketRelationAccountList; } set { m_ElecTicketRelationAccountList = value; } }

        private List<InitiativeAllotAccount> m_InitiativeAllotAccountList = new List<InitiativeAllotAccount>();
        /// <summary>主动调拨账户列表</summary>
        public List<InitiativeAllotAccount> InitiativeAllotAccountList { get { return m_InitiativeAllotAccountList; } set { m_InitiativeAllotAccountList = value; } }

        private List<VirtualAccountInfo> m_VirtualAllotAccountList = new List<VirtualAccountInfo>();
        /// <summary>虚账户列表</summary>
        public List<VirtualAccountInfo> VirtualAllotAccountList { get { return m_VirtualAllotAccountList; } set { m_VirtualAllotAccountList = value; } }

        /// <summary>
        /// Keyed per function. Reading a function that has no entry through the indexer throws
        /// KeyNotFoundException, so functions that may be absent need TryGetValue or ContainsKey.
        /// </summary>
        private Dictionary<AppliableFunctionType, List<NoticeInfo>> m_Notices = new Dictionary<AppliableFunctionType, List<NoticeInfo>>();
        /// <summary>各功能的备注</summary>
        public Dictionary<AppliableFunctionType, List<NoticeInfo>> Notices { get { return m_Notices; } set { m_Notices = value; } }

        private List<Types.CNAP> m_City2ProvinceBar = new List<Types.CNAP>();
        /// <summary>城市与省份对照（Bar版）</summary>
        public List<Types.CNAP> City2ProvinceBar { get { return m_City2ProvinceBar; } set { m_City2ProvinceBar = value; } }
        #endregion

        #region 批量设置
        private Dictionary<AppliableFunctionType, CommonFieldType> m_CommonFieldList = new Dictionary<AppliableFunctionType, CommonFieldType>();
        /// <summary>公共字段固化</summary>
        public Dictionary<AppliableFunctionType, CommonFieldType> CommonFieldList { get { return m_CommonFieldList; } set { m_CommonFieldList = value; } }

        /// <summary>
        /// ParseRows indexes this dictionary with the template type and reads MaxCountPerOperation,
        /// so every function whose file is parsed needs an entry here. A limit of 0 makes ParseRows
        /// fall back to CommonInformations.GetFunctionMaximum.
        /// </summary>
        private Dictionary<AppliableFunctionType, MappingsRelationSettings> m_BatchMappingSettings = new Dictionary<AppliableFunctionType, MappingsRelationSettings>();
        /// <summary>批量字段匹配</summary>
        public Dictionary<AppliableFunctionType, MappingsRelationSettings> BatchMappingSettings { get { return m_BatchMappingSettings; } set { m_BatchMappingSettings = value; } }

        private Dictionary<AppliableFunctionType, MappingsRelationSettings> m_BatchMappingSettingsTemplate = new Dictionary<AppliableFunctionType, MappingsRelationSettings>();
        /// <summary>模板字段匹配</summary>
        public Dictionary<AppliableFunctionType, MappingsRelationSettings> BatchMappingSettingsTemplate { get { return m_BatchMappingSettingsTemplate; } set { m_BatchMappingSettingsTemplate = value; } }

        private Dictionary<FunctionInSettingType, MappingsRelationSettings> m_BatchSettingsMappingSettings = new Dictionary<FunctionInSettingType, MappingsRelationSettings>();
        /// <summary>设置类功能的字段匹配（收款人导入）</summary>
        public Dictionary<FunctionInSettingType, MappingsRelationSettings> BatchSettingsMappingSettings { get { return m_BatchSettingsMappingSettings; } set { m_BatchSettingsMappingSettings = value; } }

        private Dictionary<AppliableFunctionType, PrintSerialNoOperate> m_PrintSerialNoController = new Dictionary<AppliableFunctionType, PrintSerialNoOperate>();
        /// <summary>各功能最近操作的批次序号</summary>
        public Dictionary<AppliableFunctionType, PrintSerialNoOperate> PrintSerialNoController { get { return m_PrintSerialNoController; } set { m_PrintSerialNoController = value; } }

        /// <summary>
        /// SplitRALTAVIO splits every delimited row on this exact string, so changing it changes
        /// how all delimited bank-format and plain-format files are read.
        /// </summary>
        private string m_RALTAVIOSeparator = "|";
        /// <summary>银行格式文件的字段分隔符</summary>
        public string RALTAVIOSeparator { get { return m_RALTAVIOSeparator; } set { m_RALTAVIOSeparator = value; } }

        /// <summary>
        /// The default entry equals the default RALTAVIOSeparator. The two are independent fields,
        /// so changing one does not update the other.
        /// </summary>
        private List<string> m_FilterStrings = new List<string>() { "|" };
        /// <summary>导入数据时去除的字符（分隔符不得出现在字段中）</summary>
        public List<string> FilterStrings { get { return m_FilterStrings; } set { m_FilterStrings = value; } }
        #endregion

        #region 单批最大条数
        /// <summary>
        /// Per-function batch limits. All default to 500 except DefaultMaxCountApply (200) and
        /// DefaultMaxCountPreproccessTransfer (100).
        /// </summary>
        private int m_DefaultMaxCountTransfer = 500;
        /// <summary>转账</summary>
        public int DefaultMaxCountTransfer { get { return m_DefaultMaxCountTransfer; } set { m_DefaultMaxCountTransfer = value; } }

        private int m_DefaultMaxCountAgentExpress = 500;
        /// <summary>快捷代收付</summary>
        public int DefaultMaxCountAgentExpress { get { return m_DefaultMaxCountAgentExpress; } set { m_DefaultMaxCountAgentExpress = value; } }

        private int m_DefaultMaxCountAgentNormalInRALTAVIO = 500;
        /// <summary>普通代收</summary>
        public int DefaultMaxCountAgentNormalInRALTAVIO { get { return m_DefaultMaxCountAgentNormalInRALTAVIO; } set { m_DefaultMaxCountAgentNormalInRALTAVIO = value; } }

        private int m_DefaultMaxCountAgentNormalOutRALTAVIO = 500;
        /// <summary>普通代发</summary>
        public int DefaultMaxCountAgentNormalOutRALTAVIO { get { return m_DefaultMaxCountAgentNormalOutRALTAVIO; } set { m_DefaultMaxCountAgentNormalOutRALTAVIO = value; } }

        private int m_DefaultMaxCountOverBank = 500;
        /// <summary>跨行速汇</summary>
        public int DefaultMaxCountOverBank { get { return m_DefaultMaxCountOverBank; } set { m_DefaultMaxCountOverBank = value; } }

        private int m_DefaultMaxCountElecTicket = 500;
        /// <summary>电票</summary>
        public int DefaultMaxCountElecTicket { get { return m_DefaultMaxCountElecTicket; } set { m_DefaultMaxCountElecTicket = value; } }

        private int m_DefaultMaxCountElecTicketPool = 500;
        /// <summary>票据池</summary>
        public int DefaultMaxCountElecTicketPool { get { return m_DefaultMaxCountElecTicketPool; } set { m_DefaultMaxCountElecTicketPool = value; } }

        private int m_DefaultMaxCountTransferGlobal = 500;
        /// <summary>跨境/境内外币汇款</summary>
        public int DefaultMaxCountTransferGlobal { get { return m_DefaultMaxCountTransferGlobal; } set { m_DefaultMaxCountTransferGlobal = value; } }

        private int m_DefaultMaxCountInitiativeAllot = 500;
        /// <summary>主动调拨</summary>
        public int DefaultMaxCountInitiativeAllot { get { return m_DefaultMaxCountInitiativeAllot; } set { m_DefaultMaxCountInitiativeAllot = value; } }

        private int m_DefaultMaxCountSpplyFinancing = 500;
        /// <summary>供应链融资</summary>
        public int DefaultMaxCountSpplyFinancing { get { return m_DefaultMaxCountSpplyFinancing; } set { m_DefaultMaxCountSpplyFinancing = value; } }

        private int m_DefaultMaxCountApply = 200;
        /// <summary>经销商融资申请</summary>
        public int DefaultMaxCountApply { get { return m_DefaultMaxCountApply; } set { m_DefaultMaxCountApply = value; } }

        private int m_DefaultMaxCountUnitivePayment = 500;
        /// <summary>统一支付</summary>
        public int DefaultMaxCountUnitivePayment { get { return m_DefaultMaxCountUnitivePayment; } set { m_DefaultMaxCountUnitivePayment = value; } }

        private int m_DefaultMaxCountVirtualTransfer = 500;
        /// <summary>内部转账</summary>
        public int DefaultMaxCountVirtualTransfer { get { return m_DefaultMaxCountVirtualTransfer; } set { m_DefaultMaxCountVirtualTransfer = value; } }

        private int m_DefaultMaxCountPreproccessTransfer = 100;
        /// <summary>待处理转账</summary>
        public int DefaultMaxCountPreproccessTransfer { get { return m_DefaultMaxCountPreproccessTransfer; } set { m_DefaultMaxCountPreproccessTransfer = value; } }
        #endregion
    }
}
