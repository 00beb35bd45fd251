/*
 * Reads batch data files (.txt, .csv, .xls, .xlsx) into business objects and writes business
 * objects back out as files. GetFileData reads the header row at the start row index and maps the
 * configured field names to column positions with MatchFieldIndex. It then pulls the rows beneath
 * with MatchFieldsData, converts them with the MatchBusinessObject overload that fits the function
 * type, and checks the result with CheckDataAvilidLow or CheckDataAvilidHigh. Outcomes come back
 * as a two-element list of message and object, so failures surface as text, not exceptions. The
 * SaveData methods pick a template writer by function type, and the shared instance is reached
 * through Instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QUARANIA.FileIO;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;

namespace QUARANIA.MatchFile
{
    public partial class MatchFileDataHelper
    {
        /// <summary>
        /// Holds the single shared helper; it is created on first read of Instance and kept
        /// afterwards.
        /// </summary>
        private static MatchFileDataHelper m_instance;

        /// <summary>
        /// Lazily creates the shared helper with double-checked locking on lock_obj.
        /// </summary>
        public static MatchFileDataHelper Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner check stops
                // two threads that both passed the outer check from each creating a helper.
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        if (null == m_instance)
                        {
                            m_instance = new MatchFileDataHelper();
                        }
                    }
                }
                return m_instance;
            }
        }

        /// <summary>
        /// 返回源数据文件模板
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="separator"></param>
        /// <param name="startrowindex"></param>
        /// <returns></returns>
        public List<string> GetFileHeader(string filepath, string separator, int startrowindex)
        {
            // The header is just the row at startrowindex, read the same way as any data row.
            return GetFileRowData(filepath, separator, startrowindex);
        }

        /// <summary>
        /// 返回某行的数据（类似GetFileHeader）
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="separator"></param>
        /// <param name="rowindex"></param>
        /// <returns></returns>
        public List<string> GetFileRowData(string filepath, string separator, int rowindex)
        {
            List<string> list = new List<string>();
            // A missing file gives an empty list rather than an exception, so callers see it as a
            // header with no columns.
            if (!File.Exists(filepath))
            {
                return list;
            }
            // The extension is compared in lower case, so "DATA.TXT" also matches. Only the text
            // reader takes the separator; the CSV and Excel readers take just the row index.
            if (filepath.ToLower().EndsWith(".txt"))
            {
                list = FileRWHelper.Instance.GetFileTXTHeader(filepath, separator, rowindex);
            }
            else if (filepath.ToLower().EndsWith(".csv"))
            {
                list = FileRWHelper.Instance.GetFileCSVHeader(filepath, rowindex);
            }
            else if (filepath.ToLower().EndsWith(".xls") || filepath.ToLower().EndsWith(".xlsx"))
            {
                list = FileRWHelper.Instance.GetFileExcelHeader(filepath, rowindex);
            }
            // An extension other than these four leaves the list empty.
            return list;
        }

        /// <summary>
        /// 对外调用此数据
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="mrs"></param>
        /// <returns></returns>
        public List<object> GetFileData(AppliableFunctionType aft,FunctionInSettingType fst,
            string filepath, MappingsRelationSettings mrs, BatchHeader batch, bool isTemplate = false)
        {
            // Unpacks the mapping settings into the separator, batch size, field maps and start
            // row, then defers to the full overload.
            return GetFileData(aft, fst, filepath, mrs.SeperateChar, mrs.MaxCountPerOperation,
                mrs.BatchFieldsMappings, mrs.FieldsMappings, mrs.StartRowIndex, batch, isTemplate);
        }

        /// <summary>
        /// 只处理匹配成功的字段
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="separator"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<object> GetFileData(AppliableFunctionType aft,FunctionInSettingType fst, string filepath, string separator, int maxcount,
            Dictionary<string, string> dicbatch, Dictionary<string, string> dicfield, int startrowindex, BatchHeader batch, bool isTemplate = false)
        {
            // Every path returns [message, data]. An empty message means success; otherwise the
            // message is shown and the data may be null.
            List<object> list = new List<object>();
            object objData=null;
            // With neither a business type nor a settings function chosen, nothing is read and the
            // caller gets the "select business type" prompt with null data.
            if (AppliableFunctionType._Empty == aft && FunctionInSettingType.Empty == fst)
            {
                list.Add(ConvertHelper.MultiLanguageConvertHelper.Instance.Information_Select_BusinessType);
                list.Add(objData);
                return list;
            }
            else if (AppliableFunctionType._Empty == aft && 
                (FunctionInSettingType.TodayTransferMg == fst ||
                 FunctionInSettingType.HistoryTransferMg == fst))
            {
                //导入历史转账数据
                List<List<string>> fdata = new List<List<string>>();
                // The two transfer-history settings functions read the whole file as separated
                // rows, with no header mapping, start row or batch limit.
                fdata = FileRWHelper.Instance.GetFileRALTAVIOAllData(filepath, separator);
                objData = MatchBusinessObject(fst, fdata, separator);
                // A null conversion result is reported with a fixed "illegal file format" message;
                // otherwise String.Empty marks success.
                list.Add(null==objData?"非法文件格式,转换失败":String.Empty); 
                list.Add(objData);
                return list;
            }
            else
            {
                try
                {
                    // These agent and allot types are converted by the MatchBusinessObject
                    // overload that also takes the batch header.
                    bool main = AppliableFunctionType.AgentExpressIn == aft || AppliableFunctionType.AgentExpressOut == aft ||
                                    AppliableFunctionType.AgentNormalIn == aft || AppliableFunctionType.AgentNormalOut == aft ||
                                    AppliableFunctionType.InitiativeAllot == aft ||
                                    AppliableFunctionType.AgentExpressOut4Bar == aft;

                    List<string> flist = new List<string>();
                    try
                    {
                        // A FileLoadException while reading the header is turned into its message
                        // plus null data instead of propagating.
                        flist = GetFileHeader(filepath, separator, startrowindex);
                    }
                    catch (FileLoadException fe)
                    {
                        list.AddRange(new object[] { fe.Message, null });
                        return list;
                    }

                    // Gives one column position for each non-empty configured field name, or -1
                    // where the header lacks that name.
                    List<int> indexList = MatchFieldIndex(dicfield, flist, separator);
                    // If even one configured field is missing from the header, the file is
                    // rejected before any data rows are read.
                    if (indexList.FindAll(o =>
                        {
                            return -1 == o;
                        }
                        ).Count > 0)
                    {
                        list.Add(ConvertHelper.MultiLanguageConvertHelper.Instance.Information_DataFieldMissing_OpenFile_Fail);
                        list.Add(objData);
                        return list;
                    }

                    List<List<string>> data = new List<List<string>>();
                    try
                    {
                        // Data rows start one row below the header. For example, a header at row 0
                        // means reading from row 1, at most maxcount rows.
                        data = MatchFieldsData(filepath, indexList, separator, maxcount, startrowindex + 1);
                    }
                    catch (FileLoadException fe)
                    {
                        list.AddRange(new object[] { fe.Message, null });
                        return list;
                    }

                    string error = string.Empty;
                    try
                    {
                        // No rows, or any row that came back empty, gives the "no data" message
                        // and skips conversion.
                        if ((0 == data.Count) || data.Exists(o => { return 0 == o.Count; }))
                            error = ConvertHelper.MultiLanguageConvertHelper.Instance.DesignMain_Has_NoData_ChangeFile;
                        else if (AppliableFunctionType._Empty != aft)
                            objData = !main ? MatchBusinessObject(aft, data,isTemplate) : MatchBusinessObject(aft, data, batch, isTemplate);
                        else if (AppliableFunctionType._Empty == aft &&
                           FunctionInSettingType.Empty != fst)
                            objData = MatchBusinessObject(fst, data, separator);
                    }
                    catch
                    {
                        // Any exception during conversion is reported as a missing-field failure
                        // and keeps whatever objData held.
                        error = ConvertHelper.MultiLanguageConvertHelper.Instance.Information_DataFieldMissing_OpenFile_Fail;
                    }

                    // Validation runs only when reading and conversion left no error message.
                    if (String.IsNullOrEmpty(error))
                    {
                        if (AppliableFunctionType._Empty != aft)
                        {
                            if (aft == AppliableFunctionType.AgentExpressOut4Bar)
                            {
                                //特殊处理
                                if (objData != null)
                                {
                                    // Here the converted result is a two-element list, and each
                                    // part is validated on its own. The second part is checked
                                    // only if the first passed, and the message is prefixed with a
                                    // label naming the failing part.
                                    List<object> T = objData as List<object>;
                                    if (null != T)
                                    {
                                        string strx = CheckDataAvilidLow(T[0], aft);
                                        if (!String.IsNullOrEmpty(strx))
                                            error = string.Format("中行数据中：{0}", strx);
                                        if (String.IsNullOrEmpty(error))
                                        {
                                            strx = CheckDataAvilidLow(T[1], aft);
                                            if (!String.IsNullOrEmpty(strx))
                                                error = string.Format("他行数据中：{0}", strx);
                                        }
                                    }
                                }
                            }
                            else if (aft == AppliableFunctionType.TransferForeignMoney4Bar)
                            {
                                //特殊处理
                                if (objData != null)
                                {
                                    // Same two-part check as the block above, for the
                                    // foreign-money bar type.
                                    List<object> T = objData as List<object>;
                                    if (null != T)
                                    {
                                        string strx = CheckDataAvilidLow(T[0], aft);
                                        if (!String.IsNullOrEmpty(strx))
                                            error = string.Format("中行数据中：{0}", strx);
                                        if (String.IsNullOrEmpty(error))
                                        {
                                            strx = CheckDataAvilidLow(T[1], aft);
                                            if (!String.IsNullOrEmpty(strx))
                                                error = string.Format("他行数据中：{0}", strx);
                                        }
                                    }
                                }
                            }
                            else
                                error = CheckDataAvilidLow(objData, aft);
                        }
                        else if(AppliableFunctionType._Empty == aft)
                        {
                            if (FunctionInSettingType.Empty != fst)
                            {
                                // Among settings functions only PayeeMg has a validation step; the
                                // others are returned unchecked.
                                if (fst == FunctionInSettingType.PayeeMg)
                                    error = CheckDataAvilidHigh(objData, fst);
                            }
                        }
                    }
                    // The message comes before the data, matching the [message, data] shape used
                    // on every path.
                    list.Add(error);
                    list.Add(objData);
                }
                catch
                {
                    // Any other exception in the read, match or convert steps gives the generic
                    // open-file failure with whatever objData held.
                    list.Add(ConvertHelper.MultiLanguageConvertHelper.Instance.Information_OpenFile_Fail);
                    list.Add(objData);
                }

                return list;
            }
        }

        /// <summary>
        /// Writes converted data to a file by casting list to the record type that the function
        /// type expects. It returns true when the template writer reports success, and false for
        /// unhandled types.
        /// </summary>
        public bool SaveDataToTXT(object list, AppliableFunctionType aft, string filepath, BatchBuesinessType bbType = BatchBuesinessType.C2)
        {
            bool blok = false;
            switch (aft)
            {
                case AppliableFunctionType.TransferOverBankOut:
                case AppliableFunctionType.TransferWithCorp:
                case AppliableFunctionType.TransferWithIndiv:
                    // Amount-bearing types also pass the total from GetAllAmount so the writer can
                    // put it in the file.
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<TransferAccount>), filepath,
                        SysCoach.CommonInformations.Instance.GetAllAmount(list));
                    break;
                case AppliableFunctionType.TransferOverBankIn:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<TransferAccount>), filepath,
                        SysCoach.CommonInformations.Instance.GetAllAmount(list));
                    break;
                case AppliableFunctionType.TransferOverCountry:
                case AppliableFunctionType.TransferForeignMoney:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<TransferGlobal>), filepath,
                        SysCoach.CommonInformations.Instance.GetAllAmount(list));
                    break;
                case AppliableFunctionType.AgentExpressOut:
                case AppliableFunctionType.AgentExpressIn:
                    // Agent types expect list to be [BatchHeader, record list], the shape produced
                    // by the batch-header conversion.
                    List<object> o1 = list as List<object>;
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (o1[1] as List<AgentExpress>), o1[0] as BatchHeader, filepath);
                    break;
                case AppliableFunctionType.AgentNormalOut:
                case AppliableFunctionType.AgentNormalIn:
                    List<object> o2 = list as List<object>;
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (o2[1] as List<AgentNormal>), o2[0] as BatchHeader, filepath);
                    break;
                case AppliableFunctionType.ElecTicketRemit:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<ElecTicketRemit>), filepath,
                        SysCoach.CommonInformations.Instance.GetAllAmount(list));
                    break;
                case AppliableFunctionType.ElecTicketBackNote:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<ElecTicketBackNote>), filepath);
                    break;
                case AppliableFunctionType.ElecTicketPayMoney:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<ElecTicketPayMoney>), filepath);
                    break;
                case AppliableFunctionType.ElecTicketTipExchange:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<ElecTicketAutoTipExchange>), filepath);
                    break;
                case AppliableFunctionType.InitiativeAllot:
                    List<object> o3 = list as List<object>;
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (o3[1] as List<InitiativeAllot>), o3[0] as BatchHeader, filepath);
                    break;
                case AppliableFunctionType.TransferOverCountry4Bar:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateDATDocumentBar(aft, (list as List<TransferGlobal>), filepath,
                        SysCoach.CommonInformations.Instance.GetAllAmount(list));
                    break;
                case AppliableFunctionType.TransferForeignMoney4Bar:
                    List<object> o4 = list as List<object>;
                    // An empty outer list writes nothing and returns false.
                    if (o4.Count > 0)
                    {
                        // Two target names come from the one path. For example, "x-C5-01.dat"
                        // gives "x-C1-01.dat" for the first target and stays "x-C5-01.dat" for the
                        // other. Given "x-C1-01.dat", the first stays the same and the other
                        // becomes "x-C5-01.dat".
                        string filepath_raltavio = filepath.Replace("-C5-", "-C1-");
                        string filepath_ohther = filepath.Replace("-C1-", "-C5-"); 
                        foreach (var o in o4)
                        {
                            object d = o;
                            List<TransferGlobal> T = d as List<TransferGlobal>;
                            if(null!=T && T.Count>0)
                            {
                                // Each non-empty sub-list goes whole to one file, chosen by its
                                // first record's payee bank type. Putting "|| blok" after the call
                                // makes every write run, so the result is true if any write
                                // succeeded.
                                if (T[0].PayeeOpenBankType == AccountBankType.RaltavioAccount)
                                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateDATDocumentBar(aft, T, filepath_raltavio,
                                        SysCoach.CommonInformations.Instance.GetAllAmount(T)) || blok;
                                else
                                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateDATDocumentBar(aft, T, filepath_ohther,
                                        SysCoach.CommonInformations.Instance.GetAllAmount(T)) || blok;
                            }
                        }
                    }
                    else
                        blok = false;
                    break;
                case AppliableFunctionType.AgentExpressOut4Bar:
                    List<object> o5 = list as List<object>;
                    if (o5.Count > 0)
                    {
                        // bbType picks the marker for the other file. With C2, "x-C2-01.dat" gives
                        // "x-C1-01.dat" and "x-C2-01.dat", while with C3 the "-C3-" marker is
                        // swapped instead.
                        string filepath_raltavio = filepath.Replace((bbType==BatchBuesinessType.C2?"-C2-":"-C3-"), "-C1-");
                        string filepath_ohther = filepath.Replace("-C1-", (bbType == BatchBuesinessType.C2 ? "-C2-" : "-C3-")); 
                        foreach (var o in o5)
                        {
                            object d = o;
                            List<object> T = d as List<object>;
                            // Each element is a [BatchHeader, List<AgentExpress>] pair, and the
                            // header's bank type decides which file the pair is written to.
                            AgentTransferBankType abType = (T[0] as BatchHeader).BankType;
                            // Pairs with no records are skipped and leave blok unchanged.
                            if ((T[1] as List<AgentExpress>).Count > 0)
                            {
                                if (abType == AgentTransferBankType.Raltavio)
                                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateDATDocumentBar(aft, T[0] as BatchHeader, T[1] as List<AgentExpress>, filepath_raltavio,
                                        SysCoach.CommonInformations.Instance.GetAllAmount(T[1])) || blok;
                                else
                                {
                                    (T[0] as BatchHeader).BusinessType = bbType;
                                    // The header's BusinessType was set to bbType just above. The
                                    // header is the same object that the caller passed in, so the
                                    // caller sees this change too.
                                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateDATDocumentBar(aft, T[0] as BatchHeader, T[1] as List<AgentExpress>, filepath_ohther,
                                        SysCoach.CommonInformations.Instance.GetAllAmount(T[1])) || blok;
                                }
                            }
                        }
                    }
                    else
                        blok = false;
                    break;
                case AppliableFunctionType.PreproccessTransfer:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<PreproccessTransfer>), filepath);
                    break;
                case AppliableFunctionType.PurchaserOrder:
                case AppliableFunctionType.SellerOrder:
                case AppliableFunctionType.PurchaserOrderMgr:
                case AppliableFunctionType.SellerOrderMgr:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<SpplyFinancingOrder>), filepath);
                    break;
                case AppliableFunctionType.BillofDebtReceivablePurchaser:
                case AppliableFunctionType.BillofDebtReceivableSeller:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<SpplyFinancingBill>), filepath);
                    break;
                case AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<SpplyFinancingPayOrReceipt>), filepath);
                    break;
                case AppliableFunctionType.ApplyofFranchiserFinancing:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<SpplyFinancingApply>), filepath);
                    break;
                case AppliableFunctionType.ElecTicketPool:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<ElecTicketPool>), filepath,
                        SysCoach.CommonInformations.Instance.GetAllAmount(list));
                    break;
                case AppliableFunctionType.UnitivePaymentRMB:
                    // This type gets the total as a string rather than the value GetAllAmount
                    // returns.
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<UnitivePaymentRMB>), filepath,
                        SysCoach.CommonInformations.Instance.GetAllAmount(list).ToString());
                    break;
                case AppliableFunctionType.UnitivePaymentFC:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<UnitivePaymentForeignMoney>), filepath);
                    break;
                case AppliableFunctionType.VirtualAccountTransfer:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(aft, (list as List<VirtualAccount>), filepath);
                    break;
                // Unlisted function types write nothing and return false.
                default:
                    break;
            }

            return blok;
        }

        /// <summary>
        /// Settings-function overload; PayeeMg is the only function that writes a file, and every
        /// other value returns false.
        /// </summary>
        public bool SaveDataToTXT(object list, FunctionInSettingType fst, string filepath)
        {
            bool blok = false;
            switch (fst)
            {
                case FunctionInSettingType.PayeeMg:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(fst, (list as List<PayeeInfo>), filepath);
                    break;
                default:
                    break;
            }

            return blok;
        }

        /// <summary>
        /// Passes both the source file path and the output path to the template writer for the two
        /// transfer-history functions; any other function returns false.
        /// </summary>
        public bool SaveDataToRALTAVIOFile(List<string> list, FunctionInSettingType fst, string originalFilepath, string filepath)
        {
            bool blok = false;
            switch (fst)
            {
                case FunctionInSettingType.TodayTransferMg:
                case FunctionInSettingType.HistoryTransferMg:
                    blok = TemplateHelper.BatchConsignDataTemplateHelper.Instance.CreateRALTAVIODocument(fst, list, originalFilepath,filepath);
                    break;
            }

            return blok;
        }

        /// <summary>
        /// Builds a file name, not a full path, from the text between the last '/' and the last
        /// '.', followed by the long date string and ".txt". For example, "in/data.xls" gives
        /// "data" plus the date plus ".txt".
        /// </summary>
        private string CreateFilePath(string filepath)
        {
            string name = string.Empty;
            int left = filepath.LastIndexOf('/') + 1;
            int right = filepath.LastIndexOf('.');
            name = filepath.Substring(left, right - left) + DateTime.Now.ToLongDateString() + ".txt";
            return name;
        }

        /// <summary>
        /// 匹配字段的索引
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<int> MatchFieldIndex(string filepath, List<string> list, string separator, int startrowindex)
        {
            List<int> index_list = new List<int>();
            List<string> trim_list = new List<string>();
            // The header is reread from the file, replacing the list argument, and one entry is
            // added for each header column.
            list = GetFileHeader(filepath, separator, startrowindex);
            foreach (string item in list)
            {
                int i = -1;
                if (trim_list.Exists(o =>
                {
                    return o == item;
                }
                    ))
                {
                    i = trim_list.FindIndex(0, o =>
                    {
                        return o == item;
                    });
                }
                index_list.Add(i);
            }
            return index_list;
        }

        /// <summary>
        /// 匹配字段的索引
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<int> MatchFieldIndex(Dictionary<string, string> dic, List<string> flist, string separator)
        {
            // Values are trimmed and blank ones skipped, and each remaining name maps to its first
            // matching header position or -1. For example, values {"Name ", "", "Amount"} against
            // header ["Amount","Name"] give [1, 0]. The output follows the dictionary's value
            // order.
            List<int> index_list = new List<int>();
            List<string> ftlist = new List<string>();
            foreach (string s in dic.Values)
            {
                ftlist.Add(s.ToString().Trim());
            }
            foreach (string item in ftlist)
            {
                if (string.IsNullOrEmpty(item))
                    continue;
                int i = -1;
                if (flist.Exists(o =>
                {
                    return o == item;
                }))
                {
                    i = flist.FindIndex(0, o =>
                    {
                        return o == item;
                    });
                }
                index_list.Add(i);
            }
            return index_list;
        }

        /// <summary>
        /// 匹配字段的数据
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="indexList">字段的索引</param>
        /// <param name="separator">分隔符(针对TXT)</param>
        /// <param name="maxcount">每批次最大条数</param>
        /// <returns></returns>
        private List<List<string>> MatchFieldsData(string filepath, List<int> indexList, string separator, int maxcount)
        {
            // Uses 2 as the first data row when no start row is given.
            return MatchFieldsData(filepath, indexList, separator, maxcount, 2);
        }
    }
}
