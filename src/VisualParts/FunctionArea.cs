/*
 * Shows one business function's records in a grid and drives import, save, open and error-log
 * loading for it. Data is kept in m_Data in the shape the save routine takes: a plain record list,
 * a [batch header, records] pair for batch functions, or a list of such groups for Bar versions.
 * ShowRecords flattens that shape into a typed list for the grid. Opened files and error logs do
 * not come back as return values: the loader raises CommandCenter events, which Subscribe routes
 * into OnRecords. The three express functions add a batch header panel and a record editor whose
 * entries AddRecord appends to the data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.MatchFile;
using QUARANIA.SysCoach;
using QUARANIA.TemplateHelper;
using QUARANIA.VisualElements;

namespace QUARANIA.VisualParts
{
    /// <summary>
    /// 类说明：业务功能区域（记录表格，字段匹配、导入、保存、打开批量文件和错误日志；快捷代发/代收另有批量头和记录编辑面板）
    /// </summary>
    public partial class FunctionArea : UserControl
    {
        /// <summary>
        /// Fixed at construction; it selects the record type, the m_Data shape, the export password
        /// and whether saving takes a folder or a file.
        /// </summary>
        private AppliableFunctionType m_AppType;
        /// <summary>
        /// 当前数据，结构与SaveDataToTXT所需相同（记录列表；带批量头的功能为[批量头, 记录列表]；Bar版为分组列表）
        /// </summary>
        private object m_Data;
        /// <summary>
        /// 当前显示的是否为错误日志
        /// </summary>
        private bool m_IsErrorLog;
        /// <summary>
        /// Created only for AgentExpressOut, AgentExpressIn and AgentExpressOut4Bar; the methods
        /// below use a null value to tell the other functions apart.
        /// </summary>
        private BatchAgentExpressHeader m_Header;
        /// <summary>
        /// Created for the same three express functions; AddRecord and SavePayee read it without a
        /// null check.
        /// </summary>
        private AgentExpressEditor m_Editor;
        /// <summary>
        /// 普通代发、普通代收、批量主动调拨的批量头（文件的批量行），在属性表中填写
        /// </summary>
        private BatchHeader m_Batch;
        /// <summary>
        /// Created only for AgentNormalOut, AgentNormalIn and InitiativeAllot; it edits m_Batch, or
        /// the batch row of an opened file.
        /// </summary>
        private PropertyGrid m_BatchEditor;
        /// <summary>
        /// 取消全部命令订阅
        /// </summary>
        private Action m_Unsubscribe;

        public FunctionArea(AppliableFunctionType aft)
        {
            InitializeComponent();
            m_AppType = aft;
            if (aft == AppliableFunctionType.AgentExpressOut || aft == AppliableFunctionType.AgentExpressIn || aft == AppliableFunctionType.AgentExpressOut4Bar)
            {
                // 自上而下：批量头、记录编辑、命令、表格
                m_Editor = new AgentExpressEditor() { AppType = aft, Dock = DockStyle.Top };
                m_Header = new BatchAgentExpressHeader() { AppType = aft, Dock = DockStyle.Top };
                // Controls added later dock first, so m_Header, added last, takes the very top
                // above the editor, and both sit above the command panel and grid from the
                // designer.
                this.Controls.Add(m_Editor);
                this.Controls.Add(m_Header);
                btnAdd.Visible = true;
            }
            else if (HasBatch)
            {
                // The express functions are handled above, so this branch serves only
                // AgentNormalOut, AgentNormalIn and InitiativeAllot.
                m_Batch = new BatchHeader();
                m_BatchEditor = new PropertyGrid() { Dock = DockStyle.Top, Height = 240, ToolbarVisible = false, SelectedObject = m_Batch };
                this.Controls.Add(m_BatchEditor);
            }
            // 在批量头之后订阅：语言变更时批量头先重建其列表，再由本区域交给它常用附言
            Subscribe();
            // Removes the handlers from the CommandCenter singleton, which would otherwise keep
            // referencing this area and calling into it after disposal.
            this.Disposed += (s, e) => m_Unsubscribe();
            ApplyTexts();
            SendNotices();
            // m_Data is still null here, so this binds an empty list of the record type and the
            // grid already shows its columns.
            ShowRecords();
        }

        #region 属性
        public AppliableFunctionType AppType
        {
            get { return m_AppType; }
        }

        /// <summary>
        /// 表格中的记录
        /// </summary>
        public IList Records
        {
            // After construction this is the typed list built by ShowRecords, which is empty while
            // m_Data is null.
            get { return grid.DataSource as IList; }
        }
        #endregion

        #region 命令
        /// <summary>
        /// 按字段匹配导入数据文件；返回失败信息或显示其记录
        /// </summary>
        public ResultData ImportFile(string filepath)
        {
            // 快捷代发/代收先检查批量头，记录按其银行类型检查
            if (null != m_Header && !m_Header.CheckData())
                return new ResultData() { Result = false, Message = string.Empty };
            // Express functions use the header panel's batch, the normal and allot functions use
            // the property-grid batch, and all other functions pass null.
            BatchHeader batch = null == m_Header ? m_Batch : m_Header.BatchInfo;
            // Index 0 holds an error message (null or empty on success) and index 1 the parsed
            // data, already in the m_Data shape.
            List<object> result = MatchFileDataHelper.Instance.GetFileData(m_AppType, FunctionInSettingType.Empty, filepath, SystemSettings.Instance.BatchMappingSettings[m_AppType], batch);
            if (!string.IsNullOrEmpty(result[0] as string))
                return new ResultData() { Result = false, Message = result[0] as string };
            m_Data = result[1];
            // Imported data replaces whatever is shown, an error log included.
            m_IsErrorLog = false;
            ShowRecords();
            return new ResultData() { Result = true, Message = string.Empty };
        }

        /// <summary>
        /// 将表格中的记录保存为银行批量文件；Bar版功能的filepath为目录，文件名按客户组号、业务类型、日期和批次序号生成。成功时Message为所存文件
        /// </summary>
        public ResultData SaveBatchFile(string filepath)
        {
            // Error-log rows cannot be written back as a batch file, so they are refused just like
            // an empty grid.
            if (null == Records || Records.Count == 0 || m_IsErrorLog)
                return new ResultData() { Result = false, Message = FrmMain.EnumText(MultiLanguageDataHelper.Msg1924) };
            BatchHeader batch = null;
            if (null != m_Header)
            {
                if (!m_Header.CheckData())
                    return new ResultData() { Result = false, Message = string.Empty };
                batch = m_Header.BatchInfo;
                // For the non-Bar express functions m_Data is a single [batch, records] pair, so
                // the latest header values replace its batch before writing; in the Bar version
                // each bank-type group keeps its own batch.
                if (m_AppType != AppliableFunctionType.AgentExpressOut4Bar)
                    ((List<object>)m_Data)[0] = batch;
            }
            // Without a batch the business type defaults to C2.
            BatchBuesinessType bbType = null == batch ? BatchBuesinessType.C2 : batch.BusinessType;
            // Negative function types take a folder here and get a generated file name; Raltavio
            // is the bank type used when there is no batch.
            if (m_AppType < 0)
                filepath = Path.Combine(filepath, CommonInformations.Instance.GetBarFileName(m_AppType, null == batch ? AgentTransferBankType.Raltavio : batch.BankType, bbType));
            // Read once; null means the data is written straight to filepath with no encryption.
            string password = ExportPassword;
            bool ok;
            if (null == password)
                ok = MatchFileDataHelper.Instance.SaveDataToTXT(m_Data, m_AppType, filepath, bbType);
            else
            {
                // 设有导出密码：明文先写入临时目录（同名，按银行类型可分为几个文件），再逐个短加密为目标目录中的同名文件
                string plainDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(plainDir);
                // Only the file name of filepath is used, so every plaintext file lands in the
                // temporary folder.
                ok = MatchFileDataHelper.Instance.SaveDataToTXT(m_Data, m_AppType, Path.Combine(plainDir, Path.GetFileName(filepath)), bbType);
                foreach (string plain in Directory.GetFiles(plainDir))
                {
                    string target = Path.Combine(Path.GetDirectoryName(filepath), Path.GetFileName(plain));
                    // An existing file with the same name in the target folder is deleted before
                    // encryption writes it again.
                    File.Delete(target);
                    // Once ok is false, the && stops EncodeAndZip from running, so the remaining
                    // files are not written to the target folder.
                    ok = ok && FileDataPasswordBarHelper.Instance.EncodeAndZip(plain, target, password).Result;
                }
                // The temporary folder and every plaintext file in it are removed, whatever the
                // value of ok.
                Directory.Delete(plainDir, true);
            }
            // Only the t53bar version reports a successful save to CommandCenter.
            if (ok && IsT53bar)
                CommandCenter.Instance.ResolveOperate(OperatorCommandType.Save, m_AppType);
            // 批量头勾选了保存付款人账号、保存附言时，存入付款人名录和常用附言
            if (ok && null != batch && batch.CanAddPayer && !string.IsNullOrEmpty(batch.Payer.Account))
                CommandCenter.Instance.ResolvePayer(OperatorCommandType.Submit, batch.Payer, 0, m_AppType);
            if (ok && null != batch && batch.CanAddNotice && !string.IsNullOrEmpty(batch.Addtion))
                CommandCenter.Instance.ResolveNotice(OperatorCommandType.Submit, new NoticeInfo() { Content = batch.Addtion }, m_AppType);
            // On success Message carries the path written, which for Bar versions includes the
            // generated file name; on failure it carries a fixed error text.
            return new ResultData() { Result = ok, Message = ok ? filepath : FrmMain.EnumText(MultiLanguageDataHelper.Msg1901) };
        }

        /// <summary>
        /// 打开批量文件（Open）或银行错误日志（ErrorData）；记录经CommandCenter到达本区域
        /// </summary>
        public ResultData OpenFile(string filepath, OperatorCommandType command)
        {
            // The bare file name is stored in the settings before loading, even when the load then
            // fails.
            SystemSettings.Instance.OpenFileName = Path.GetFileName(filepath);
            // 设有导出密码时先以其解密（解密到临时目录中的同名文件）；不能解密的文件按原样读取
            string password = ExportPassword, plain = null;
            // Error logs are never decrypted; only the Open command goes through the password.
            if (null != password && command == OperatorCommandType.Open)
            {
                // A new folder with a GUID name holds the decrypted copy under the original file
                // name.
                plain = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), Path.GetFileName(filepath));
                Directory.CreateDirectory(Path.GetDirectoryName(plain));
                try
                {
                    // If decryption reports failure or throws, filepath still points at the
                    // original file, which is then read as it is.
                    if (FileDataPasswordBarHelper.Instance.DecodeAndUnzip(filepath, plain, password).Result)
                        filepath = plain;
                }
                catch { }
            }
            // The records are not in rd; they reach this area through CommandCenter events handled
            // by OnRecords.
            ResultData rd = BatchConsignDataTemplateHelper.Instance.LoadRALTAVIODocument(m_AppType, command, filepath, true);
            // The temporary folder is removed only after loading, because the loader reads the
            // decrypted copy from it.
            if (null != plain)
                Directory.Delete(Path.GetDirectoryName(plain), true);
            if (rd.Result && IsT53bar && command == OperatorCommandType.Open)
                CommandCenter.Instance.ResolveOperate(OperatorCommandType.Open, m_AppType);
            return rd;
        }

        /// <summary>
        /// 检查并取得编辑面板中的记录，加入表格
        /// </summary>
        public bool AddRecord()
        {
            // Valid only for the express functions, where m_Editor exists; a failed check leaves
            // the data and the grid unchanged.
            if (!m_Editor.CheckData())
                return false;
            // GetItem runs before m_Editor.AgentExpress is read below.
            m_Editor.GetItem();
            // An empty area or an error log starts new data, so added records never mix with error
            // rows.
            if (null == m_Data || m_IsErrorLog)
            {
                // The Bar version starts an empty list of bank-type groups; the other express
                // functions start one [batch, records] pair holding the header's batch, or a new
                // BatchHeader when the header has none.
                m_Data = m_AppType == AppliableFunctionType.AgentExpressOut4Bar ? (object)new List<object>() : NewBatch(m_Header.BatchInfo);
                m_IsErrorLog = false;
            }
            // For the non-Bar express functions the whole of m_Data is the pair that takes the
            // record.
            List<object> pair = (List<object>)m_Data;
            if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar)
            {
                // Bar版按银行类型分组，记录加入与批量头银行类型相同的一组
                BatchHeader batch = m_Header.BatchInfo ?? new BatchHeader();
                // Example: with groups for bank types A and B and the header set to B, the record
                // joins B's list; with the header set to C, a new C group is appended first.
                pair = ((List<object>)m_Data).Find(o => ((BatchHeader)((List<object>)o)[0]).BankType == batch.BankType) as List<object>;
                if (null == pair)
                    ((List<object>)m_Data).Add(pair = NewBatch(batch));
            }
            ((List<AgentExpress>)pair[1]).Add(m_Editor.AgentExpress);
            ShowRecords();
            return true;
        }

        /// <summary>
        /// 批量头请求变更银行类型或用途时：表格中有记录、且记录所属批量头不是所请求的值（unchanged）时，询问是否删除当前数据，确定则清空记录。
        /// Bar版记录按银行类型分组，不询问。返回是否接受变更
        /// </summary>
        public bool AcceptBatchChange(Predicate<BatchHeader> unchanged)
        {
            // Accepts without asking when the grid is empty, for the Bar version, or when the
            // predicate finds that the current pair's batch already has the requested value.
            if (null == Records || Records.Count == 0 || m_AppType == AppliableFunctionType.AgentExpressOut4Bar || unchanged((BatchHeader)((List<object>)m_Data)[0]))
                return true;
            if (MessageBoxExHelper.Instance.Show(FrmMain.EnumText(MultiLanguageDataHelper.Msg1925), CommonInformations.Instance.GetFormMainTextByVersion(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            // With m_Data cleared, the next AddRecord starts a new pair from the header's batch.
            m_Data = null;
            m_IsErrorLog = false;
            ShowRecords();
            return true;
        }

        /// <summary>
        /// 将刚加入的记录的收款人保存到收款人名录
        /// </summary>
        public void SavePayee()
        {
            // Reads the editor's current item, which right after AddRecord is the record just
            // added.
            AgentExpress ae = m_Editor.AgentExpress;
            BatchHeader batch = m_Header.BatchInfo;
            // Only bank type Other gives OtherBankAccount; every other bank type, or a missing
            // batch, gives RaltavioAccount.
            PayeeInfo payee = new PayeeInfo()
            {
                Account = ae.AccountNo,
                Name = ae.AccountName,
                OpenBankName = ae.BankName,
                CNAPSNo = ae.BankNo,
                BankType = null != batch && batch.BankType == AgentTransferBankType.Other ? AccountBankType.OtherBankAccount : AccountBankType.RaltavioAccount,
                CertifyPaperType = ae.CertifyPaperType,
                CertifyPaperNo = ae.CertifyPaperNo,
                ProtecolNo = ae.ProtecolNo
            };
            CommandCenter.Instance.ResolvePayee(OperatorCommandType.Submit, payee, 0, m_AppType);
        }
        #endregion

        #region 方法
        private bool HasBatch
        {
            get
            {
                // The functions whose data is a [batch, records] pair; OnRecords uses this to
                // choose the m_Data shape.
                return m_AppType == AppliableFunctionType.AgentExpressOut || m_AppType == AppliableFunctionType.AgentExpressIn ||
                    m_AppType == AppliableFunctionType.AgentNormalOut || m_AppType == AppliableFunctionType.AgentNormalIn ||
                    m_AppType == AppliableFunctionType.InitiativeAllot;
            }
        }

        /// <summary>
        /// 导出密码：快捷代发、跨境汇款、境内外币汇款的Bar版在设置了其密码时为该密码（v403bar不设导出密码），否则为null
        /// </summary>
        private string ExportPassword
        {
            get
            {
                SystemSettings ss = SystemSettings.Instance;
                string password = null;
                // Any version with the v403bar flag set has no export password, whatever the
                // settings hold.
                if ((ss.CurrentVersion & VersionType.v403bar) == VersionType.v403bar)
                    return null;
                if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar && ss.IsMatchPassword4ShortProxyOut)
                    password = ss.ShortProxyOutPassword;
                else if (m_AppType == AppliableFunctionType.TransferOverCountry4Bar && ss.IsMatchPassword4TransferOverCountry)
                    password = ss.TransferOverCountryPassword;
                else if (m_AppType == AppliableFunctionType.TransferForeignMoney4Bar && ss.IsMatchPassword4TransferForeignMoney)
                    password = ss.TransferForeignMoneyPassword;
                // An empty password counts as none, so callers only need to test for null.
                return string.IsNullOrEmpty(password) ? null : password;
            }
        }

        private static bool IsT53bar
        {
            // A flag test, so versions combining t53bar with other flags also match.
            get { return (SystemSettings.Instance.CurrentVersion & VersionType.t53bar) == VersionType.t53bar; }
        }

        private static List<object> NewBatch(BatchHeader batch)
        {
            // One [batch, records] pair; the batch is never null, and the record list starts
            // empty.
            return new List<object>() { batch ?? new BatchHeader(), new List<AgentExpress>() };
        }

        /// <summary>
        /// 各功能的记录类型
        /// </summary>
        private static Type GetRecordType(AppliableFunctionType aft)
        {
            // Sets the element type of the list ShowRecords binds, and so the grid's columns;
            // btnSave_Click also reads the type's name to choose the file filter.
            switch (aft)
            {
                case AppliableFunctionType.TransferWithCorp:
                case AppliableFunctionType.TransferWithIndiv:
                case AppliableFunctionType.TransferOverBankOut:
                case AppliableFunctionType.TransferOverBankIn:
                    return typeof(TransferAccount);
                case AppliableFunctionType.AgentExpressOut:
                case AppliableFunctionType.AgentExpressIn:
                case AppliableFunctionType.AgentExpressOut4Bar:
                    return typeof(AgentExpress);
                case AppliableFunctionType.AgentNormalOut:
                case AppliableFunctionType.AgentNormalIn:
                    return typeof(AgentNormal);
                case AppliableFunctionType.InitiativeAllot:
                    return typeof(InitiativeAllot);
                case AppliableFunctionType.ElecTicketRemit:
                    return typeof(ElecTicketRemit);
                case AppliableFunctionType.ElecTicketTipExchange:
                    return typeof(ElecTicketAutoTipExchange);
                case AppliableFunctionType.ElecTicketBackNote:
                    return typeof(ElecTicketBackNote);
                case AppliableFunctionType.ElecTicketPayMoney:
                    return typeof(ElecTicketPayMoney);
                case AppliableFunctionType.ElecTicketPool:
                    return typeof(ElecTicketPool);
                case AppliableFunctionType.PurchaserOrder:
                case AppliableFunctionType.SellerOrder:
                case AppliableFunctionType.PurchaserOrderMgr:
                case AppliableFunctionType.SellerOrderMgr:
                    return typeof(SpplyFinancingOrder);
                case AppliableFunctionType.BillofDebtReceivablePurchaser:
                case AppliableFunctionType.BillofDebtReceivableSeller:
                    return typeof(SpplyFinancingBill);
                case AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser:
                    return typeof(SpplyFinancingPayOrReceipt);
                case AppliableFunctionType.ApplyofFranchiserFinancing:
                    return typeof(SpplyFinancingApply);
                case AppliableFunctionType.UnitivePaymentRMB:
                    return typeof(UnitivePaymentRMB);
                case AppliableFunctionType.UnitivePaymentFC:
                    return typeof(UnitivePaymentForeignMoney);
                case AppliableFunctionType.VirtualAccountTransfer:
                    return typeof(VirtualAccount);
                case AppliableFunctionType.PreproccessTransfer:
                    return typeof(PreproccessTransfer);
                default:
                    // 跨境汇款、境内外币汇款及其Bar版
                    return typeof(TransferGlobal);
            }
        }

        /// <summary>
        /// 取出数据中的全部记录（跳过批量头）
        /// </summary>
        private static void Flatten(object data, IList records)
        {
            // List<object> is tested first because it is also an IList: it is a pair or a group
            // list and is walked recursively, while any other list is copied item by item. An
            // element that is not a list, such as a batch header, adds nothing.
            if (data is List<object>)
                ((List<object>)data).ForEach(o => Flatten(o, records));
            else if (data is IList)
                foreach (object o in (IList)data) records.Add(o);
        }

        private void ShowRecords()
        {
            // A typed list gives the grid its columns even when empty; each flattened item must be
            // of the record type, or Add throws.
            IList records = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(GetRecordType(m_AppType)));
            Flatten(m_Data, records);
            grid.DataSource = records;
        }

        /// <summary>
        /// 表格列随数据源生成后：错误日志在最前显示行号和错误原因，其余数据不显示这两列
        /// </summary>
        private void grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The order in this array sets the display index: RowIndex first, ErrorReason second.
            string[] errorColumns = new string[] { "RowIndex", "ErrorReason" };
            for (int i = 0; i < errorColumns.Length; i++)
            {
                // Record types without one of these columns skip it.
                if (!grid.Columns.Contains(errorColumns[i])) continue;
                grid.Columns[errorColumns[i]].Visible = m_IsErrorLog;
                grid.Columns[errorColumns[i]].DisplayIndex = i;
            }
        }

        /// <summary>
        /// Texts come from enum and message keys through FrmMain.EnumText; this runs again on every
        /// language change.
        /// </summary>
        private void ApplyTexts()
        {
            btnAdd.Text = FrmMain.EnumText(OperatorCommandType.Submit);
            btnMapping.Text = FrmMain.EnumText(FunctionInSettingType.MapSetting);
            btnImport.Text = FrmMain.EnumText(MultiLanguageDataHelper.Msg8001);
            btnSave.Text = FrmMain.EnumText(OperatorCommandType.Save);
            btnOpen.Text = FrmMain.EnumText(OperatorCommandType.Open);
            btnErrorLog.Text = FrmMain.EnumText(OperatorCommandType.ErrorData);
        }

        /// <summary>
        /// 经附言命令将本功能的常用附言交给批量头
        /// </summary>
        private void SendNotices()
        {
            List<NoticeInfo> notices;
            // Only areas with a batch header panel send notices, and only when the settings hold
            // notices for this function.
            if (null != m_Header && SystemSettings.Instance.Notices.TryGetValue(m_AppType, out notices))
                CommandCenter.Instance.ResolveNotice(OperatorCommandType.Submit, notices, m_AppType);
        }

        private static void ShowMessage(ResultData rd)
        {
            // A failure with an empty message shows nothing, so failed header checks that return
            // an empty Message stay silent here.
            if (!rd.Result && !string.IsNullOrEmpty(rd.Message))
                MessageBoxExHelper.Instance.Show(rd.Message);
        }

        /// <summary>
        /// 打开或错误日志读出的记录
        /// </summary>
        private void OnRecords(OperatorCommandType command, AppliableFunctionType owner, BatchHeader batch, IList list)
        {
            // Every area receives every event, so records of other functions and commands other
            // than Open and ErrorData are ignored.
            if (owner != m_AppType || (command != OperatorCommandType.Open && command != OperatorCommandType.ErrorData))
                return;
            // ErrorData marks the data as an error log, which shows the error columns and makes
            // saving refuse it and AddRecord start over.
            m_IsErrorLog = command == OperatorCommandType.ErrorData;
            // 打开的文件的批量行显示在属性表中
            if (null != m_BatchEditor && null != batch && command == OperatorCommandType.Open)
                m_BatchEditor.SelectedObject = m_Batch = batch;
            // Example: InitiativeAllot becomes [batch, list] with a new BatchHeader when the event
            // has none, while TransferWithCorp keeps the bare list.
            m_Data = HasBatch || m_AppType == AppliableFunctionType.AgentExpressOut4Bar ? new List<object>() { batch ?? new BatchHeader(), list } : (object)list;
            // These Bar versions get one more list around the data: AgentExpressOut4Bar gives
            // [[batch, list]] and TransferForeignMoney4Bar gives [list]; Flatten shows both the
            // same way.
            if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar || m_AppType == AppliableFunctionType.TransferForeignMoney4Bar)
                m_Data = new List<object>() { m_Data };
            ShowRecords();
        }

        /// <summary>
        /// 订阅LoadRALTAVIODocument发出的各记录命令和语言变更
        /// </summary>
        private void Subscribe()
        {
            CommandCenter cc = CommandCenter.Instance;
            // The handlers differ only in event type and the list they pass; only the
            // AgentExpress, AgentNormal and InitiativeAllot events pass a batch.
            EventHandler<TransferEventArgs> h1 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.TransferAccountList);
            EventHandler<AgentExpressEventArgs> h2 = (s, e) => OnRecords(e.Command, e.OwnerType, e.BatchInfo, e.AgentExpressList);
            EventHandler<AgentNormalEventArgs> h3 = (s, e) => OnRecords(e.Command, e.OwnerType, e.BatchInfo, e.AgentNormalList);
            EventHandler<ElecTicketRemitEventArgs> h4 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.ElecTicketRemitList);
            EventHandler<ElecTicketAutoTipExchangeEventArgs> h5 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.ElecTicketAutoTipExchangeList);
            EventHandler<ElecTicketBackNoteEventArgs> h6 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.ElecTicketBackNoteList);
            EventHandler<ElecTicketPayMoneyEventArgs> h7 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.ElecTicketPayMoneyList);
            EventHandler<ElecTicketPoolEventArgs> h8 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.ElecTicketPoolList);
            EventHandler<TransferGlobalEventArgs> h9 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.TransferGlobalList);
            EventHandler<InitiativeAllotEventArgs> h10 = (s, e) => OnRecords(e.Command, e.OwnerType, e.BatchInfo, e.InitiativeAllotList);
            EventHandler<UnitivePaymentRMBEventArgs> h11 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.UnitivePaymentRMBList);
            EventHandler<UnitivePaymentFCEventArgs> h12 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.UnitivePaymentFCList);
            EventHandler<VirtualAccountEventArgs> h13 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.VirtualAccountList);
            EventHandler<PreproccessTransferEventArgs> h14 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.PreproccessTransferList);
            EventHandler<SpplyFinancingApplyEventArgs> h15 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.SpplyFinancingApplyList);
            EventHandler<SpplyFinancingOrderEventArgs> h16 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.SpplyFinancingOrderList);
            EventHandler<SpplyFinancingBillEventArgs> h17 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.SpplyFinancingBillList);
            EventHandler<SpplyFinancingPayOrReceiptEventArgs> h18 = (s, e) => OnRecords(e.Command, e.OwnerType, null, e.SpplyFinancingPayOrReceiptList);
            // On a language change the button texts are reapplied and the notices sent again.
            EventHandler<LanguageChangedEventArgs> h19 = (s, e) => { ApplyTexts(); SendNotices(); };
            cc.OnTransferEventHandler += h1;
            cc.OnAgentExpressEventHandler += h2;
            cc.OnAgentNormalEventHandler += h3;
            cc.OnElecTicketRemitEventHandler += h4;
            cc.OnElecTicketAutoTipExchangeEventHandler += h5;
            cc.OnElecTicketBackNoteEventHandler += h6;
            cc.OnElecTicketPayMoneyEventHandler += h7;
            cc.OnElecTicketPoolEventHandler += h8;
            cc.OnTransferGlobalEventHandler += h9;
            cc.OnInitiativeAllotEventHandler += h10;
            cc.OnUnitivePaymentRMBEventHandler += h11;
            cc.OnUnitivePaymentFCEventHandler += h12;
            cc.OnVirtualAccountEventHandler += h13;
            cc.OnPreproccessTransferEventHandler += h14;
            cc.OnSpplyFinancingApplyEventHandler += h15;
            cc.OnSpplyFinancingOrderEventHandler += h16;
            cc.OnSpplyFinancingBillEventHandler += h17;
            cc.OnSpplyFinancingPayOrReceiptEventHandler += h18;
            cc.OnLanguageChangedEventHandler += h19;
            // Reuses the same delegate instances, so each -= removes exactly the handler that was
            // added.
            m_Unsubscribe = () =>
            {
                cc.OnTransferEventHandler -= h1;
                cc.OnAgentExpressEventHandler -= h2;
                cc.OnAgentNormalEventHandler -= h3;
                cc.OnElecTicketRemitEventHandler -= h4;
                cc.OnElecTicketAutoTipExchangeEventHandler -= h5;
                cc.OnElecTicketBackNoteEventHandler -= h6;
                cc.OnElecTicketPayMoneyEventHandler -= h7;
                cc.OnElecTicketPoolEventHandler -= h8;
                cc.OnTransferGlobalEventHandler -= h9;
                cc.OnInitiativeAllotEventHandler -= h10;
                cc.OnUnitivePaymentRMBEventHandler -= h11;
                cc.OnUnitivePaymentFCEventHandler -= h12;
                cc.OnVirtualAccountEventHandler -= h13;
                cc.OnPreproccessTransferEventHandler -= h14;
                cc.OnSpplyFinancingApplyEventHandler -= h15;
                cc.OnSpplyFinancingOrderEventHandler -= h16;
                cc.OnSpplyFinancingBillEventHandler -= h17;
                cc.OnSpplyFinancingPayOrReceiptEventHandler -= h18;
                cc.OnLanguageChangedEventHandler -= h19;
            };
        }
        #endregion

        #region 事件处理
        private void btnMapping_Click(object sender, EventArgs e)
        {
            // The mapping editor runs in a modal dialog owned by this area; the using block
            // disposes the dialog once it closes.
            using (Form dialog = new Form() { Text = btnMapping.Text, Size = new System.Drawing.Size(900, 600), StartPosition = FormStartPosition.CenterParent })
            {
                dialog.Controls.Add(new MappingArea(m_AppType) { Dock = DockStyle.Fill });
                dialog.ShowDialog(this);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                ShowMessage(ImportFile(openFileDialog1.FileName));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string filepath;
            // Negative function types choose a folder, since SaveBatchFile generates the file name
            // there.
            if (m_AppType < 0)
            {
                if (folderBrowserDialog1.ShowDialog(this) != DialogResult.OK) return;
                filepath = folderBrowserDialog1.SelectedPath;
            }
            else
            {
                // 供应链融资功能保存为DIF文件，其余为TXT文件
                saveFileDialog1.Filter = GetRecordType(m_AppType).Name.StartsWith("SpplyFinancing") ? "*.dif|*.dif" : "*.txt|*.txt";
                if (saveFileDialog1.ShowDialog(this) != DialogResult.OK) return;
                filepath = saveFileDialog1.FileName;
            }
            ShowMessage(SaveBatchFile(filepath));
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                ShowMessage(OpenFile(openFileDialog1.FileName, OperatorCommandType.Open));
        }

        private void btnErrorLog_Click(object sender, EventArgs e)
        {
            // Error logs use the same file dialog as batch files; the ErrorData command skips
            // decryption in OpenFile.
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                ShowMessage(OpenFile(openFileDialog1.FileName, OperatorCommandType.ErrorData));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A failed check stops here, before any prompt and before the editor is cleared.
            if (!AddRecord())
                return;
            // 收款人未保存时，询问是否保存到收款人名录
            if (m_Editor.CanAdd && MessageBoxExHelper.Instance.Show(string.Format("{0} {1}", FrmMain.EnumText(MultiLanguageDataHelper.Msg1904), m_Editor.AgentExpress.AccountName),
                CommonInformations.Instance.GetFormMainTextByVersion(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                SavePayee();
            // 清空编辑面板，以录入下一条记录
            CommandCenter.Instance.ResolveAgentExpress(OperatorCommandType.Reset, null, null, m_AppType, OperatorCommandType.Empty);
        }
        #endregion
    }
}
