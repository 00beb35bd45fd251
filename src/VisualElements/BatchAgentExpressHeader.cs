/*
 * A WinForms control that edits a batch header (account, name, transfer date, bank type, purpose,
 * customer number and remark) in one of three modes chosen through AppType. It talks to the rest
 * of the program only through the CommandCenter singleton. It subscribes in the constructor and
 * unsubscribes in Dispose, and every CommandCenter handler re-invokes itself on the UI thread,
 * then ignores events meant for another owner. User changes to bank type and purpose are not
 * applied directly: a Request event goes out, and the matching CallBack either rolls the combo
 * back or confirms it by broadcasting a Changed event. Each combo whose items are text keeps a
 * parallel list in Tag, so one SelectedIndex addresses both. IsFileConvert has to be set before
 * AppType, because Init reads it when AppType is assigned.
 */
using QUARANIA.Controls;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using QUARANIA.Utilities;
using QUARANIA.VisualParts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace QUARANIA.VisualElements
{
    public class BatchAgentExpressHeader : VisualParts.BaseUc
    {
        public BatchAgentExpressHeader()
        {
            // InitData runs on an empty cmbBankType and cbNoticeType, so it leaves both at index
            // -1; the two lines that follow pick the first entry.
            InitializeComponent();
            InitData();
            cmbBankType.SelectedIndex = 0;
            cbNoticeType.SelectedIndex = 0;
            // The Load handler has an empty body.
            Load += new EventHandler(BatchAgentExpressHeader_Load);
            // Each of these five subscriptions is removed again in Dispose; without that, the
            // CommandCenter singleton would keep this control alive and keep calling its handlers.
            CommandCenter.Instance.OnBankTypeChangedEventHandler += new EventHandler<BankTypeChangedEventArgs>(CommandCenter_OnBankTypeChangedEventHandler);
            CommandCenter.Instance.OnAgentExpressEventHandler += new EventHandler<AgentExpressEventArgs>(CommandCenter_OnAgentExpressEventHandler);
            CommandCenter.Instance.OnNoticeEventHandler += new EventHandler<NoticeEventArgs>(CommandCenter_OnNoticeEventHandler);
            CommandCenter.Instance.OnPayerInfoEventHandler += new EventHandler<PayerEventArgs>(CommandCenter_OnPayerInfoEventHandler);
            CommandCenter.Instance.OnLanguageChangedEventHandler += new EventHandler<LanguageChangedEventArgs>(CommandCenter_OnLanguageChangedEventHandler);
            // These two handlers are attached only after the initial selections above, so setting
            // index 0 during construction sends no bank-type request.
            cmbBankType.SelectedIndexChanged += new EventHandler(cmbBankType_SelectedIndexChanged);
            cbAccount.SelectedIndexChanged += new EventHandler(cbAccount_SelectedIndexChanged);
            // The picker accepts today up to one month ahead; the Open branch of the agent express
            // handler depends on this range and guards its assignment for dates outside it.
            dtpDate.MinDate = System.DateTime.Today;
            dtpDate.MaxDate = System.DateTime.Today.AddMonths(1);
        }

        /// <summary>
        /// Switches the UI culture of the current thread, then ApplyResource rebuilds the texts,
        /// the labels and both enum combos for the new language.
        /// </summary>
        private void CommandCenter_OnLanguageChangedEventHandler(object sender, LanguageChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new EventHandler<LanguageChangedEventArgs>(CommandCenter_OnLanguageChangedEventHandler), new object[] { sender, e });
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(GetLanguageString(e.Language));
                ApplyResource();
            }
        }

        /// <summary>
        /// Refills the bank-type and purpose combos while keeping each current SelectedIndex, so a
        /// language switch relabels the entries without losing the choice; on first use both counts
        /// are 0 and the saved index is -1.
        /// </summary>
        private void InitData()
        {
            int selIndex = cmbBankType.Items.Count > 0 ? cmbBankType.SelectedIndex : -1;
            cmbBankType.Items.Clear();
            cmbBankType.Items.Add(EnumNameHelper<AgentTransferBankType>.GetEnumDescription(AgentTransferBankType.Raltavio));
            cmbBankType.Items.Add(EnumNameHelper<AgentTransferBankType>.GetEnumDescription(AgentTransferBankType.Other));
            // Tag order must match the order of Items: index 0 is Raltavio and index 1 is Other,
            // and the bank-type code elsewhere reads this list with SelectedIndex.
            cmbBankType.Tag = new List<AgentTransferBankType>() { AgentTransferBankType.Raltavio, AgentTransferBankType.Other };
            cmbBankType.SelectedIndex = selIndex;
            // Remarks are dropped here and come back only through
            // CommandCenter_OnNoticeEventHandler.
            cbNotice.Items.Clear();

            selIndex = cbNoticeType.Items.Count > 0 ? cbNoticeType.SelectedIndex : -1;
            cbNoticeType.Items.Clear();
            List<AgentExpressFunctionType> tagLists = new List<AgentExpressFunctionType>();
            if ((SystemSettings.Instance.CurrentVersion & VersionType.t53bar) != VersionType.t53bar)
                cbNoticeType.Items.Add(EnumNameHelper<AgentExpressFunctionType>.GetEnumDescription(AgentExpressFunctionType.EV));
            else
                cbNoticeType.Items.Add(AgentExpressFunctionType.EV.ToString() + "-" + EnumNameHelper<AgentExpressFunctionType>.GetEnumDescription(AgentExpressFunctionType.EV));
            tagLists.Add(AgentExpressFunctionType.EV);
            string temp;
            foreach (AgentExpressFunctionType func in PrequisiteDataProvideNode.InitialProvide.AgentExpressFunctionTypeList)
            {
                if (func == AgentExpressFunctionType.Empty || func == AgentExpressFunctionType.EV)//remove EV
                    continue;
                // Without the t53bar flag, functions whose numeric value is above 48 are left out
                // of the list, so they cannot be selected in that version.
                if ((SystemSettings.Instance.CurrentVersion & VersionType.t53bar) != VersionType.t53bar && (int)func > 48)
                {
                    continue;
                }
                temp = EnumNameHelper<AgentExpressFunctionType>.GetEnumDescription(func);
                if ((SystemSettings.Instance.CurrentVersion & VersionType.t53bar) == VersionType.t53bar)
                    temp = string.Format("{0}-{1}", func.ToString(), temp);
                cbNoticeType.Items.Add(temp);
                tagLists.Add(func);
            }
            cbNoticeType.Tag = tagLists;
            cbNoticeType.SelectedIndex = selIndex;
        }

        /// <summary>
        /// Keeps cbAccount and its Tag list in step with payer add, edit and delete commands sent
        /// by other parts of the program.
        /// </summary>
        private void CommandCenter_OnPayerInfoEventHandler(object sender, PayerEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new EventHandler<PayerEventArgs>(CommandCenter_OnPayerInfoEventHandler), new object[] { sender, e });
            }
            else
            {
                // The AgentExpressIn mode is left out, and its account box is a plain text box
                // (see Init).
                if (m_AppType == AppliableFunctionType.AgentExpressIn) return;
                // An owner type of _Empty is treated as a broadcast to every mode.
                if (e.OwnerType != m_AppType && e.OwnerType != AppliableFunctionType._Empty) return;
                // Since && binds tighter than ||, this returns when the payer is null, when a
                // positive m_AppType has bits missing from ServiceList, or when a negative
                // m_AppType has bits of its absolute value missing from ServiceListBar.
                if (e.PayerInfo == null || e.PayerInfo != null && ((e.PayerInfo.ServiceList & m_AppType) != m_AppType && (int)m_AppType > 0) || ((int)e.PayerInfo.ServiceListBar & Math.Abs((int)m_AppType)) != Math.Abs((int)m_AppType) && (int)m_AppType < 0) return;
                List<PayerInfo> source = cbAccount.Tag as List<PayerInfo>;
                if (null == source) source = new List<PayerInfo>(); 
                // Payers are matched by account only, so Submit and Edit act as an upsert: with no
                // match (-1) the payer is added, and otherwise it replaces the entry at that
                // index.
                int idx = source.FindIndex(o => o.Account == e.PayerInfo.Account);
                if (e.Command == OperatorCommandType.Submit || e.Command == OperatorCommandType.Edit)
                {
                    if (idx < 0)
                    {
                        source.Add(e.PayerInfo);
                    }
                    else source[idx] = e.PayerInfo;
                }
                else if (e.Command == OperatorCommandType.Delete)
                {
                    if (idx >= 0)
                    {
                        source.RemoveAt(idx);
                    }
                }
                // The items are rebuilt from the list and Tag is reassigned, so
                // cbAccount_SelectedIndexChanged can use the same index in both.
                cbAccount.Items.Clear();
                cbAccount.Items.AddRange(source.ToArray());
                cbAccount.Tag = source;
            }
        }

        /// <summary>
        /// Keeps the remark drop-down up to date: a single submitted notice is appended, and a
        /// submitted list replaces all entries.
        /// </summary>
        private void CommandCenter_OnNoticeEventHandler(object sender, NoticeEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new EventHandler<NoticeEventArgs>(CommandCenter_OnNoticeEventHandler), new object[] { sender, e });
            }
            else
            {
                if (e.OwnerType != m_AppType) return;
                if (e.Command == OperatorCommandType.Submit)
                {
                    if (e.Notice != null)
                    {
                        // Single notices stop being added once the box holds ten entries (a count
                        // above 9); a full NoticeList bypasses this limit.
                        if (cbNotice.Items.Count > 9) return;
                        cbNotice.Items.Add(e.Notice.Content);
                    }
                    else if (e.NoticeList != null && e.NoticeList.Count > 0)
                    {
                        cbNotice.Items.Clear();
                        foreach (NoticeInfo item in e.NoticeList)
                        {
                            // Blank entries from a list are skipped; the single-notice path above
                            // has no such check.
                            if (string.IsNullOrEmpty(item.Content))
                                continue;
                            cbNotice.Items.Add(item.Content);
                        }
                    }
                }
            }
        }

        private void cbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While New or Open is filling the fields, changing the account text could change the
            // selection; the flag stops that from overwriting the name that comes with the batch.
            if (cbAccount.SelectedIndex < 0 || m_isNewOrOpen) return;
            PayerInfo payer = (cbAccount.Tag as List<PayerInfo>)[cbAccount.SelectedIndex];
            tbName.Text = payer.Name;
        }

        /// <summary>
        /// Handles the reply to a bank-type request sent by cmbBankType_SelectedIndexChanged; file
        /// conversion takes no part in this exchange.
        /// </summary>
        private void CommandCenter_OnBankTypeChangedEventHandler(object sender, BankTypeChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new EventHandler<BankTypeChangedEventArgs>(CommandCenter_OnBankTypeChangedEventHandler), new object[] { sender, e });
            }
            else
            {
                if (m_AppType != e.AppType) return;
                if (IsFileConvert) return;
                if (e.Command == OperatorCommandType.BankTypeCallBack)
                {
                    if (e.IsRollBack)
                    {
                        // The flag is set before the selection changes, so the
                        // SelectedIndexChanged this causes is absorbed and no new request goes
                        // out.
                        m_isCallBack = e.IsRollBack;
                        // Flips between the two entries: index 1 gives (1+1)%2 = 0, index 0 gives
                        // 1, and no selection (-1) gives 0.
                        cmbBankType.SelectedIndex = (cmbBankType.SelectedIndex + 1) % 2;
                    }
                    else   //主体响应变化
                    {
                        // Only a confirmed reply updates m_BankType; after that the change is
                        // broadcast to every listener as BankTypeChanged.
                        m_BankType = e.BankType;
                        CommandCenter.Instance.ResolveBankTypeChanged(OperatorCommandType.BankTypeChanged, m_AppType, e.BankType, false);
                    }
                    m_isCallBack = false;
                }
            }
        }

        /// <summary>
        /// Handles New, Open and CombineData for this owner; m_isNewOrOpen marks the programmatic
        /// field changes so that the selection handlers do not treat them as user input.
        /// </summary>
        private void CommandCenter_OnAgentExpressEventHandler(object sender, AgentExpressEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new EventHandler<AgentExpressEventArgs>(CommandCenter_OnAgentExpressEventHandler), new object[] { sender, e });
            }
            else
            {
                if (e.OwnerType != m_AppType) return;
                if (OperatorCommandType.New == e.Command)
                {
                    // Reset to an empty header. If cmbBankType moves to index 0 here, its handler
                    // consumes the flag and broadcasts BankTypeChanged directly instead of sending
                    // a request.
                    m_isNewOrOpen = true;
                    cbAccount.SelectedIndex = -1;
                    cbAccount.Text = string.Empty;
                    tbName.Text = string.Empty;
                    dtpDate.Value = DateTime.Today;
                    cmbBankType.SelectedIndex = 0;
                    cbNoticeType.SelectedIndex = 0;
                    tbCustomerNo.Text = string.Empty;
                    cbNotice.SelectedIndex = -1;
                    cbNotice.Text = string.Empty;
                    chbSavePayerAccount.Checked = chbSaveNotice.Checked = false;
                    errorProvider1.Clear();
                }
                else if (OperatorCommandType.Open == e.Command)
                {
                    // Loads an existing batch into the fields; the bank type and purpose are found
                    // by their position in the Tag lists.
                    m_isNewOrOpen = true;
                    cbAccount.Text = e.BatchInfo.Payer.Account;
                    tbName.Text = e.BatchInfo.Payer.Name;
                    // Setting a Value outside MinDate..MaxDate (today to one month ahead) throws
                    // ArgumentOutOfRangeException; it is swallowed here, and the picker keeps its
                    // previous date.
                    try
                    {
                        dtpDate.Value = e.BatchInfo.TransferDatetime;
                    }
                    catch { }
                    // FindIndex returns -1 when the stored bank type is not in the list, and the
                    // combo is then left with no selection.
                    cmbBankType.SelectedIndex = (cmbBankType.Tag as List<AgentTransferBankType>).FindIndex(o => o == e.BatchInfo.BankType);
                    // Any exception is swallowed, and the purpose combo then keeps its previous
                    // selection.
                    try
                    {
                        cbNoticeType.SelectedIndex = (cbNoticeType.Tag as List<AgentExpressFunctionType>).FindIndex(o => o == e.BatchInfo.AgentFunctionType_Express);
                    }
                    catch { }
                    tbCustomerNo.Text = e.BatchInfo.ProtecolNo;
                    cbNotice.Text = e.BatchInfo.Addtion;
                    chbSavePayerAccount.Checked = chbSaveNotice.Checked = false;
                    // Only the AgentExpressOut4Bar mode has a business-type list in
                    // cmbBatchBusinessType.Tag, filled by Init.
                    if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar)
                        cmbBatchBusinessType.SelectedIndex = (cmbBatchBusinessType.Tag as List<BatchBuesinessType>).FindIndex(o => o == e.BatchInfo.BusinessType);
                }
                else if (OperatorCommandType.CombineData == e.Command)
                {
                    if (m_AppType != AppliableFunctionType.AgentExpressOut4Bar || e.BatchCommand == OperatorCommandType.CheckBatchInfoCallBack)
                        return;
                    string account = cbAccount.Text.Trim();
                    // With no bank type selected, as in file conversion, the incoming batch is
                    // compared against Raltavio.
                    AgentTransferBankType bankType = cmbBankType.SelectedIndex < 0 ? AgentTransferBankType.Raltavio : (cmbBankType.Tag as List<AgentTransferBankType>)[cmbBankType.SelectedIndex];
                    AgentExpressFunctionType noticeType = (cbNoticeType.Tag as List<AgentExpressFunctionType>)[cbNoticeType.SelectedIndex];
                    // The incoming batch must match the header's trimmed account text, bank type
                    // and purpose; on the first mismatch a message box is shown and the merge
                    // stops.
                    if (!e.BatchInfo.Payer.Account.Equals(account))
                    {
                        MessageBoxExHelper.Instance.Show("账号不一致，合并失败");
                        return;
                    }
                    if (e.BatchInfo.BankType != bankType)
                    {
                        MessageBoxExHelper.Instance.Show("银行类型不一致，合并失败");
                        return;
                    }
                    if (e.BatchInfo.AgentFunctionType_Express != noticeType)
                    {
                        MessageBoxExHelper.Instance.Show("用途不一致，合并失败");
                        return;
                    }
                    // Once all three match, the same data is raised again and marked as checked,
                    // so that other listeners can go on with the merge.
                    CommandCenter.Instance.ResolveAgentExpress(e.Command, e.AgentExpressList, e.BatchInfo, e.OwnerType, OperatorCommandType.CheckBatchInfoCallBack);
                }
                // Cleared after every command for this owner, even when no programmatic selection
                // change used it up.
                m_isNewOrOpen = false;
            }
        }

        private void BatchAgentExpressHeader_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stays _Empty until AppType is given one of its three accepted values.
        /// </summary>
        private AppliableFunctionType m_AppType = AppliableFunctionType._Empty;
        /// <summary>
        /// Set only during a bank-type rollback, and used up by the next cmbBankType selection
        /// event.
        /// </summary>
        private bool m_isCallBack = false;
        /// <summary>
        /// True while New or Open writes to the fields; cleared by the first bank-type selection
        /// event or at the end of the agent express handler.
        /// </summary>
        private bool m_isNewOrOpen = false;
        /// <summary>
        /// 跨行标志
        /// </summary>
        private AgentTransferBankType m_BankType = AgentTransferBankType.Raltavio;
        /// <summary>
        /// 银代用途
        /// </summary>
        private AgentExpressFunctionType m_Purpose = AgentExpressFunctionType.Empty;

        /// <summary>
        /// Sets up the labels, combos and event wiring for the current m_AppType. It runs again on
        /// each AppType assignment and on each language change.
        /// </summary>
        private void Init()
        {
            #region 初始化 文字
            // Both tests are bit tests, so any value that includes the AgentExpressOut or
            // AgentExpressOut4Bar bits gets the payer-side texts.
            bool isOut = (m_AppType & AppliableFunctionType.AgentExpressOut) == AppliableFunctionType.AgentExpressOut ||
                (m_AppType & AppliableFunctionType.AgentExpressOut4Bar) == AppliableFunctionType.AgentExpressOut4Bar;
            // A full-width colon is added for CHS and an ASCII colon otherwise; CheckData removes
            // this last character to get the bare caption for its messages.
            lbAccount.Text = string.Format("{0}{1}",
                isOut ? MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayerAccount :
                MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_PayeeAccount
                , SystemSettings.Instance.CurrentLanguage == UILang.CHS ? "：" : ":");
            lbName.Text = string.Format("{0}{1}",
                isOut ? MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayerName :
                MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_PayeeName, SystemSettings.Instance.CurrentLanguage
                == UILang.CHS ? "：" : ":");
            lbBank.Text = string.Format("{0}{1}",
                isOut ? MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayeeBankName :
                MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_PayerBankName,
                SystemSettings.Instance.CurrentLanguage == UILang.CHS ? "：" : ":");
            lbDatetime.Text = string.Format("{0}{1}",
                isOut ? MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayDate :
                MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_PayDate,
                SystemSettings.Instance.CurrentLanguage == UILang.CHS ? "：" : ":");
            lbTip.Visible = (m_AppType & AppliableFunctionType.AgentExpressOut) == AppliableFunctionType.AgentExpressOut;
            #endregion
            // In AgentExpressIn mode the account is typed freely, because a Simple combo shows no
            // drop-down list.
            cbAccount.DropDownStyle = m_AppType == AppliableFunctionType.AgentExpressIn ? ComboBoxStyle.Simple : ComboBoxStyle.DropDown;
            chbSavePayerAccount.Checked = m_AppType == AppliableFunctionType.AgentExpressOut;
            if (m_AppType == AppliableFunctionType.AgentExpressOut)
            {
                // Removing before adding means a repeated Init registers each handler only once;
                // Dispose also removes the purpose handler.
                cbNoticeType.SelectedIndexChanged -= new EventHandler(cbNoticeType_SelectedIndexChanged);
                cbNoticeType.SelectedIndexChanged += new EventHandler(cbNoticeType_SelectedIndexChanged);
                CommandCenter.Instance.OnAgentExpressPurposeEventHandler -= new EventHandler<AgentExpressPurposeEventArgs>(CommandCenter_OnAgentExpressPurposeEventHandler);
                CommandCenter.Instance.OnAgentExpressPurposeEventHandler += new EventHandler<AgentExpressPurposeEventArgs>(CommandCenter_OnAgentExpressPurposeEventHandler);
            }
            if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar)
            {
                // The chained assignment hides label12 and chbSaveNotice, and disables the name,
                // date, remark and customer-number inputs.
                label12.Visible = tbName.Enabled = dtpDate.Enabled = cbNotice.Enabled = tbCustomerNo.Enabled =
                    chbSaveNotice.Visible = false;
                // File conversion starts with no bank type; CheckData and the CombineData branch
                // allow for that.
                cmbBankType.SelectedIndex = IsFileConvert ? -1 : 0;
                cbAccount.Items.Clear();
                // For a positive mode, a payer qualifies when ServiceList masked with m_AppType
                // equals AgentExpressOut4Bar, which here is m_AppType itself; for a negative mode,
                // ServiceListBar must contain all bits of its absolute value.
                var source = SystemSettings.Instance.PayerList.FindAll(o => (m_AppType > 0 && ((o.ServiceList & m_AppType) == AppliableFunctionType.AgentExpressOut4Bar)) || ((int)m_AppType < 0 && ((int)o.ServiceListBar & Math.Abs((int)m_AppType)) == Math.Abs((int)m_AppType)));
                cbAccount.Items.AddRange(source.ToArray());
                cbAccount.Tag = source;
                cmbBatchBusinessType.Items.Clear();
                // The item texts are added in the order of the enum list, and the same list is
                // stored in Tag, so index 0 here is the first enum value returned.
                List<BatchBuesinessType> tagLists = EnumListHelper<BatchBuesinessType>.GetList();
                foreach (BatchBuesinessType type in tagLists)
                {
                    string businessType = EnumNameHelper<BatchBuesinessType>.GetEnumDescription(type);
                    cmbBatchBusinessType.Items.Add(businessType);
                }
                cmbBatchBusinessType.Tag = tagLists;
                cmbBatchBusinessType.SelectedIndex = 0;
            }
            // In file conversion, every valid mode lists the payers that support it, using the
            // same filter shape as the AgentExpressOut4Bar mode.
            if (m_AppType != AppliableFunctionType._Empty && IsFileConvert)
            {
                var source = SystemSettings.Instance.PayerList.FindAll(o => (m_AppType > 0 && (o.ServiceList & m_AppType) == m_AppType) || ((int)m_AppType < 0 && ((int)o.ServiceListBar & Math.Abs((int)m_AppType)) == Math.Abs((int)m_AppType)));
                cbAccount.Items.Clear();
                cbAccount.Items.AddRange(source.ToArray());
                cbAccount.Tag = source;
            }
        }

        /// <summary>
        /// Wired only in AgentExpressOut mode. A user pick of a purpose is sent as UseTypeRequest
        /// and only takes effect after the callback confirms it.
        /// </summary>
        private void cbNoticeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbNoticeType.SelectedIndex < 0)
                return;
            AgentExpressFunctionType item = AgentExpressFunctionType.Empty;
            // With an empty list the request carries Empty rather than reading from the Tag list.
            if (cbNoticeType.Items.Count > 0)
                item = (cbNoticeType.Tag as List<AgentExpressFunctionType>)[cbNoticeType.SelectedIndex];
            CommandCenter.Instance.ResolveAgentExpressPurpose(OperatorCommandType.UseTypeRequest, m_AppType, item, false);
        }

        /// <summary>
        /// Handles the reply to a purpose request: a rollback restores m_Purpose, and a
        /// confirmation stores it and broadcasts UseTypeChanged.
        /// </summary>
        private void CommandCenter_OnAgentExpressPurposeEventHandler(object sender, AgentExpressPurposeEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new EventHandler<AgentExpressPurposeEventArgs>(CommandCenter_OnAgentExpressPurposeEventHandler), new object[] { sender, e });
            }
            else
            {
                if (e.Owner != m_AppType) return;
                if (e.Command != OperatorCommandType.UseTypeCallBack) return;
                if (e.IsRollBack)
                {
                    // Empty is never put in the Tag list, so rolling back while m_Purpose is still
                    // Empty selects -1, which cbNoticeType_SelectedIndexChanged then ignores.
                    if (cbNoticeType.Items.Count > 0)
                        cbNoticeType.SelectedIndex = (cbNoticeType.Tag as List<AgentExpressFunctionType>).FindIndex(o => o == m_Purpose);
                }
                else   //主体响应变化
                {
                    m_Purpose = e.Purpose;
                    CommandCenter.Instance.ResolveAgentExpressPurpose(OperatorCommandType.UseTypeChanged, e.Owner, e.Purpose, false);
                }
            }
        }

        /// <summary>
        /// Values other than the three agent express modes are ignored, and each accepted
        /// assignment reruns Init, even when the value is the same.
        /// </summary>
        [Browsable(true)]
        public AppliableFunctionType AppType
        {
            get { return m_AppType; }
            set
            {
                if (AppliableFunctionType.AgentExpressIn == value ||
                    AppliableFunctionType.AgentExpressOut == value
                    || AppliableFunctionType.AgentExpressOut4Bar == value)
                {
                    m_AppType = value;
                    Init();
                }
            }
        }

        [Browsable(false)]
        public bool HasData
        {
            get { return CheckData(false); }
        }

        private bool m_IsFileConvert;
        [Browsable(true)]
        public bool IsFileConvert
        {
            get { return m_IsFileConvert; }
            set { m_IsFileConvert = value; }
        }

        private BatchHeader m_batchInfo;
        [Browsable(false)]
        public BatchHeader BatchInfo
        {
            get
            {
                if (CheckData(false))
                    GetItem();
                return m_batchInfo;
            }
        }

        /// <summary>
        /// Builds a new BatchHeader from the fields; which fields are read depends on the mode.
        /// </summary>
        public void GetItem()
        {
            m_batchInfo = new BatchHeader()
            {
                
            };
            if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar)
            {                
                // With no bank type selected, as in file conversion, BankType keeps the
                // BatchHeader default.
                if (cmbBankType.SelectedIndex >= 0)
                    m_batchInfo.BankType = (cmbBankType.Tag as List<AgentTransferBankType>)[cmbBankType.SelectedIndex];
                //账号
                m_batchInfo.Payer.Account = cbAccount.Text.Trim();
                m_batchInfo.AgentFunctionType_Express = (cbNoticeType.Tag as List<AgentExpressFunctionType>)[cbNoticeType.SelectedIndex];
                m_batchInfo.BusinessType = (cmbBatchBusinessType.Tag as List<BatchBuesinessType>)[cmbBatchBusinessType.SelectedIndex];
            }
            else if (m_AppType == AppliableFunctionType.AgentExpressIn || m_AppType == AppliableFunctionType.AgentExpressOut)
            {
                m_batchInfo.CanAddPayer = chbSavePayerAccount.Checked;
                m_batchInfo.CanAddNotice = chbSaveNotice.Checked;

                // Account text that is not in the list becomes a new payer with the typed account
                // and name, and this mode as its ServiceList.
                if (cbAccount.SelectedIndex < 0 && !string.IsNullOrEmpty(cbAccount.Text))
                    m_batchInfo.Payer = new PayerInfo() { Account = cbAccount.Text.Trim(), Name = tbName.Text.Trim(), ServiceList = m_AppType };
                else if (cbAccount.SelectedIndex >= 0)
                {
                    PayerInfo source = cbAccount.SelectedItem as PayerInfo;
                    // A listed payer is used only if the account and name boxes still match it
                    // exactly after trimming; otherwise Payer keeps the BatchHeader default.
                    if (source.Account == cbAccount.Text.Trim() && source.Name == tbName.Text.Trim())
                    {
                        m_batchInfo.Payer = source;
                        // PayerInfo is a reference type, so this also changes the entry in
                        // cbAccount.Tag.
                        m_batchInfo.Payer.CashType = CashType.CNY;
                    }
                }
                m_batchInfo.TransferDatetime = dtpDate.Value;
                m_batchInfo.ProtecolNo = tbCustomerNo.Text.Trim();
                m_batchInfo.AgentFunctionType_Express = (cbNoticeType.Tag as List<AgentExpressFunctionType>)[cbNoticeType.SelectedIndex];
                // UseType stores the enum member name, for example "EV" for the first purpose
                // entry.
                m_batchInfo.UseType = m_batchInfo.AgentFunctionType_Express.ToString();
                m_batchInfo.Bank = cmbBankType.Text.Trim();
                m_batchInfo.BankType = (cmbBankType.Tag as List<AgentTransferBankType>)[cmbBankType.SelectedIndex];
                m_batchInfo.Addtion = cbNotice.Text.Trim();
            }
        }

        /// <summary>
        /// Validates the header in a fixed order and returns false at the first failure; flag
        /// controls whether the data checks get errorProvider1 and whether a message box is shown.
        /// </summary>
        private bool CheckData(bool flag)
        {
            SysCoach.ResultData source = new SysCoach.ResultData() { Result = true };
            // A bank type is required in every case except AgentExpressOut4Bar during file
            // conversion; this error is set on errorProvider1 even when flag is false.
            if (m_AppType != AppliableFunctionType.AgentExpressOut4Bar || !IsFileConvert)
                if (cmbBankType.SelectedIndex < 0)
                {
                    errorProvider1.SetError(cmbBankType, string.Format("{0}{1}", MultiLanguageConvertHelper.Instance.DesignMain_Please_Selection, lbBank.Text.Substring(0, lbBank.Text.Length - 1)));
                    return false;
                }
            if (m_AppType != AppliableFunctionType.AgentExpressOut4Bar)
            {
                // The caption passed in is the label text without its final colon, for example
                // "Account:" gives "Account".
                source = DataCheckCenter.Instance.CheckPayerAccount(cbAccount, cbAccount.Text.Trim(), lbAccount.Text.Trim().Substring(0, lbAccount.Text.Length - 1), 25, flag ? errorProvider1 : null);
                if (!source.Result) return source.Result;
                if (cbNoticeType.SelectedIndex < 0)
                {
                    if (flag)
                        MessageBoxExHelper.Instance.Show(string.Format("{0} {1}", MultiLanguageConvertHelper.Instance.Information_Please_Select,
                            MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_Usege), CommonInformations.Instance.GetFormMainTextByVersion(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                source = DataCheckCenter.Instance.CheckCustomerReferenceNo(tbCustomerNo, tbCustomerNo.Text.Trim(), flag ? errorProvider1 : null);
                if (!source.Result) return source.Result;
                source = DataCheckCenter.Instance.CheckAddtion(cbNotice, cbNotice.Text.Trim(), 80, flag ? errorProvider1 : null);
                if (!source.Result) return source.Result;
            }
            else
            {
                // In AgentExpressOut4Bar mode an empty account passes; only a non-empty one is
                // checked.
                if (!string.IsNullOrEmpty(cbAccount.Text))
                {
                    source = DataCheckCenter.Instance.CheckPayerAccount(cbAccount, cbAccount.Text.Trim(), lbAccount.Text.Trim().Substring(0, lbAccount.Text.Length - 1), 25, flag ? errorProvider1 : null);
                    if (!source.Result) return source.Result;
                }
            } return true;
        }

        /// <summary>
        /// Validates the header and reports every failure to the user through errorProvider1 or a
        /// message box.
        /// </summary>
        public bool CheckData()
        {
            return CheckData(true);
        }

        /// <summary>
        /// Sorts selection changes in this order: file conversion, rollback absorption,
        /// programmatic New/Open, and finally user changes.
        /// </summary>
        private void cmbBankType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsFileConvert)
                return;
            if (m_AppType == AppliableFunctionType.AgentExpressOut4Bar)
            {
                // The business-type row appears only for index 1, which is Other in the Tag list.
                lbBatchBusinessType.Visible = cmbBatchBusinessType.Visible = cmbBankType.SelectedIndex == 1;
            }
            // Absorbs the event caused by a rollback, so that the rollback does not trigger a
            // fresh request.
            if (m_isCallBack)
            {
                m_isCallBack = false;
                return;
            }
            // A programmatic change skips the request round trip; m_BankType is updated and a
            // change is broadcast only when the value actually differs.
            if (m_isNewOrOpen)//控制打开批量信息时，银行类型响应，不发出事件
            {
                m_isNewOrOpen = false;
                if (cmbBankType.SelectedIndex < 0)
                    return;
                AgentTransferBankType bankType = (cmbBankType.Tag as List<AgentTransferBankType>)[cmbBankType.SelectedIndex];
                if (bankType != m_BankType)
                {
                    m_BankType = bankType;
                    CommandCenter.Instance.ResolveBankTypeChanged(OperatorCommandType.BankTypeChanged, m_AppType, m_BankType, false);
                }
                return;
            }
            if (cmbBankType.SelectedIndex < 0)
                return;
            AgentTransferBankType itemType = (cmbBankType.Tag as List<AgentTransferBankType>)[cmbBankType.SelectedIndex];
            // A user change is sent as a request, and m_BankType stays as it is until the callback
            // confirms it.
            if (itemType != m_BankType)
            {
                CommandCenter.Instance.ResolveBankTypeChanged(OperatorCommandType.BankTypeRequest, m_AppType, itemType, false);
            }
        }

        /// <summary>
        /// Enables or disables the bank-type label and combo together.
        /// </summary>
        public void DisplayBankType(bool flag)
        {
            lbBank.Enabled = cmbBankType.Enabled = flag;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Removes all six CommandCenter subscriptions, including the purpose handler that only
        /// Init adds, before disposing the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CommandCenter.Instance.OnBankTypeChangedEventHandler -= new EventHandler<BankTypeChangedEventArgs>(CommandCenter_OnBankTypeChangedEventHandler);
                CommandCenter.Instance.OnAgentExpressEventHandler -= new EventHandler<AgentExpressEventArgs>(CommandCenter_OnAgentExpressEventHandler);
                CommandCenter.Instance.OnNoticeEventHandler -= new EventHandler<NoticeEventArgs>(CommandCenter_OnNoticeEventHandler);
                CommandCenter.Instance.OnPayerInfoEventHandler -= new EventHandler<PayerEventArgs>(CommandCenter_OnPayerInfoEventHandler);
                CommandCenter.Instance.OnLanguageChangedEventHandler -= new EventHandler<LanguageChangedEventArgs>(CommandCenter_OnLanguageChangedEventHandler);
                CommandCenter.Instance.OnAgentExpressPurposeEventHandler -= new EventHandler<AgentExpressPurposeEventArgs>(CommandCenter_OnAgentExpressPurposeEventHandler);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchAgentExpressHeader));
            this.lbAccount = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.lbDatetime = new System.Windows.Forms.Label();
            this.lbBank = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbName = new QUARANIA.Controls.TextBoxCanValidate();
            this.cbAccount = new QUARANIA.Controls.ComboBoxCanValidate();
            this.cmbBankType = new QUARANIA.Controls.ComboBoxCanValidate();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.tbCustomerNo = new QUARANIA.Controls.TextBoxCanValidate();
            this.cbNotice = new QUARANIA.Controls.ComboBoxCanValidate();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbBatchBusinessType = new QUARANIA.Controls.ComboBoxCanValidate();
            this.lbBatchBusinessType = new System.Windows.Forms.Label();
            this.lbTip = new System.Windows.Forms.Label();
            this.chbSaveNotice = new System.Windows.Forms.CheckBox();
            this.cbNoticeType = new QUARANIA.Controls.ComboBoxCanValidate();
            this.lbNoticeType = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chbSavePayerAccount = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAccount
            // 
            resources.ApplyResources(this.lbAccount, "lbAccount");
            this.lbAccount.Name = "lbAccount";
            // 
            // lbName
            // 
            resources.ApplyResources(this.lbName, "lbName");
            this.lbName.Name = "lbName";
            // 
            // lbDatetime
            // 
            resources.ApplyResources(this.lbDatetime, "lbDatetime");
            this.lbDatetime.Name = "lbDatetime";
            // 
            // lbBank
            // 
            resources.ApplyResources(this.lbBank, "lbBank");
            this.lbBank.Name = "lbBank";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.SystemColors.Window;
            this.tbName.EditorValueChanged = false;
            this.tbName.ErrorProvider = null;
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.Name = "tbName";
            this.tbName.ValidateEnabled = false;
            this.tbName.ValidateRule.MaxLength = 0;
            this.tbName.ValidateRule.MinLength = 0;
            this.tbName.ValidateRule.RegexValue = null;
            this.tbName.ValidateRule.Required = false;
            // 
            // cbAccount
            // 
            this.cbAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAccount.BackColor = System.Drawing.SystemColors.Window;
            this.cbAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbAccount.EditorValueChanged = false;
            this.cbAccount.ErrorProvider = null;
            this.cbAccount.FormattingEnabled = true;
            resources.ApplyResources(this.cbAccount, "cbAccount");
            this.cbAccount.MatchStrFlag = true;
            this.cbAccount.Name = "cbAccount";
            this.cbAccount.ValidateEnabled = true;
            this.cbAccount.ValidateRule.MaxLength = 0;
            this.cbAccount.ValidateRule.MinLength = 0;
            this.cbAccount.ValidateRule.RegexValue = null;
            this.cbAccount.ValidateRule.Required = true;
            // 
            // cmbBankType
            // 
            this.cmbBankType.BackColor = System.Drawing.SystemColors.Window;
            this.cmbBankType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBankType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankType.EditorValueChanged = false;
            this.cmbBankType.ErrorProvider = null;
            this.cmbBankType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBankType, "cmbBankType");
            this.cmbBankType.MatchStrFlag = false;
            this.cmbBankType.Name = "cmbBankType";
            this.cmbBankType.ValidateEnabled = true;
            this.cmbBankType.ValidateRule.MaxLength = 0;
            this.cmbBankType.ValidateRule.MinLength = 0;
            this.cmbBankType.ValidateRule.RegexValue = null;
            this.cmbBankType.ValidateRule.Required = true;
            // 
            // dtpDate
            // 
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Name = "dtpDate";
            // 
            // tbCustomerNo
            // 
            this.tbCustomerNo.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomerNo.EditorValueChanged = false;
            this.tbCustomerNo.ErrorProvider = null;
            resources.ApplyResources(this.tbCustomerNo, "tbCustomerNo");
            this.tbCustomerNo.Name = "tbCustomerNo";
            this.tbCustomerNo.ValidateEnabled = false;
            this.tbCustomerNo.ValidateRule.MaxLength = 0;
            this.tbCustomerNo.ValidateRule.MinLength = 0;
            this.tbCustomerNo.ValidateRule.RegexValue = null;
            this.tbCustomerNo.ValidateRule.Required = false;
            // 
            // cbNotice
            // 
            this.cbNotice.BackColor = System.Drawing.SystemColors.Window;
            this.cbNotice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbNotice.EditorValueChanged = false;
            this.cbNotice.ErrorProvider = null;
            this.cbNotice.FormattingEnabled = true;
            resources.ApplyResources(this.cbNotice, "cbNotice");
            this.cbNotice.MatchStrFlag = false;
            this.cbNotice.Name = "cbNotice";
            this.cbNotice.ValidateEnabled = false;
            this.cbNotice.ValidateRule.MaxLength = 0;
            this.cbNotice.ValidateRule.MinLength = 0;
            this.cbNotice.ValidateRule.RegexValue = null;
            this.cbNotice.ValidateRule.Required = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbBatchBusinessType);
            this.groupBox1.Controls.Add(this.lbBatchBusinessType);
            this.groupBox1.Controls.Add(this.lbTip);
            this.groupBox1.Controls.Add(this.cbAccount);
            this.groupBox1.Controls.Add(this.tbName);
            this.groupBox1.Controls.Add(this.chbSaveNotice);
            this.groupBox1.Controls.Add(this.lbAccount);
            this.groupBox1.Controls.Add(this.cbNoticeType);
            this.groupBox1.Controls.Add(this.cbNotice);
            this.groupBox1.Controls.Add(this.lbName);
            this.groupBox1.Controls.Add(this.tbCustomerNo);
            this.groupBox1.Controls.Add(this.dtpDate);
            this.groupBox1.Controls.Add(this.cmbBankType);
            this.groupBox1.Controls.Add(this.lbBank);
            this.groupBox1.Controls.Add(this.lbDatetime);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lbNoticeType);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.chbSavePayerAccount);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cmbBatchBusinessType
            // 
            this.cmbBatchBusinessType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBatchBusinessType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBatchBusinessType.EditorValueChanged = false;
            this.cmbBatchBusinessType.ErrorProvider = this.errorProvider1;
            this.cmbBatchBusinessType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBatchBusinessType, "cmbBatchBusinessType");
            this.cmbBatchBusinessType.MatchStrFlag = false;
            this.cmbBatchBusinessType.Name = "cmbBatchBusinessType";
            this.cmbBatchBusinessType.ValidateEnabled = false;
            this.cmbBatchBusinessType.ValidateRule.MaxLength = 0;
            this.cmbBatchBusinessType.ValidateRule.MinLength = 0;
            this.cmbBatchBusinessType.ValidateRule.RegexValue = null;
            this.cmbBatchBusinessType.ValidateRule.Required = false;
            // 
            // lbBatchBusinessType
            // 
            resources.ApplyResources(this.lbBatchBusinessType, "lbBatchBusinessType");
            this.lbBatchBusinessType.Name = "lbBatchBusinessType";
            // 
            // lbTip
            // 
            resources.ApplyResources(this.lbTip, "lbTip");
            this.lbTip.ForeColor = System.Drawing.Color.Red;
            this.lbTip.Name = "lbTip";
            // 
            // chbSaveNotice
            // 
            resources.ApplyResources(this.chbSaveNotice, "chbSaveNotice");
            this.chbSaveNotice.Name = "chbSaveNotice";
            this.chbSaveNotice.UseVisualStyleBackColor = true;
            // 
            // cbNoticeType
            // 
            this.cbNoticeType.BackColor = System.Drawing.SystemColors.Window;
            this.cbNoticeType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbNoticeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNoticeType.EditorValueChanged = false;
            this.cbNoticeType.ErrorProvider = null;
            this.cbNoticeType.FormattingEnabled = true;
            resources.ApplyResources(this.cbNoticeType, "cbNoticeType");
            this.cbNoticeType.MatchStrFlag = false;
            this.cbNoticeType.Name = "cbNoticeType";
            this.cbNoticeType.ValidateEnabled = true;
            this.cbNoticeType.ValidateRule.MaxLength = 0;
            this.cbNoticeType.ValidateRule.MinLength = 0;
            this.cbNoticeType.ValidateRule.RegexValue = null;
            this.cbNoticeType.ValidateRule.Required = true;
            // 
            // lbNoticeType
            // 
            resources.ApplyResources(this.lbNoticeType, "lbNoticeType");
            this.lbNoticeType.Name = "lbNoticeType";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Name = "label14";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Name = "label12";
            // 
            // chbSavePayerAccount
            // 
            resources.ApplyResources(this.chbSavePayerAccount, "chbSavePayerAccount");
            this.chbSavePayerAccount.Checked = true;
            this.chbSavePayerAccount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSavePayerAccount.Name = "chbSavePayerAccount";
            this.chbSavePayerAccount.UseVisualStyleBackColor = true;
            // 
            // BatchAgentExpressHeader
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox1);
            resources.ApplyResources(this, "$this");
            this.Name = "BatchAgentExpressHeader";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs in this order: resources reset the texts from the resource files, Init writes the
        /// mode-specific labels over them, and InitData relabels the combos while keeping their
        /// selections.
        /// </summary>
        private void ApplyResource()
        {
            ApplyResource(typeof(BatchAgentExpressHeader), this);
            Init();
            InitData();
        }

        /// <summary>
        /// Shows the business-type row whatever the bank type is; cmbBankType_SelectedIndexChanged
        /// can hide it again.
        /// </summary>
        public void showBatchBuesinessType()
        {
            lbBatchBusinessType.Visible = cmbBatchBusinessType.Visible = true;
        }
        #endregion

        private System.Windows.Forms.Label lbAccount;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbDatetime;
        private System.Windows.Forms.Label lbBank;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private TextBoxCanValidate tbName;
        /// <summary>
        /// Tag holds a List&lt;PayerInfo&gt; in the same order as Items.
        /// </summary>
        private ComboBoxCanValidate cbAccount;
        /// <summary>
        /// Tag holds List&lt;AgentTransferBankType&gt; { Raltavio, Other }, matching the item
        /// order.
        /// </summary>
        private ComboBoxCanValidate cmbBankType;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private TextBoxCanValidate tbCustomerNo;
        /// <summary>
        /// Holds plain remark strings and has no Tag list.
        /// </summary>
        private ComboBoxCanValidate cbNotice;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chbSavePayerAccount;
        private System.Windows.Forms.CheckBox chbSaveNotice;
        /// <summary>
        /// Tag holds the AgentExpressFunctionType list built in InitData, with EV at index 0.
        /// </summary>
        private ComboBoxCanValidate cbNoticeType;
        private System.Windows.Forms.Label lbNoticeType;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbTip;
        /// <summary>
        /// Tag holds the BatchBuesinessType list that Init fills in AgentExpressOut4Bar mode.
        /// </summary>
        private ComboBoxCanValidate cmbBatchBusinessType;
        private System.Windows.Forms.Label lbBatchBusinessType;
    }
}
