/*
 * Loads and saves the program's local XML data files in the Data folder under the application base
 * directory: bank and CNAPS code lists, payer and payee records, related and allotted accounts,
 * notices, batch-mapping settings and global settings. Readers pass a path to the shared
 * FileRWHelper instance, get back dictionaries keyed by field name, and build entities from them;
 * most of the readers that return a collection return an empty one when the file is missing.
 * GetBaseSettings and GetCity2ProvinceBarList write into SystemSettings.Instance instead of
 * returning a value, and SaveBaseSettings reads back from it, so that settings object is the state
 * the two sides share. Each XML saver rebuilds its whole file from the data given, using the
 * element names its matching reader looks up, and every saver swallows any exception. Callers
 * reach all of this through the lazily created Instance.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.Utilities;

#endregion

namespace QUARANIA.MatchFile {
    /// <summary>
    ///     数据文档读取及生成的辅助类
    /// </summary>
    public class DataFileHelper {
        #region Instance

        /// <summary>
        /// Guard object for creating the singleton; it is static, so every caller of Instance locks
        /// the same object.
        /// </summary>
        private static object lock_obj = new object();
        /// <summary>
        /// Holds the one shared helper; it stays null until Instance is first read, and is never
        /// reset afterwards.
        /// </summary>
        private static DataFileHelper m_instance;

        /// <summary>
        ///     获取 DataFileHelper 的唯一实例
        /// </summary>
        public static DataFileHelper Instance {
            get {
                // The outer null test lets every read after creation return without taking the
                // lock; the inner test under the lock makes a thread that waited behind the
                // creating thread reuse that instance instead of building a second one.
                if (null == m_instance) {
                    lock (lock_obj) {
                        if (null == m_instance) {
                            lock (lock_obj) {
                                m_instance = new DataFileHelper();
                            }
                        }
                    }
                }
                return m_instance;
            }
        }

        #endregion

        #region 获取银行信息

        /// <summary>
        ///     获取关联行列表文档
        /// </summary>
        public List<BankInfo> GetLinkBankNo(string bankName) {
            // Starts empty and is returned unchanged when the file is missing, so callers get an
            // empty list rather than null.
            var rtnVal = new List<BankInfo>();
            // The path is relative to the application base directory, not the working directory,
            // and is built with a backslash separator.
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\BankInfo.xml");
            if (!File.Exists(filepath)) {
                return rtnVal;
            }
            //  读取文件
            List<Dictionary<string, string>> listDic = FileIO.FileRWHelper.Instance.ReadSingalxmlFile(filepath);
            //  填充数据
            foreach (Dictionary<string, string> dic in listDic) {
                // A null or empty bankName keeps every record; otherwise a record is kept only
                // when its BankName contains bankName as a substring, compared ordinally and so
                // case-sensitively. For example, "Bank" keeps "City Bank" but drops "city bank".
                if (!string.IsNullOrEmpty(bankName) && !dic["BankName"].Contains(bankName)) {
                    continue;
                }
                // LinkID and BankName must both be present in every record; a missing key throws
                // KeyNotFoundException and ends the whole read.
                rtnVal.Add(new BankInfo {LinkID = dic["LinkID"], BankName = dic["BankName"]});
            }
            return rtnVal;
        }

        /// <summary>
        ///     获取指定文档下的CNAPS城市编号
        /// </summary>
        public Types.CNAPS GetCNAPS(string filepath, string bankName, string cno) {
            // Unlike most readers here, this one takes its path from the caller and does not check
            // that the file exists before reading.
            var oriCNAPS = new Types.CNAPS();
            //  读取文件
            Dictionary<string, List<Dictionary<string, string>>> dic = FileIO.FileRWHelper.Instance.ReadTwicexmlFile(filepath);
            // The reader groups records under their parent element name; the group names are
            // ignored and every group is flattened into one list in the reader's enumeration
            // order.
            foreach (List<Dictionary<string, string>> listDic in dic.Values) {
                foreach (Dictionary<string, string> item in listDic) {
                    // Items is created when the first record arrives, so it stays null if the file
                    // yields no records at all.
                    if (oriCNAPS.Items == null) {
                        oriCNAPS.Items = new List<Types.CNAP>();
                    }
                    var cnap = new Types.CNAP {Code = item["CODE"], Name = item["NAME"]};
                    // ADDR is optional and only copied when present, while CODE and NAME are
                    // required in every record.
                    if (item.ContainsKey("ADDR")) {
                        cnap.Addr = item["ADDR"];
                    }
                    oriCNAPS.Items.Add(cnap);
                }
            }
            //  筛选行名文档指定行名
            if (!string.IsNullOrEmpty(cno)) {
                // Keeps only entries whose Code contains cno as a substring; for example, cno "12"
                // keeps code "3120" and drops "3210".
                oriCNAPS.Items = oriCNAPS.Items.FindAll(o => !string.IsNullOrEmpty(cno) && o.Code.Contains(cno));
            }
            if (!string.IsNullOrEmpty(bankName)) {
                // The name is split on spaces with empty pieces dropped, so repeated or trailing
                // spaces do not create empty search words that would match everything.
                string[] allitems = bankName.Split(new[] {" "}, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in allitems) {
                    // Each word narrows the list again, so a name must contain every word, in any
                    // order: "Bank Shanghai" keeps "Bank of Shanghai" and drops "Bank of Beijing".
                    oriCNAPS.Items = oriCNAPS.Items.FindAll(o => o.Name.Contains(item));
                }
            }
            return oriCNAPS;
        }

        #endregion

        #region 获取交易代号或行列银行信息

        /// <summary>
        ///     获取获取交易编号或者行列银行编号的文档
        /// </summary>
        public List<Types.CNAP> GetDealSerialNos(string filepath, EnumTypes.AppliableFunctionType aft) {
            // Flattens every group of the caller-given file into one list, in the reader's
            // enumeration order; the file's existence is not checked here.
            var rtnVal = new List<Types.CNAP>();

            //  读取文件
            Dictionary<string, List<Dictionary<string, string>>> dic = FileIO.FileRWHelper.Instance.ReadTwicexmlFile(filepath);
            foreach (List<Dictionary<string, string>> listDic in dic.Values) {
                foreach (Dictionary<string, string> item in listDic) {
                    if (rtnVal == null) {
                        rtnVal = new List<Types.CNAP>();
                    }
                    // CODE, NAME, GROUP and USAGE must all exist in every record, or the lookup
                    // throws KeyNotFoundException and nothing is returned.
                    rtnVal.Add(new Types.CNAP {Code = item["CODE"], Name = item["NAME"], Group = item["GROUP"], Usage = item["USAGE"]});
                }
            }
            return rtnVal;
        }

        #endregion

        #region 获取交易付款人扩展

        /// <summary>
        ///     获取付款人列表
        /// </summary>
        public List<PayerInfo> GetPayerList() {
            // PayerInfo.xml is the same file SavePayerList writes; an empty list comes back when
            // it does not exist.
            var rtnVal = new List<PayerInfo>();
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\PayerInfo.xml");
            if (!File.Exists(filepath)) {
                return rtnVal;
            }
            //  读取文件
            List<Dictionary<string, string>> listDic = FileIO.FileRWHelper.Instance.ReadSingalxmlFile(filepath);
            PayerInfo payer;
            //  填充数据
            foreach (Dictionary<string, string> dic in listDic) {
                // A fresh PayerInfo is created for each record, so entries never share state.
                payer = new PayerInfo();
                // Every field of a payer is optional: a key that is missing leaves its property at
                // the default PayerInfo gives it.
                if (dic.ContainsKey("Account")) {
                    payer.Account = dic["Account"];
                }
                if (dic.ContainsKey("Name")) {
                    payer.Name = dic["Name"];
                }
                if (dic.ContainsKey("CashType")) {
                    // The CashType text is turned into the enum by DataConvertHelper;
                    // SavePayerList writes it as the enum's integer value.
                    payer.CashType = DataConvertHelper.Instance.GetCashType(dic["CashType"]);
                }
                if (dic.ContainsKey("ServiceList")) {
                    // ServiceList holds the integer value of an AppliableFunctionType; non-numeric
                    // text makes int.Parse throw, which ends the whole read.
                    payer.ServiceList = (EnumTypes.AppliableFunctionType) int.Parse(dic["ServiceList"]);
                }
                // The bar service list is read only when CurrentVersion has the v403bar flag set;
                // the bitwise AND isolates that one flag, so other flags in CurrentVersion do not
                // matter.
                if ((SysCoach.SystemSettings.Instance.CurrentVersion & EnumTypes.VersionType.v403bar) == EnumTypes.VersionType.v403bar) {
                    if (dic.ContainsKey("ServiceListBar")) {
                        payer.ServiceListBar = (EnumTypes.AppliableFunctionType) int.Parse(dic["ServiceListBar"]);
                    }
                }
                rtnVal.Add(payer);
            }
            return rtnVal;
        }

        #endregion

        #region 获取交易收款人扩展

        /// <summary>
        ///     获取收款人列表
        /// </summary>
        public List<PayeeInfo> GetPayeeList() {
            // PayeeInfo.xml is the file SavePayeeList writes; a missing file gives an empty list.
            var rtnVal = new List<PayeeInfo>();
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\PayeeInfo.xml");
            if (!File.Exists(filepath)) {
                return rtnVal;
            }
            //  读取文件
            List<Dictionary<string, string>> listDic = FileIO.FileRWHelper.Instance.ReadSingalxmlFile(filepath);
            //  填充数据
            foreach (Dictionary<string, string> dic in listDic) {
                // Every key below is required; a record missing any one throws
                // KeyNotFoundException. Element names BankName, BankNameR, CNAPANoR and PNo differ
                // from the property names and match what SavePayeeList writes. CertifyPaperType is
                // left-padded with '0' to two characters before conversion, so a stored "3" is
                // looked up as "03" while "12" stays "12"; AccountType and BankType are parsed as
                // integers.
                var payee = new PayeeInfo {
                    Account = dic["Account"],
                    Name = dic["Name"],
                    Address = dic["Address"],
                    OpenBankName = dic["BankName"],
                    ClearBankName = dic["BankNameR"],
                    CNAPSNo = dic["CNAPSNo"],
                    CNAPSNoR = dic["CNAPANoR"],
                    Email = dic["Email"],
                    Fax = dic["Fax"],
                    CertifyPaperType = DataConvertHelper.Instance.GetAgentExpressCertifyPaperType(dic["CertifyPaperType"].PadLeft(2, '0')),
                    CertifyPaperNo = dic["CertifyPaperNo"],
                    SerialNo = dic["PNo"],
                    Telephone = dic["Telephone"],
                    AccountType = DataConvertHelper.Instance.GetAccountCategoryTypeObject(int.Parse(dic["AccountType"])),
                    BankType = DataConvertHelper.Instance.GetAccountBankTypeObject(int.Parse(dic["BankType"]))
                };
                rtnVal.Add(payee);
            }
            return rtnVal;
        }

        #endregion

        #region 获取交易相关电票账户

        /// <summary>
        ///     获取交易相关电票账户
        /// </summary>
        public List<ElecTicketRelationAccount> GetElecTicketRelationAccountList() {
            var rtnVal = new List<ElecTicketRelationAccount>();
            // ElecTicketRelationAccount.xml is written by SaveElecTicketRelationAccountList with
            // the same element names used below.
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\ElecTicketRelationAccount.xml");
            if (!File.Exists(filepath)) {
                return rtnVal;
            }
            //  读取文件
            List<Dictionary<string, string>> listDic = FileIO.FileRWHelper.Instance.ReadSingalxmlFile(filepath);
            //  填充数据
            foreach (Dictionary<string, string> dic in listDic) {
                // All ten keys are required. PersonType is stored as an integer and cast straight
                // to RelatePersonType, so an integer with no matching member still casts without
                // error.
                var eta = new ElecTicketRelationAccount {
                    Account = dic["Account"],
                    Name = dic["Name"],
                    OpenBankName = dic["OpenBankName"],
                    OpenBankNo = dic["OpenBankNo"],
                    PersonType = (EnumTypes.RelatePersonType) int.Parse(dic["PersonType"]),
                    SerialNo = dic["SerialNo"],
                    Tel_First = dic["Tel_First"],
                    Email_First = dic["Email_First"],
                    Tel_Second = dic["Tel_Second"],
                    Email_Second = dic["Email_Second"]
                };
                rtnVal.Add(eta);
            }
            return rtnVal;
        }

        #endregion

        #region 获取收款人(境外)列表

        /// <summary>
        ///     获取收款人(境外)列表
        /// </summary>
        public List<PayeeInfo4TransferGlobal> GetPayeeTransferGlobalList() {
            var rtnVal = new List<PayeeInfo4TransferGlobal>();
            // PayeeTransferGlobalInfo.xml is the file SavePayeeTransferGlobalList writes.
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\PayeeTransferGlobalInfo.xml");
            if (!File.Exists(filepath)) {
                return rtnVal;
            }
            //  读取文件
            List<Dictionary<string, string>> listDic = FileIO.FileRWHelper.Instance.ReadSingalxmlFile(filepath);
            //  填充数据
            foreach (Dictionary<string, string> dic in listDic) {
                // Every key is required. AccountType and OpenBankType are stored as integers and
                // turned into enums through DataConvertHelper, matching the integer casts the
                // saver writes.
                var payee = new PayeeInfo4TransferGlobal {
                    AccountType = DataConvertHelper.Instance.GetOverCountryPayeeAccountTypeObject(int.Parse(dic["AccountType"])),
                    Account = dic["Account"],
                    Name = dic["Name"],
                    Address = dic["Address"],
                    NameofCountry = dic["NameofCountry"],
                    CodeofCountry = dic["CodeofCountry"],
                    OpenBankName = dic["OpenBankName"],
                    OpenBankAddress = dic["OpenBankAddress"],
                    OpenBankType = DataConvertHelper.Instance.GetAccountBankTypeObject(int.Parse(dic["OpenBankType"])),
                    CorrespondentBankName = dic["CorrespondentBankName"],
                    CorrespondentBankAddress = dic["CorrespondentBankAddress"],
                    AccountInCorrespondentBank = dic["AccountInCorrespondentBank"],
                    SerialNo = dic["SerialNo"],
                    Email = dic["Email"],
                    Fax = dic["Fax"],
                    Telephone = dic["Telephone"]
                };
                rtnVal.Add(payee);
            }
            return rtnVal;
        }

        #endregion

        #region 手动分配账户文件

        /// <summary>
        ///     手动分配账户文件
        /// </summary>
        public List<InitiativeAllotAccount> GetInitiativeAllotAccountList() {
            var rtnVal = new List<InitiativeAllotAccount>();
            // InitiativeAllotAccount.xml is written by SaveInitiativeAllotAccountList.
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\InitiativeAllotAccount.xml");
            if (!File.Exists(filepath)) {
                return rtnVal;
            }
            //  读取文件
            List<Dictionary<string, string>> listDic = FileIO.FileRWHelper.Instance.ReadSingalxmlFile(filepath);
            //  填充数据
            foreach (Dictionary<string, string> dic in listDic) {
                // Only Account and Name are kept for each entry, and both keys must exist.
                var iaa = new InitiativeAllotAccount {Account = dic["Account"], Name = dic["Name"]};
                rtnVal.Add(iaa);
            }
            return rtnVal;
        }

        #endregion

        #region 获取交易提示列表

        /// <summary>
        ///     获取交易提示列表
        /// </summary>
        public Dictionary<EnumTypes.AppliableFunctionType, List<NoticeInfo>> GetNoteList() {
            // Maps each function type to its notices, numbered from 1 within that type.
            var rtnVal = new Dictionary<EnumTypes.AppliableFunctionType, List<NoticeInfo>>();
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\NoticeInfo.xml");
            if (!File.Exists(filepath)) {
                return rtnVal;
            }
            //  读取文件
            Dictionary<string, List<Dictionary<string, List<string>>>> dic = FileIO.FileRWHelper.Instance.ReadSpecalxmlFile(filepath);
            EnumTypes.AppliableFunctionType aft;
            // Top-level keys are function type names; each holds child dictionaries whose values
            // are lists of strings, so one child can carry several Notice entries.
            foreach (KeyValuePair<string, List<Dictionary<string, List<string>>>> keypair in dic) {
                // Names that convert to _Empty are not known function types, and their notices are
                // dropped.
                aft = DataConvertHelper.Instance.GetAppliableFunctionType(keypair.Key);
                if (aft == EnumTypes.AppliableFunctionType._Empty) {
                    continue;
                }
                // The list for a type is created once, so two groups that map to the same type
                // share one list and continue one numbering.
                if (!rtnVal.ContainsKey(aft)) {
                    rtnVal.Add(aft, new List<NoticeInfo>());
                }
                foreach (Dictionary<string, List<string>> childdic in keypair.Value) {
                    // Children without a Notice key add nothing.
                    if (!childdic.ContainsKey("Notice")) {
                        continue;
                    }
                    foreach (string item in childdic["Notice"]) {
                        // RowIndex is the list length plus one at the moment of adding, so
                        // numbering runs on across all children of a type: two children holding
                        // two notices and one notice give rows 1, 2 and 3. Null or empty text
                        // becomes an empty string.
                        rtnVal[aft].Add(new NoticeInfo {RowIndex = rtnVal[aft].Count + 1, Content = !string.IsNullOrEmpty(item) ? item : string.Empty});
                    }
                }
            }
            return rtnVal;
        }

        #endregion

        #region 获取批量替换通用文件设定

        /// <summary>
        ///     获取批量替换通用文件设定
        /// </summary>
        public Dictionary<EnumTypes.AppliableFunctionType, EnumTypes.CommonFieldType> GetCommonFieldList() {
            // Holds one CommonFieldType for each known function type.
            var rtnVal = new Dictionary<EnumTypes.AppliableFunctionType, EnumTypes.CommonFieldType>();
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\CommonField.xml");
            if (!File.Exists(filepath)) {
                return rtnVal;
            }
            //  读取文件
            Dictionary<string, List<Dictionary<string, string>>> dic = FileIO.FileRWHelper.Instance.ReadTwicexmlFile(filepath);
            EnumTypes.AppliableFunctionType aft;
            foreach (KeyValuePair<string, List<Dictionary<string, string>>> keypair in dic) {
                // Unknown type names convert to _Empty and are skipped.
                aft = DataConvertHelper.Instance.GetAppliableFunctionType(keypair.Key);
                if (aft == EnumTypes.AppliableFunctionType._Empty) {
                    continue;
                }
                // A type with no child entries keeps CommonFieldType.Empty.
                if (!rtnVal.ContainsKey(aft)) {
                    rtnVal.Add(aft, EnumTypes.CommonFieldType.Empty);
                }
                foreach (Dictionary<string, string> childdic in keypair.Value) {
                    // Each child overwrites the value set before it, so the last CommonFieldType
                    // in a group wins; the text must be an integer or int.Parse throws.
                    rtnVal[aft] = (EnumTypes.CommonFieldType) int.Parse(childdic["CommonFieldType"]);
                }
            }
            return rtnVal;
        }

        #endregion

        #region 获取批量替换文件设定

        /// <summary>
        ///     获取批量替换文件设定
        /// </summary>
        /// <param name="isTemplate">所要读取的文件是否为模板文件</param>
        public Dictionary<EnumTypes.AppliableFunctionType, MappingsRelationSettings> GetBatchMappingSetting(bool isTemplate = false) {
            var rtnVal = new Dictionary<EnumTypes.AppliableFunctionType, MappingsRelationSettings>();
            // isTemplate selects MappingsRelationT.xml instead of MappingsRelation.xml;
            // SaveBatchChangeSetting writes only the non-template file.
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, isTemplate ? "Data\\MappingsRelationT.xml" : "Data\\MappingsRelation.xml");
            if (!File.Exists(filepath)) {
                return rtnVal;
            }
            //  读取文件
            Dictionary<string, List<Dictionary<string, object>>> dic = FileIO.FileRWHelper.Instance.ReadMultixmlFile(filepath);
            EnumTypes.AppliableFunctionType aft;
            // Position counter used to rename mapping entries to a1, a2, and so on in document
            // order.
            int index;
            Dictionary<string, object> tdic0, tdic1;
            foreach (var keypair in dic) {
                // Unknown type names convert to _Empty and are skipped with everything beneath
                // them.
                aft = DataConvertHelper.Instance.GetAppliableFunctionType(keypair.Key);
                if (aft == EnumTypes.AppliableFunctionType._Empty) {
                    continue;
                }
                if (!rtnVal.ContainsKey(aft)) {
                    rtnVal.Add(aft, new MappingsRelationSettings());
                }
                // ReadMultixmlFile gives nested values either as plain strings or as dictionaries
                // of node parts such as "#text" and "#cdata-section"; the steps below handle both
                // shapes.
                foreach (Dictionary<string, object> childdic in keypair.Value) {
                    index = 1;
                    // When the SeperateChar value's string form is empty it is stored as is;
                    // otherwise the value is treated as a node dictionary and its "#text" part is
                    // read. Each child of the same type overwrites the separator set before.
                    rtnVal[aft].SeperateChar = string.IsNullOrEmpty(childdic["SeperateChar"].ToString()) ? childdic["SeperateChar"].ToString() : ((Dictionary<string, object>) childdic["SeperateChar"])["#text"].ToString();
                    // MaxCountPerOperation is always read as a node dictionary whose "#text" must
                    // be an integer.
                    rtnVal[aft].MaxCountPerOperation = int.Parse(((Dictionary<string, object>) childdic["MaxCountPerOperation"])["#text"].ToString());
                    //  批量文件信息
                    if (childdic["BatchFieldsMappings"] != null) {
                        // The as-cast gives null for a value that is not a dictionary, which skips
                        // the whole block.
                        tdic0 = childdic["BatchFieldsMappings"] as Dictionary<string, object>;
                        if (tdic0 != null && tdic0.Count > 0) {
                            foreach (var keypair2 in tdic0) {
                                // Original element names are discarded and entries are renamed a1,
                                // a2 by position. The index also advances for a value that is
                                // neither a string nor a dictionary, so such a value leaves a gap:
                                // string, other, string gives a1 and a3.
                                if (keypair2.Value is string) {
                                    rtnVal[aft].BatchFieldsMappings.Add("a" + index, keypair2.Value.ToString());
                                } else if (keypair2.Value is Dictionary<string, object>) {
                                    rtnVal[aft].BatchFieldsMappings.Add("a" + index, ((Dictionary<string, object>) keypair2.Value)["#text"].ToString());
                                }
                                index++;
                            }
                        }
                    }
                    if (childdic["FieldsMappings"] != null) {
                        // Numbering restarts at a1 for the field mappings.
                        index = 1;
                        tdic1 = childdic["FieldsMappings"] as Dictionary<string, object>;
                        // This continue only skips the rest of the current child, since the field
                        // mappings are its last step.
                        if (null == tdic1) {
                            continue;
                        }
                        foreach (var dKeypair in tdic1) {
                            if (dKeypair.Value is string) {
                                rtnVal[aft].FieldsMappings.Add("a" + index, dKeypair.Value.ToString());
                            } else if (dKeypair.Value is Dictionary<string, object>) {
                                // A value written as CDATA is read from "#cdata-section";
                                // otherwise its "#text" part is used and must exist.
                                if (((Dictionary<string, object>) dKeypair.Value).ContainsKey("#cdata-section")) {
                                    rtnVal[aft].FieldsMappings.Add("a" + index, ((Dictionary<string, object>) dKeypair.Value)["#cdata-section"].ToString());
                                } else {
                                    rtnVal[aft].FieldsMappings.Add("a" + index, ((Dictionary<string, object>) dKeypair.Value)["#text"].ToString());
                                }
                            }
                            index++;
                        }
                    }
                }
            }
            return rtnVal;
        }

        #endregion

        #region 获取全局设定

        /// <summary>
        ///     获取全局设定
        /// </summary>
        public void GetBaseSettings() {
            // BaseSetting.xml is the file SaveBaseSettings writes.
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\BaseSetting.xml");
            if (!File.Exists(filepath)) {
                // Without the file, SystemInit fills in the base settings instead and nothing is
                // read.
                SysCoach.SystemInit.Instance.InitBaseSetting();
                return;
            }
            //  读取文件
            List<Dictionary<string, string>> dic = FileIO.FileRWHelper.Instance.ReadSingalxmlFile(filepath);
            // Values go straight into SystemSettings.Instance instead of being returned.
            foreach (Dictionary<string, string> item in dic) {
                // The else-if chain applies at most one setting per dictionary, tested in this
                // order, so a dictionary holding several of these keys sets only the first one
                // matched. Enum values are parsed as integers, and bool.Parse accepts "True" or
                // "False" in any case, as SaveBaseSettings writes them.
                if (item.ContainsKey("AppliableTypes")) {
                    SysCoach.SystemSettings.Instance.AppliableTypes = (EnumTypes.AppliableFunctionType) int.Parse(item["AppliableTypes"]);
                } else if (item.ContainsKey("AppliableTypesBar")) {
                    SysCoach.SystemSettings.Instance.AppliableTypes4Bar = (EnumTypes.AppliableFunctionType) int.Parse(item["AppliableTypesBar"]);
                } else if (item.ContainsKey("IsMatchPassword4ShortProxyOut")) {
                    SysCoach.SystemSettings.Instance.IsMatchPassword4ShortProxyOut = bool.Parse(item["IsMatchPassword4ShortProxyOut"]);
                } else if (item.ContainsKey("ShortProxyOutPassword")) {
                    // Password values are copied as the stored text, in the same form
                    // SaveBaseSettings writes them.
                    SysCoach.SystemSettings.Instance.ShortProxyOutPassword = item["ShortProxyOutPassword"];
                } else if (item.ContainsKey("IsMatchPassword4TransferOverCountry")) {
                    SysCoach.SystemSettings.Instance.IsMatchPassword4TransferOverCountry = bool.Parse(item["IsMatchPassword4TransferOverCountry"]);
                } else if (item.ContainsKey("TransferOverCountryPassword")) {
                    SysCoach.SystemSettings.Instance.TransferOverCountryPassword = item["TransferOverCountryPassword"];
                } else if (item.ContainsKey("IsMatchPassword4TransferForeignMoney")) {
                    SysCoach.SystemSettings.Instance.IsMatchPassword4TransferForeignMoney = bool.Parse(item["IsMatchPassword4TransferForeignMoney"]);
                } else if (item.ContainsKey("TransferForeignMoneyPassword")) {
                    SysCoach.SystemSettings.Instance.TransferForeignMoneyPassword = item["TransferForeignMoneyPassword"];
                } else if (item.ContainsKey("CureentLanguage")) {
                    // The key is spelled CureentLanguage, as SaveBaseSettings writes it; changing
                    // one spelling without the other would drop the language setting on reload.
                    SysCoach.SystemSettings.Instance.CurrentLanguage = (EnumTypes.UILang) int.Parse(item["CureentLanguage"]);
                }
            }
        }

        #endregion

        #region 获取城市银行信息

        /// <summary>
        ///     获取城市银行信息
        /// </summary>
        public void GetCity2ProvinceBarList() {
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\C2PBar.xml");
            // A missing file leaves City2ProvinceBar untouched, which may still be null.
            if (!File.Exists(filepath)) {
                return;
            }
            //  填充数据
            if (SysCoach.SystemSettings.Instance.City2ProvinceBar == null) {
                // The list is created only when absent; an existing list is appended to, so
                // calling this twice adds every entry twice.
                SysCoach.SystemSettings.Instance.City2ProvinceBar = new List<Types.CNAP>();
            }
            Dictionary<string, List<Dictionary<string, string>>> dic = FileIO.FileRWHelper.Instance.ReadTwicexmlFile(filepath);
            // All groups are flattened, and CODE and NAME must exist in every record.
            foreach (List<Dictionary<string, string>> listDic in dic.Values) {
                foreach (Dictionary<string, string> ddic in listDic) {
                    SysCoach.SystemSettings.Instance.City2ProvinceBar.Add(new Types.CNAP {Code = ddic["CODE"], Name = ddic["NAME"]});
                }
            }
        }

        private string OringalKey(string key) {
            // Turns every slash into an opening parenthesis and appends one closing parenthesis:
            // "Amount/CNY" becomes "Amount(CNY)", and "A/B/C" becomes "A(B(C)". A key without a
            // slash is returned unchanged.
            if (key.Contains("/")) {
                key = key.Replace('/', '(');
                key += ")";
            }
            return key;
        }

        #endregion

        #region 获取虚拟账户

        /// <summary>
        ///     获取虚拟账户
        /// </summary>
        public List<VirtualAccountInfo> GetVirtualAllotAccountList() {
            var rtnVal = new List<VirtualAccountInfo>();
            // VirtualAllotAccount.xml is written by SaveVirtualAllotAccountList.
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\VirtualAllotAccount.xml");
            if (!File.Exists(filepath)) {
                return rtnVal;
            }
            //  读取文件
            List<Dictionary<string, string>> listDic = FileIO.FileRWHelper.Instance.ReadSingalxmlFile(filepath);
            //  填充数据
            foreach (Dictionary<string, string> dic in listDic) {
                // Account, Name, CashType and OpenBankName are all required; CashType text is
                // turned into the enum through DataConvertHelper.GetCashType.
                var iaa = new VirtualAccountInfo {Account = dic["Account"], Name = dic["Name"], CashType = DataConvertHelper.Instance.GetCashType(dic["CashType"]), OpenBankName = dic["OpenBankName"]};
                rtnVal.Add(iaa);
            }
            return rtnVal;
        }

        #endregion

        #region 增加、删除、修改存储项

        #region 创建XML文件

        #region 保存全局设定

        /// <summary>
        ///     保存全局设定
        /// </summary>
        public void SaveBaseSettings() {
            // The whole body sits in a try whose catch ignores every exception, so a failed save
            // gives the caller no sign of failure.
            try {
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\BaseSetting.xml");
                // The document is rebuilt from SystemSettings on each call and replaces the whole
                // file.
                var doc = new XmlDocument();
                XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                doc.AppendChild(xmlDeclaration);
                // Each setting becomes one child of BaseSettings, named as GetBaseSettings looks
                // it up.
                XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, "BaseSettings", "");
                XmlNode node = doc.CreateNode(XmlNodeType.Element, "AppliableTypes", "");
                // Enum settings are stored as their integer value, which GetBaseSettings parses
                // back with int.Parse.
                node.InnerText = ((int) SysCoach.SystemSettings.Instance.AppliableTypes).ToString();
                xmlNode.AppendChild(node);
                node = doc.CreateNode(XmlNodeType.Element, "AppliableTypesBar", "");
                node.InnerText = ((int) SysCoach.SystemSettings.Instance.AppliableTypes4Bar).ToString();
                xmlNode.AppendChild(node);
                node = doc.CreateNode(XmlNodeType.Element, "IsMatchPassword4ShortProxyOut", "");
                // bool.ToString gives "True" or "False", which bool.Parse reads back.
                node.InnerText = SysCoach.SystemSettings.Instance.IsMatchPassword4ShortProxyOut.ToString();
                xmlNode.AppendChild(node);
                node = doc.CreateNode(XmlNodeType.Element, "ShortProxyOutPassword", "");
                node.InnerText = SysCoach.SystemSettings.Instance.ShortProxyOutPassword;
                xmlNode.AppendChild(node);
                node = doc.CreateNode(XmlNodeType.Element, "IsMatchPassword4TransferOverCountry", "");
                node.InnerText = SysCoach.SystemSettings.Instance.IsMatchPassword4TransferOverCountry.ToString();
                xmlNode.AppendChild(node);
                node = doc.CreateNode(XmlNodeType.Element, "TransferOverCountryPassword", "");
                node.InnerText = SysCoach.SystemSettings.Instance.TransferOverCountryPassword;
                xmlNode.AppendChild(node);
                node = doc.CreateNode(XmlNodeType.Element, "IsMatchPassword4TransferForeignMoney", "");
                node.InnerText = SysCoach.SystemSettings.Instance.IsMatchPassword4TransferForeignMoney.ToString();
                xmlNode.AppendChild(node);
                node = doc.CreateNode(XmlNodeType.Element, "TransferForeignMoneyPassword", "");
                node.InnerText = SysCoach.SystemSettings.Instance.TransferForeignMoneyPassword;
                xmlNode.AppendChild(node);
                node = doc.CreateNode(XmlNodeType.Element, "CureentLanguage", "");
                node.InnerText = ((int) SysCoach.SystemSettings.Instance.CurrentLanguage).ToString();
                xmlNode.AppendChild(node);
                // The root element is attached only after all of its children are built.
                doc.AppendChild(xmlNode);
                // Save overwrites any existing file at the path.
                doc.Save(filepath);
            } catch {
                //  不做处理
            }
        }

        #endregion

        #region 保存批量替换映射文件

        /// <summary>
        ///     保存批量替换映射文件
        /// </summary>
        public void SaveBatchChangeSetting(Dictionary<EnumTypes.AppliableFunctionType, MappingsRelationSettings> dic) {
            try {
                // Rewrites MappingsRelation.xml from the given settings; the existing content is
                // replaced, not merged.
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\MappingsRelation.xml");
                var doc = new XmlDocument();
                XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                doc.AppendChild(xmlDeclaration);
                XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, "MappingsRelations", "");
                foreach (KeyValuePair<EnumTypes.AppliableFunctionType, MappingsRelationSettings> keypair in dic) {
                    // Types with no string name are left out, since an element needs a non-empty
                    // name.
                    string key = DataConvertHelper.Instance.GetAppliableFunctionTypeString(keypair.Key);
                    if (string.IsNullOrEmpty(key)) {
                        continue;
                    }
                    XmlNode tmpNode = doc.CreateNode(XmlNodeType.Element, key, "");
                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "SeperateChar", "");
                    // SeperateChar is written as element text, which GetBatchMappingSetting reads
                    // back through the node.
                    node.InnerText = keypair.Value.SeperateChar.ToString();
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "MaxCountPerOperation", "");
                    node.InnerText = keypair.Value.MaxCountPerOperation.ToString();
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "BatchFieldsMappings", "");
                    // A null mapping collection still writes an empty BatchFieldsMappings element,
                    // so the reader finds the key.
                    if (null != keypair.Value.BatchFieldsMappings) {
                        // Keys are not written: entries become a1, a2 in the dictionary's
                        // enumeration order, the same names GetBatchMappingSetting assigns on
                        // reading.
                        int index = 1;
                        foreach (KeyValuePair<string, string> pair in keypair.Value.BatchFieldsMappings) {
                            XmlNode item = doc.CreateNode(XmlNodeType.Element, "a" + index, "");
                            // Null values become empty element text.
                            item.InnerText = pair.Value == null ? string.Empty : pair.Value.ToString();
                            node.AppendChild(item);
                            index++;
                        }
                    }
                    tmpNode.AppendChild(node);
                    // The field mappings follow the same a1, a2 naming, with numbering restarting
                    // at 1.
                    node = doc.CreateNode(XmlNodeType.Element, "FieldsMappings", "");
                    if (null != keypair.Value.FieldsMappings) {
                        int index = 1;
                        foreach (KeyValuePair<string, string> pair in keypair.Value.FieldsMappings) {
                            XmlNode item = doc.CreateNode(XmlNodeType.Element, "a" + index, "");
                            item.InnerText = pair.Value == null ? string.Empty : pair.Value.ToString();
                            node.AppendChild(item);
                            index++;
                        }
                    }
                    tmpNode.AppendChild(node);
                    xmlNode.AppendChild(tmpNode);
                }
                doc.AppendChild(xmlNode);
                doc.Save(filepath);
            } catch {
                //  不做处理
            }
        }

        #endregion

        #region 保存批量替换通用文件设定

        /// <summary>
        ///     保存批量替换通用文件设定
        /// </summary>
        public void SaveCommonFieldList(Dictionary<EnumTypes.AppliableFunctionType, EnumTypes.CommonFieldType> dic) {
            try {
                // Rewrites CommonField.xml with one element per function type, each holding a
                // single CommonFieldType child with the enum's integer value, the shape
                // GetCommonFieldList reads.
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\CommonField.xml");
                var doc = new XmlDocument();
                XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                doc.AppendChild(xmlDeclaration);
                XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, "CommonFields", "");
                foreach (KeyValuePair<EnumTypes.AppliableFunctionType, EnumTypes.CommonFieldType> keypair in dic) {
                    // Types without a string name are skipped.
                    string key = DataConvertHelper.Instance.GetAppliableFunctionTypeString(keypair.Key);
                    if (string.IsNullOrEmpty(key)) {
                        continue;
                    }
                    XmlNode tmpNode = doc.CreateNode(XmlNodeType.Element, key, "");
                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "CommonFieldType", "");
                    node.InnerText = ((int) keypair.Value).ToString();
                    tmpNode.AppendChild(node);
                    xmlNode.AppendChild(tmpNode);
                }
                doc.AppendChild(xmlNode);
                doc.Save(filepath);
            } catch {
                //  不做处理
            }
        }

        #endregion

        #region 保存交易提示文件

        /// <summary>
        ///     保存交易提示文件
        /// </summary>
        public void SaveNoteList(Dictionary<EnumTypes.AppliableFunctionType, List<NoticeInfo>> dic) {
            try {
                // Rewrites NoticeInfo.xml; RowIndex is not stored, because GetNoteList renumbers
                // notices when reading.
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\NoticeInfo.xml");
                var doc = new XmlDocument();
                XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                doc.AppendChild(xmlDeclaration);
                XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, "NoticeInfos", "");
                foreach (KeyValuePair<EnumTypes.AppliableFunctionType, List<NoticeInfo>> keypair in dic) {
                    // The element name comes straight from GetAppliableFunctionTypeString;
                    // GetNoteList maps it back with GetAppliableFunctionType.
                    XmlNode tmpNode = doc.CreateNode(XmlNodeType.Element, DataConvertHelper.Instance.GetAppliableFunctionTypeString(keypair.Key), "");
                    foreach (NoticeInfo info in keypair.Value) {
                        XmlNode node = doc.CreateNode(XmlNodeType.Element, "Notice", "");
                        // Only each notice's Content is written, one Notice element per entry in
                        // list order.
                        node.InnerText = info.Content;
                        tmpNode.AppendChild(node);
                    }
                    xmlNode.AppendChild(tmpNode);
                }
                doc.AppendChild(xmlNode);
                doc.Save(filepath);
            } catch {
                //  不做处理
            }
        }

        #endregion

        #region 保存收款人缓存

        /// <summary>
        ///     保存收款人缓存
        /// </summary>
        public void SavePayeeList(List<PayeeInfo> list) {
            try {
                // Writes one PayeeInfo element per payee, replacing the whole file.
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\PayeeInfo.xml");
                var doc = new XmlDocument();
                XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                doc.AppendChild(xmlDeclaration);
                XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, "PayeeInfos", "");
                foreach (PayeeInfo info in list) {
                    XmlNode tmpNode = doc.CreateNode(XmlNodeType.Element, "PayeeInfo", "");
                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "Account", "");
                    node.InnerText = info.Account;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "AccountType", "");
                    // Enum fields are stored as integers, which GetPayeeList parses back.
                    node.InnerText = ((int) info.AccountType).ToString();
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Address", "");
                    node.InnerText = info.Address;
                    tmpNode.AppendChild(node);
                    // BankName, BankNameR, CNAPANoR and PNo differ from the property names and
                    // must stay as GetPayeeList reads them.
                    node = doc.CreateNode(XmlNodeType.Element, "BankName", "");
                    node.InnerText = info.OpenBankName;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "BankNameR", "");
                    node.InnerText = info.ClearBankName;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "BankType", "");
                    node.InnerText = ((int) info.BankType).ToString();
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "CNAPSNo", "");
                    node.InnerText = info.CNAPSNo;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "CNAPANoR", "");
                    node.InnerText = info.CNAPSNoR;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Email", "");
                    node.InnerText = info.Email;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Fax", "");
                    node.InnerText = info.Fax;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Name", "");
                    node.InnerText = info.Name;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "CertifyPaperType", "");
                    // CertifyPaperType is written as a plain integer without padding; GetPayeeList
                    // pads it to two digits before conversion.
                    node.InnerText = ((int) info.CertifyPaperType).ToString();
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "CertifyPaperNo", "");
                    node.InnerText = info.CertifyPaperNo;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "PNo", "");
                    node.InnerText = info.SerialNo;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Telephone", "");
                    node.InnerText = info.Telephone;
                    tmpNode.AppendChild(node);
                    xmlNode.AppendChild(tmpNode);
                }
                doc.AppendChild(xmlNode);
                doc.Save(filepath);
            } catch {
                //  不做处理
            }
        }

        #endregion

        #region 保存交易相关电票账户文件

        /// <summary>
        ///     保存交易相关电票账户文件
        /// </summary>
        public void SaveElecTicketRelationAccountList(List<ElecTicketRelationAccount> list) {
            try {
                // Writes every field GetElecTicketRelationAccountList requires, replacing the
                // whole file.
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\ElecTicketRelationAccount.xml");
                var doc = new XmlDocument();
                XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                doc.AppendChild(xmlDeclaration);
                XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, "ElecTicketRelationAccounts", "");
                foreach (ElecTicketRelationAccount item in list) {
                    XmlNode tmpNode = doc.CreateNode(XmlNodeType.Element, "ElecTicketRelationAccount", "");
                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "Account", "");
                    node.InnerText = item.Account;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Name", "");
                    node.InnerText = item.Name;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "OpenBankName", "");
                    node.InnerText = item.OpenBankName;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "OpenBankNo", "");
                    node.InnerText = item.OpenBankNo;
                    tmpNode.AppendChild(node);
                    // PersonType is stored as its integer value, which the reader casts straight
                    // back.
                    node = doc.CreateNode(XmlNodeType.Element, "PersonType", "");
                    node.InnerText = ((int) item.PersonType).ToString();
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "SerialNo", "");
                    node.InnerText = item.SerialNo;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Tel_First", "");
                    node.InnerText = item.Tel_First;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Email_First", "");
                    node.InnerText = item.Email_First;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Tel_Second", "");
                    node.InnerText = item.Tel_Second;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Email_Second", "");
                    node.InnerText = item.Email_Second;
                    tmpNode.AppendChild(node);
                    xmlNode.AppendChild(tmpNode);
                }
                doc.AppendChild(xmlNode);
                doc.Save(filepath);
            } catch {
                //  不做处理
            }
        }

        #endregion

        #region 保存手动分配账户文件

        /// <summary>
        ///     保存手动分配账户文件
        /// </summary>
        public void SaveInitiativeAllotAccountList(List<InitiativeAllotAccount> list) {
            try {
                // Stores only Account and Name for each entry.
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\InitiativeAllotAccount.xml");
                var doc = new XmlDocument();
                XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                doc.AppendChild(xmlDeclaration);
                XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, "InitiativeAllotAccounts", "");
                foreach (InitiativeAllotAccount item in list) {
                    XmlNode tmpNode = doc.CreateNode(XmlNodeType.Element, "InitiativeAllotAccount", "");
                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "Account", "");
                    node.InnerText = item.Account;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Name", "");
                    node.InnerText = item.Name;
                    tmpNode.AppendChild(node);
                    xmlNode.AppendChild(tmpNode);
                }
                doc.AppendChild(xmlNode);
                doc.Save(filepath);
            } catch {
                //  不做处理
            }
        }

        #endregion

        #region 保存收款人(境外)缓存

        /// <summary>
        ///     保存收款人(境外)缓存
        /// </summary>
        public void SavePayeeTransferGlobalList(List<PayeeInfo4TransferGlobal> list) {
            try {
                // Writes every field GetPayeeTransferGlobalList requires, replacing the whole
                // file.
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\PayeeTransferGlobalInfo.xml");
                var doc = new XmlDocument();
                XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                doc.AppendChild(xmlDeclaration);
                XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, "PayeeTransferGlobalInfos", "");
                foreach (PayeeInfo4TransferGlobal info in list) {
                    XmlNode tmpNode = doc.CreateNode(XmlNodeType.Element, "PayeeTransferGlobalInfo", "");
                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "Account", "");
                    node.InnerText = info.Account;
                    tmpNode.AppendChild(node);
                    // AccountType and OpenBankType are written as integers for the reader to
                    // parse.
                    node = doc.CreateNode(XmlNodeType.Element, "AccountType", "");
                    node.InnerText = ((int) info.AccountType).ToString();
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Address", "");
                    node.InnerText = info.Address;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "OpenBankName", "");
                    node.InnerText = info.OpenBankName;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "OpenBankAddress", "");
                    node.InnerText = info.OpenBankAddress;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "OpenBankType", "");
                    node.InnerText = ((int) info.OpenBankType).ToString();
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "NameofCountry", "");
                    node.InnerText = info.NameofCountry;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "CodeofCountry", "");
                    node.InnerText = info.CodeofCountry;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Email", "");
                    node.InnerText = info.Email;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Fax", "");
                    node.InnerText = info.Fax;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Name", "");
                    node.InnerText = info.Name;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "CorrespondentBankName", "");
                    node.InnerText = info.CorrespondentBankName;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "CorrespondentBankAddress", "");
                    node.InnerText = info.CorrespondentBankAddress;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "AccountInCorrespondentBank", "");
                    node.InnerText = info.AccountInCorrespondentBank;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "SerialNo", "");
                    node.InnerText = info.SerialNo;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Telephone", "");
                    node.InnerText = info.Telephone;
                    tmpNode.AppendChild(node);
                    xmlNode.AppendChild(tmpNode);
                }
                doc.AppendChild(xmlNode);
                doc.Save(filepath);
            } catch {
                //  不做处理
            }
        }

        #endregion

        #region 保存付款人缓存

        /// <summary>
        ///     保存付款人缓存
        /// </summary>
        public void SavePayerList(List<PayerInfo> list) {
            try {
                // Writes one PayerInfo element per payer, replacing the whole file.
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\PayerInfo.xml");
                var doc = new XmlDocument();
                XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                doc.AppendChild(xmlDeclaration);
                XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, "PayerInfos", "");
                foreach (PayerInfo info in list) {
                    XmlNode tmpNode = doc.CreateNode(XmlNodeType.Element, "PayerInfo", "");
                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "Account", "");
                    node.InnerText = info.Account;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Name", "");
                    node.InnerText = info.Name;
                    tmpNode.AppendChild(node);
                    // CashType and ServiceList are stored as their integer values.
                    node = doc.CreateNode(XmlNodeType.Element, "CashType", "");
                    node.InnerText = ((int) info.CashType).ToString();
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "ServiceList", "");
                    node.InnerText = ((int) info.ServiceList).ToString();
                    tmpNode.AppendChild(node);
                    // ServiceListBar is written only under the v403bar version flag, the same test
                    // GetPayerList uses before reading it.
                    if ((SysCoach.SystemSettings.Instance.CurrentVersion & EnumTypes.VersionType.v403bar) == EnumTypes.VersionType.v403bar) {
                        node = doc.CreateNode(XmlNodeType.Element, "ServiceListBar", "");
                        node.InnerText = ((int) info.ServiceListBar).ToString();
                        tmpNode.AppendChild(node);
                    }
                    xmlNode.AppendChild(tmpNode);
                }
                doc.AppendChild(xmlNode);
                doc.Save(filepath);
            } catch {
                //  不做处理
            }
        }

        #endregion

        #region 保存虚拟账户缓存

        /// <summary>
        ///     保存虚拟账户缓存
        /// </summary>
        public void SaveVirtualAllotAccountList(List<VirtualAccountInfo> list) {
            try {
                // Writes one VirtualAllotAccount element per entry, replacing the whole file.
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\VirtualAllotAccount.xml");
                var doc = new XmlDocument();
                XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                doc.AppendChild(xmlDeclaration);
                XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, "VirtualAllotAccounts", "");
                foreach (VirtualAccountInfo item in list) {
                    XmlNode tmpNode = doc.CreateNode(XmlNodeType.Element, "VirtualAllotAccount", "");
                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "Account", "");
                    node.InnerText = item.Account;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "Name", "");
                    node.InnerText = item.Name;
                    tmpNode.AppendChild(node);
                    node = doc.CreateNode(XmlNodeType.Element, "CashType", "");
                    // CashType is written via ToString, which gives the enum member's name for a
                    // defined value.
                    node.InnerText = item.CashType.ToString();
                    tmpNode.AppendChild(node);
                    xmlNode.AppendChild(tmpNode);
                    node = doc.CreateNode(XmlNodeType.Element, "OpenBankName", "");
                    node.InnerText = item.OpenBankName;
                    tmpNode.AppendChild(node);
                    xmlNode.AppendChild(tmpNode);
                }
                doc.AppendChild(xmlNode);
                doc.Save(filepath);
            } catch {
                //  不做处理
            }
        }

        #endregion

        #region 保存所有批量替换的映射

        /// <summary>
        ///     去除键名中的括号
        /// </summary>
        private string CheckKey(string key) {
            // Acts only when both parentheses appear: it drops the last character, whatever it is,
            // and removes every "(", so "Amount(CNY)" becomes "AmountCNY".
            if (key.Contains("(") && key.Contains(")")) {
                key = key.Remove(key.Length - 1);
                key = key.Replace("(", "");
            }
            return key;
        }

        /// <summary>
        ///     保存所有批量替换的映射
        /// </summary>
        public void SaveAllMappingSettings() {
            try {
                // Writes a plain-text listing to MS.txt, not XML.
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\MS.txt");
                var strList = new List<string>();
                // Walks the function types in
                // PrequisiteDataProvideNode.InitialProvide.AppliableFunctionTypeList, skipping
                // _Empty.
                foreach (EnumTypes.AppliableFunctionType aft in PrequisiteDataProvideNode.InitialProvide.AppliableFunctionTypeList) {
                    if (aft == EnumTypes.AppliableFunctionType._Empty) {
                        continue;
                    }
                    // Each section starts with the type's enum description, followed by a fixed
                    // header line.
                    strList.Add(EnumNameHelper<EnumTypes.AppliableFunctionType>.GetEnumDescription(aft));
                    strList.Add("Field  Desc");
                    // Mappings and their descriptions come from SystemInit, not from the XML files
                    // read above.
                    MappingsRelationSettings mrs = SysCoach.SystemInit.Instance.GetMappingRelation(aft);
                    List<string> descList = SysCoach.SystemInit.Instance.GetRegexDescription(aft);
                    int index = 0;
                    // Keys are paired with descriptions by position, so descList needs at least as
                    // many entries as FieldsMappings; a shorter list throws, the catch swallows
                    // it, and no file is written.
                    foreach (string key in mrs.FieldsMappings.Keys) {
                        strList.Add(key + "    " + descList[index++]);
                    }
                }
                // The file is written once, after every section has been built.
                FileIO.FileRWHelper.Instance.ExportTXTDocument(strList, filepath);
            } catch {
                //  不做处理
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
