/*
 * Builds one settings page for the given FunctionInSettingType. The constructor picks the page and
 * either calls AddDirectory or one Init method, which creates the controls and wires their buttons
 * to public methods that forward to CommandCenter, SystemSettings or file helpers. Directory pages
 * hand each SettingsAreaDirectory a list getter and a resolve callback. The notice and function
 * pages share m_Functions, kept index-parallel with their list items, and the statement page keeps
 * the last converted lines and source path for a later save. A single static BatchCommonItemPanel
 * serves every common-data page and is detached in Dispose so that it outlives each page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.MatchFile;
using QUARANIA.SysCoach;
using QUARANIA.Utilities;

namespace QUARANIA.VisualParts
{
    /// <summary>
    /// 类说明：设置项的界面（名录、公用数据、常用用途、功能设置、文件加密、交易明细转换）；
    /// 文字在构造时按当前语言生成，语言切换后由主窗口重新创建
    /// </summary>
    public class SettingsArea : UserControl
    {
        /// <summary>
        /// 批量公用数据面板只建一次：它在构造时订阅命令且从不退订，各次创建的设置区共用它
        /// </summary>
        private static BatchCommonItemPanel m_CommonItemPanel;

        /// <summary>
        /// The chosen page. It is also passed to each directory and to the statement conversion and
        /// save, so those helpers know which page is calling.
        /// </summary>
        private FunctionInSettingType m_SettingType;
        private List<SettingsAreaDirectory> m_Directories = new List<SettingsAreaDirectory>();

        /// <summary>
        /// 常用用途、功能设置所列的业务功能（与列表项顺序一致）
        /// </summary>
        private List<AppliableFunctionType> m_Functions = new List<AppliableFunctionType>();
        /// <summary>
        /// Created only on the notices page; its selected index is used directly as an index into
        /// m_Functions.
        /// </summary>
        private ComboBox cbOwner;
        private ListBox lbNotices;
        private TextBox tbNotice;
        /// <summary>
        /// Created only on the function page; item i stands for m_Functions[i].
        /// </summary>
        private CheckedListBox clbFunctions;

        /// <summary>
        /// 可设导出密码的功能
        /// </summary>
        private static readonly AppliableFunctionType[] m_PasswordTypes = new AppliableFunctionType[] { AppliableFunctionType.AgentExpressOut, AppliableFunctionType.TransferOverCountry, AppliableFunctionType.TransferForeignMoney };
        /// <summary>
        /// Holds one check box and one text box per entry of m_PasswordTypes, in the same order, so
        /// index i in both lists belongs to m_PasswordTypes[i].
        /// </summary>
        private List<CheckBox> m_PasswordChecks = new List<CheckBox>();
        private List<TextBox> m_PasswordTexts = new List<TextBox>();
        private TextBox tbFilePwd;
        private ComboBox cbUpdateType;

        /// <summary>
        /// 已转换的交易明细及其原文件
        /// </summary>
        private List<string> m_StatementLines;
        /// <summary>
        /// Set by every conversion, including a failed one; SaveStatement hands it to the helper
        /// together with the target path.
        /// </summary>
        private string m_StatementPath;
        /// <summary>
        /// Created only on the statement pages. m_StatementLines above stays null until a
        /// conversion yields lines, and the Save button does nothing while it is null.
        /// </summary>
        private TextBox tbStatement;

        /// <summary>
        /// Only one branch runs, so each instance builds just its own controls and the fields
        /// belonging to other pages stay null.
        /// </summary>
        public SettingsArea(FunctionInSettingType fst)
        {
            m_SettingType = fst;
            Dock = DockStyle.Fill;
            switch (fst)
            {
                case FunctionInSettingType.PayerMg:
                    // The getter reads SystemSettings on every call, so the directory always sees
                    // the current list. The callback casts the object to the same type passed as
                    // itemType and passes _Empty as the function argument.
                    AddDirectory(typeof(PayerInfo), () => SystemSettings.Instance.PayerList, (c, o, r) => CommandCenter.Instance.ResolvePayer(c, (PayerInfo)o, r, AppliableFunctionType._Empty));
                    break;
                case FunctionInSettingType.PayeeMg:
                    AddDirectory(typeof(PayeeInfo), () => SystemSettings.Instance.PayeeList, (c, o, r) => CommandCenter.Instance.ResolvePayee(c, (PayeeInfo)o, r, AppliableFunctionType._Empty));
                    break;
                case FunctionInSettingType.AgentExpressInPayerMg:
                    AddDirectory(typeof(PayeeInfo), () => SystemSettings.Instance.AgentExpressPayerList, (c, o, r) => CommandCenter.Instance.ResolveAgentExpressPayer(c, (PayeeInfo)o, r, AppliableFunctionType._Empty));
                    break;
                case FunctionInSettingType.OverCountryPayeeMg:
                    AddDirectory(typeof(PayeeInfo4TransferGlobal), () => SystemSettings.Instance.PayeeInfo4TransferGlobalList, (c, o, r) => CommandCenter.Instance.ResolvePayee4TransferGlobal(c, (PayeeInfo4TransferGlobal)o, r, AppliableFunctionType._Empty));
                    break;
                case FunctionInSettingType.ElecTicketRelateAccountMg:
                    AddDirectory(typeof(ElecTicketRelationAccount), () => SystemSettings.Instance.ElecTicketRelationAccountList, (c, o, r) => CommandCenter.Instance.ResolveElecTicketRelateAccount(c, (ElecTicketRelationAccount)o, r));
                    break;
                // This is the only page that calls AddDirectory twice, which makes AddDirectory
                // switch to a split layout.
                case FunctionInSettingType.InitiativeAllotMg:
                    AddDirectory(typeof(InitiativeAllotAccount), () => SystemSettings.Instance.InitiativeAllotAccountList, (c, o, r) => CommandCenter.Instance.ResolveInitiativeAllotAccount(c, (InitiativeAllotAccount)o, r));
                    AddDirectory(typeof(VirtualAccountInfo), () => SystemSettings.Instance.VirtualAllotAccountList, (c, o, r) => CommandCenter.Instance.ResolveVirtualAccountAllot(c, (VirtualAccountInfo)o, r));
                    break;
                case FunctionInSettingType.CommonInfoMg:
                    InitCommonInfo();
                    break;
                case FunctionInSettingType.AddtionMg:
                    InitNotices();
                    break;
                case FunctionInSettingType.FunctionSetting:
                    InitFunctions();
                    break;
                case FunctionInSettingType.FilePwd:
                    InitFilePwd();
                    break;
                // Both statement pages share one view. m_SettingType, passed on at conversion and
                // at save, is what separates them.
                case FunctionInSettingType.TodayTransferMg:
                case FunctionInSettingType.HistoryTransferMg:
                    InitStatement();
                    break;
            }
        }

        /// <summary>
        /// 设置项
        /// </summary>
        public FunctionInSettingType SettingType
        {
            get { return m_SettingType; }
        }

        /// <summary>
        /// 本设置项的名录（主动调拨账户：调拨账户、虚账户）
        /// </summary>
        public List<SettingsAreaDirectory> Directories
        {
            get { return m_Directories; }
        }

        #region 公用方法
        /// <summary>
        /// Takes any enum because FrmMain.EnumText turns it into the localized label; callers pass
        /// OperatorCommandType and FunctionInSettingType values alike.
        /// </summary>
        internal static Button CreateButton(Enum text, EventHandler click)
        {
            Button button = new Button() { Text = FrmMain.EnumText(text), AutoSize = true };
            button.Click += click;
            return button;
        }

        /// <summary>
        /// 成功时提示保存成功，失败时提示 message
        /// </summary>
        internal static void ShowResult(bool result, string message)
        {
            // On success, message is ignored and the common success text is shown instead. On
            // failure, message is shown as a warning under the main window title.
            if (result)
                MessageBoxExHelper.Instance.Show(MultiLanguageConvertHelper.Instance.DesignMain_Submit_Succeed);
            else
                MessageBoxExHelper.Instance.Show(message, CommonInformations.Instance.GetFormMainTextByVersion(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The using block disposes the dialog the caller just created. The method returns null
        /// when the dialog is cancelled, and every caller checks for that before going on.
        /// </summary>
        private static string ChooseFile(FileDialog dlg, string filter)
        {
            using (dlg)
            {
                dlg.Filter = filter;
                return DialogResult.OK == dlg.ShowDialog() ? dlg.FileName : null;
            }
        }

        /// <summary>
        /// Appends to m_Functions and to items in step and skips _Empty, so item i always maps to
        /// m_Functions[i]. Only one Init runs per instance, so the list it fills starts empty.
        /// </summary>
        private void AddFunctionTexts(System.Collections.IList items, IEnumerable<AppliableFunctionType> functions)
        {
            foreach (AppliableFunctionType aft in functions)
            {
                if (AppliableFunctionType._Empty == aft)
                    continue;
                m_Functions.Add(aft);
                items.Add(FrmMain.EnumText(aft));
            }
        }

        /// <summary>
        /// WinForms disposes child controls along with their parent. Left attached, the shared
        /// panel would be disposed here, and the next common-data page would reattach a disposed
        /// panel. The Parent check leaves the panel alone when another page now hosts it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // 共用的公用数据面板不随本设置区释放
            if (disposing && null != m_CommonItemPanel && this == m_CommonItemPanel.Parent)
                Controls.Remove(m_CommonItemPanel);
            base.Dispose(disposing);
        }
        #endregion

        #region 名录
        /// <summary>
        /// The first directory is added directly. On the second call the first one is moved out of
        /// Controls into the top half of a new horizontal SplitContainer, and the second goes into
        /// the bottom half.
        /// </summary>
        private void AddDirectory(Type itemType, Func<System.Collections.IList> list, Action<OperatorCommandType, object, int> resolve)
        {
            m_Directories.Add(new SettingsAreaDirectory(m_SettingType, itemType, list, resolve));
            if (1 == m_Directories.Count)
            {
                Controls.Add(m_Directories[0]);
                return;
            }
            // 两个名录（调拨账户、虚账户）上下排列
            SplitContainer split = new SplitContainer() { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            Controls.Remove(m_Directories[0]);
            split.Panel1.Controls.Add(m_Directories[0]);
            split.Panel2.Controls.Add(m_Directories[1]);
            Controls.Add(split);
        }
        #endregion

        #region 批量公用数据
        /// <summary>
        /// The shared panel is created on the first common-data page only; later pages reattach the
        /// same instance. WinForms docks the last-added control first, so the bottom button claims
        /// its edge and the Fill panel takes the rest.
        /// </summary>
        private void InitCommonInfo()
        {
            if (null == m_CommonItemPanel)
                m_CommonItemPanel = new BatchCommonItemPanel() { Dock = DockStyle.Fill };
            Controls.Add(m_CommonItemPanel);
            // 面板收到请求后把勾选的公用字段以 CommonFieldResolve 提交
            Button btnSubmit = CreateButton(OperatorCommandType.Submit, (s, e) => SubmitCommonFields());
            btnSubmit.Dock = DockStyle.Bottom;
            Controls.Add(btnSubmit);
        }

        /// <summary>
        /// 请求公用数据面板提交其设置
        /// </summary>
        public void SubmitCommonFields()
        {
            // Sends only the request, with a null payload; nothing is stored by this call itself.
            CommandCenter.Instance.ResolveCommonData(OperatorCommandType.CommonFieldRequest, null);
        }
        #endregion

        #region 常用用途
        /// <summary>
        /// cbOwner lists every AppliableFunctionType except _Empty. Picking one reloads lbNotices,
        /// and picking a notice copies its text into tbNotice. The controls are added Fill-first
        /// and cbOwner last, so cbOwner docks topmost, then tbNotice, then the button bar, and the
        /// list fills the rest.
        /// </summary>
        private void InitNotices()
        {
            cbOwner = new ComboBox() { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            AddFunctionTexts(cbOwner.Items, EnumListHelper<AppliableFunctionType>.GetList());
            cbOwner.SelectedIndexChanged += (s, e) => ShowNotices();
            tbNotice = new TextBox() { Dock = DockStyle.Top };
            lbNotices = new ListBox() { Dock = DockStyle.Fill };
            lbNotices.SelectedIndexChanged += (s, e) => { if (null != lbNotices.SelectedItem) tbNotice.Text = lbNotices.SelectedItem.ToString(); };
            FlowLayoutPanel bar = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
            // Both buttons do nothing while no function is chosen. Delete also needs a selected
            // notice and deletes it by its displayed text.
            bar.Controls.Add(CreateButton(OperatorCommandType.Submit, (s, e) => { if (cbOwner.SelectedIndex >= 0) AddNotice(m_Functions[cbOwner.SelectedIndex], tbNotice.Text); }));
            bar.Controls.Add(CreateButton(OperatorCommandType.Delete, (s, e) => { if (cbOwner.SelectedIndex >= 0 && null != lbNotices.SelectedItem) DeleteNotice(m_Functions[cbOwner.SelectedIndex], lbNotices.SelectedItem.ToString()); }));
            Controls.Add(lbNotices);
            Controls.Add(bar);
            Controls.Add(tbNotice);
            Controls.Add(cbOwner);
        }

        /// <summary>
        /// 记下某功能的一条常用用途（每个功能至多 10 条）
        /// </summary>
        public void AddNotice(AppliableFunctionType owner, string content)
        {
            // Wraps the text in a new NoticeInfo, then rereads the list so the view shows what
            // ResolveNotice actually stored rather than the typed text.
            CommandCenter.Instance.ResolveNotice(OperatorCommandType.Submit, new NoticeInfo() { Content = content }, owner);
            ShowNotices();
        }

        /// <summary>
        /// 删除某功能的一条常用用途（按内容）
        /// </summary>
        public void DeleteNotice(AppliableFunctionType owner, string content)
        {
            // Only Content is filled in the NoticeInfo sent, so the entry to remove is identified
            // by its text alone; the list is reread afterward.
            CommandCenter.Instance.ResolveNotice(OperatorCommandType.Delete, new NoticeInfo() { Content = content }, owner);
            ShowNotices();
        }

        private void ShowNotices()
        {
            // Cleared first, so that with no selection, or a function with no saved notices, the
            // list is empty rather than showing the previous function's entries.
            lbNotices.Items.Clear();
            if (cbOwner.SelectedIndex < 0 || !SystemSettings.Instance.Notices.ContainsKey(m_Functions[cbOwner.SelectedIndex]))
                return;
            // 删除只清空内容、保留位置，空的不显示
            foreach (NoticeInfo notice in SystemSettings.Instance.Notices[m_Functions[cbOwner.SelectedIndex]])
            {
                if (!string.IsNullOrEmpty(notice.Content))
                    lbNotices.Items.Add(notice.Content);
            }
        }
        #endregion

        #region 功能设置
        /// <summary>
        /// Lists only FrmMain.EditionFunctions() and ticks each one per IsFunctionShown. On Submit
        /// it maps the ticked indexes back through m_Functions. CheckOnClick lets one click toggle
        /// a box.
        /// </summary>
        private void InitFunctions()
        {
            clbFunctions = new CheckedListBox() { Dock = DockStyle.Fill, CheckOnClick = true };
            AddFunctionTexts(clbFunctions.Items, FrmMain.EditionFunctions());
            for (int i = 0; i < m_Functions.Count; i++)
                clbFunctions.SetItemChecked(i, IsFunctionShown(m_Functions[i]));
            Button btnSubmit = CreateButton(OperatorCommandType.Submit, (s, e) =>
            {
                List<AppliableFunctionType> shown = new List<AppliableFunctionType>();
                foreach (int index in clbFunctions.CheckedIndices)
                    shown.Add(m_Functions[index]);
                SubmitFunctions(shown);
            });
            btnSubmit.Dock = DockStyle.Bottom;
            Controls.Add(clbFunctions);
            Controls.Add(btnSubmit);
        }

        /// <summary>
        /// 功能是否显示：Bar 版功能（负值）记在 AppliableTypes4Bar，其余记在 AppliableTypes
        /// </summary>
        public static bool IsFunctionShown(AppliableFunctionType aft)
        {
            // Bar functions have negative enum values, so the sign alone picks the settings field.
            // The test needs every bit of aft to be set: with types 0b0110 and aft 0b0100 the AND
            // gives 0b0100, so the function counts as shown; with aft 0b1100 the AND gives 0b0100
            // and it does not.
            AppliableFunctionType types = aft < 0 ? SystemSettings.Instance.AppliableTypes4Bar : SystemSettings.Instance.AppliableTypes;
            return (types & aft) == aft;
        }

        /// <summary>
        /// 提交要显示的功能；处理程序保存后发出 ResolveMoveMenu，主窗口据此刷新功能列表。
        /// 只改所列（当前版本）的功能，另一版本的设置保持原样
        /// </summary>
        public void SubmitFunctions(IEnumerable<AppliableFunctionType> shown)
        {
            // Starts from the stored masks, clears the bits of every function this page lists,
            // then sets those in shown, so functions not on this page keep their bits. Example:
            // visible is 0b1011, the page lists 0b0001 and 0b0010, and shown holds 0b0010.
            // Clearing gives 0b1000, and setting gives 0b1010.
            AppliableFunctionType visible = SystemSettings.Instance.AppliableTypes;
            AppliableFunctionType visibleBar = SystemSettings.Instance.AppliableTypes4Bar;
            foreach (AppliableFunctionType aft in m_Functions)
            {
                if (aft < 0)
                    visibleBar &= ~aft;
                else
                    visible &= ~aft;
            }
            foreach (AppliableFunctionType aft in shown)
            {
                if (aft < 0)
                    visibleBar |= aft;
                else
                    visible |= aft;
            }
            // Both masks are always sent together, even when only one of them changed.
            CommandCenter.Instance.ResolveAppliable(OperatorCommandType.AppVisiableResolve, visible, visibleBar);
        }
        #endregion

        #region 文件加密
        /// <summary>
        /// Builds three sections. They are added to Controls in reverse, and Top docking applies to
        /// the last-added control first, so the passwords section shows on top, then encryption,
        /// then the update section.
        /// </summary>
        private void InitFilePwd()
        {
            // 导出密码：每个功能一行（功能名、是否设密码、密码）
            TableLayoutPanel passwords = new TableLayoutPanel() { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            foreach (AppliableFunctionType aft in m_PasswordTypes)
            {
                // Msg1978 is used as a format string whose only argument is the function's
                // localized name.
                CheckBox chk = new CheckBox() { Text = string.Format(FrmMain.EnumText(MultiLanguageDataHelper.Msg1978), FrmMain.EnumText(aft)), AutoSize = true };
                TextBox tb = new TextBox() { PasswordChar = '*', Width = 200 };
                // Each of the three functions has its own pair of settings fields, so the switch
                // loads the matching pair. A type with no case here would start unchecked and
                // empty.
                switch (aft)
                {
                    case AppliableFunctionType.AgentExpressOut:
                        chk.Checked = SystemSettings.Instance.IsMatchPassword4ShortProxyOut;
                        tb.Text = SystemSettings.Instance.ShortProxyOutPassword;
                        break;
                    case AppliableFunctionType.TransferOverCountry:
                        chk.Checked = SystemSettings.Instance.IsMatchPassword4TransferOverCountry;
                        tb.Text = SystemSettings.Instance.TransferOverCountryPassword;
                        break;
                    case AppliableFunctionType.TransferForeignMoney:
                        chk.Checked = SystemSettings.Instance.IsMatchPassword4TransferForeignMoney;
                        tb.Text = SystemSettings.Instance.TransferForeignMoneyPassword;
                        break;
                }
                m_PasswordChecks.Add(chk);
                m_PasswordTexts.Add(tb);
                passwords.Controls.Add(chk);
                passwords.Controls.Add(tb);
            }
            // The button lands in the next row of the two-column table. SubmitPassword returns
            // nothing, so success is reported once every row has been sent.
            passwords.Controls.Add(CreateButton(OperatorCommandType.Submit, (s, e) =>
            {
                for (int i = 0; i < m_PasswordTypes.Length; i++)
                    SubmitPassword(m_PasswordTypes[i], m_PasswordChecks[i].Checked, m_PasswordTexts[i].Text);
                ShowResult(true, null);
            }));

            // 文件加密：用密码把文件加密为 .sef，或把 .sef 解密回来
            FlowLayoutPanel encryption = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
            tbFilePwd = new TextBox() { PasswordChar = '*', Width = 200 };
            encryption.Controls.Add(tbFilePwd);
            // The button's label comes from FunctionInSettingType.FilePwd. Any file can be chosen,
            // and tbFilePwd is read at click time.
            encryption.Controls.Add(CreateButton(FunctionInSettingType.FilePwd, (s, e) =>
            {
                string path = ChooseFile(new OpenFileDialog(), "*.*|*.*");
                if (null == path) return;
                ResultData rd = EncryptFile(path, tbFilePwd.Text);
                ShowResult(rd.Result, rd.Message);
            }));
            encryption.Controls.Add(CreateButton(OperatorCommandType.Open, (s, e) =>
            {
                string path = ChooseFile(new OpenFileDialog(), "*.sef|*.sef");
                if (null == path) return;
                ResultData rd = DecryptFile(path, tbFilePwd.Text);
                // 成功时 Message 为解密出的文件
                if (rd.Result)
                    MessageBoxExHelper.Instance.Show(rd.Message);
                else
                    ShowResult(false, rd.Message);
            }));

            // 银行参考数据更新：选择数据种类与更新包
            FlowLayoutPanel update = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
            cbUpdateType = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            // Empty is skipped, so each position in the combo box is one below the member's place
            // in the enum list.
            foreach (UpdateFleType uft in EnumListHelper<UpdateFleType>.GetList())
            {
                if (UpdateFleType.Empty != uft)
                    cbUpdateType.Items.Add(FrmMain.EnumText(uft));
            }
            cbUpdateType.SelectedIndex = 0;
            update.Controls.Add(cbUpdateType);
            update.Controls.Add(CreateButton(OperatorCommandType.Load, (s, e) =>
            {
                string path = ChooseFile(new OpenFileDialog(), "*.zip|*.zip");
                if (null == path) return;
                // Adds one to turn the list index back into the enum value, so index 0 becomes
                // (UpdateFleType)1. This holds only while Empty is 0 and the other members follow
                // without gaps in the order GetList returns.
                ResultData rd = UpdateReferenceList((UpdateFleType)(cbUpdateType.SelectedIndex + 1), path);
                ShowResult(rd.Result, rd.Message);
            }));

            Controls.Add(update);
            Controls.Add(encryption);
            Controls.Add(passwords);
        }

        /// <summary>
        /// 设置某功能的导出密码（委托、跨境汇款、境内外币汇款），退出时存入 Data\BaseSetting.xml
        /// </summary>
        public void SubmitPassword(AppliableFunctionType aft, bool isSetPassword, string password)
        {
            // Forwards all three values unchanged; what happens to the password when isSetPassword
            // is false is decided by ResolveEncryption.
            CommandCenter.Instance.ResolveEncryption(OperatorCommandType.Submit, aft, isSetPassword, password);
        }

        /// <summary>
        /// 用密码把文件加密为同目录下的 .sef（原文件被删除）
        /// </summary>
        public ResultData EncryptFile(string filepath, string password)
        {
            // Any exception becomes a failed ResultData carrying its message, so the click handler
            // can report it without a try of its own.
            try
            {
                return FileDataPasswordHelper.Instance.MakeToPWD(filepath, password);
            }
            catch (Exception ex)
            {
                return new ResultData() { Result = false, Message = ex.Message };
            }
        }

        /// <summary>
        /// 解密 .sef；成功时 Message 为解密出的文件
        /// </summary>
        public ResultData DecryptFile(string filepath, string password)
        {
            try
            {
                // The helper's return value becomes Message, and the click handler shows it as
                // plain text. Exceptions are turned into failures as in EncryptFile.
                return new ResultData() { Result = true, Message = FileDataPasswordHelper.Instance.MakeFromPWD(filepath, password) };
            }
            catch (Exception ex)
            {
                return new ResultData() { Result = false, Message = ex.Message };
            }
        }

        /// <summary>
        /// 用银行的更新包更新参考数据（联行号、CNAPS 行号、清算行号、电子汇票行号）
        /// </summary>
        public ResultData UpdateReferenceList(UpdateFleType uft, string zipPath)
        {
            // Not wrapped in a try, unlike the encryption methods, so exceptions from the helper
            // reach the click handler.
            return UpdateFileHelper.Instance.Update(uft, zipPath);
        }
        #endregion

        #region 今日交易、历史交易
        private void InitStatement()
        {
            // Read-only, with no wrapping and both scrollbars, so the converted lines are shown
            // exactly as they are before saving.
            tbStatement = new TextBox() { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
            FlowLayoutPanel bar = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.Add(CreateButton(OperatorCommandType.Open, (s, e) =>
            {
                string path = ChooseFile(new OpenFileDialog(), "*.csv;*.txt|*.csv;*.txt");
                if (null == path) return;
                string message = ConvertStatement(path);
                if (!string.IsNullOrEmpty(message))
                    ShowResult(false, message);
            }));
            // On failure the general data-change error text is shown, because SaveStatement
            // reports only a bool.
            bar.Controls.Add(CreateButton(OperatorCommandType.Save, (s, e) =>
            {
                if (null == m_StatementLines) return;
                string path = ChooseFile(new SaveFileDialog(), "*.csv;*.txt|*.csv;*.txt");
                if (null == path) return;
                ShowResult(SaveStatement(path), MultiLanguageConvertHelper.Instance.DesignMain_Data_Changing_Error);
            }));
            Controls.Add(tbStatement);
            Controls.Add(bar);
        }

        /// <summary>
        /// 转换银行交易明细文件（不经字段匹配）；返回提示信息，空串表示成功
        /// </summary>
        public string ConvertStatement(string filepath)
        {
            // .csv 以逗号分隔，.txt 以系统分隔符分隔
            string separator = filepath.EndsWith(".csv") ? "," : SystemSettings.Instance.RALTAVIOSeparator;
            // EndsWith is case-sensitive, so a name ending in ".CSV" uses the system separator.
            // Only the page, path and separator are filled in; the other arguments are zero or
            // null. Item 0 of the result is read as the message and item 1 as the lines, and the
            // as-casts yield null if either has another type.
            List<object> result = MatchFileDataHelper.Instance.GetFileData(AppliableFunctionType._Empty, m_SettingType, filepath, separator, 0, null, null, 0, null);
            m_StatementPath = filepath;
            m_StatementLines = result[1] as List<string>;
            // A null line list empties the text box rather than leaving the previous conversion on
            // screen.
            tbStatement.Lines = null == m_StatementLines ? new string[0] : m_StatementLines.ToArray();
            return result[0] as string;
        }

        /// <summary>
        /// 保存转换后的交易明细（编码同原文件）
        /// </summary>
        public bool SaveStatement(string filepath)
        {
            // Writes the lines kept from the last ConvertStatement; it depends on that call having
            // set both fields.
            return MatchFileDataHelper.Instance.SaveDataToRALTAVIOFile(m_StatementLines, m_SettingType, m_StatementPath, filepath);
        }
        #endregion
    }
}
