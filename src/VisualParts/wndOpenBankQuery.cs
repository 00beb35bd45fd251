/*
 * Modal CNAPS bank lookup. The caller sets IsOpenBank (and AppType) before showing it. Search
 * fills lvBank from the selected XML file, filtered by name and code. Accept stores the picked
 * row's CNAP and sets DialogResult to OK, which closes the form. The list stays empty until the
 * first search. Enter runs Search because it is the AcceptButton, while OK or a double-click
 * accepts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QUARANIA.Controls;
using QUARANIA.ConvertHelper;
using QUARANIA.EnumTypes;
using QUARANIA.MatchFile;
using QUARANIA.SysCoach;
using QUARANIA.Types;

namespace QUARANIA.VisualParts
{
    /// <summary>
    /// 类说明：开户行（CNAPS 行号）查询窗口，按行号、行名查找，选中一项返回
    /// </summary>
    public class wndOpenBankQuery : Form
    {
        private bool m_IsOpenBank;
        private AppliableFunctionType m_AppType = AppliableFunctionType._Empty;
        private CNAP m_Result;
        private TextBox tbCode;
        private TextBox tbName;
        private ThemedButton btnSearch;
        private ListView lvBank;
        private ThemedButton btnOk;
        private ThemedButton btnCancel;

        public wndOpenBankQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// true 查开户行行号（Data\CNAPSBarRMB.xml），false 查清算行（Data\CNAPSC.xml）
        /// </summary>
        public bool IsOpenBank
        {
            get { return m_IsOpenBank; }
            set { m_IsOpenBank = value; }
        }

        /// <summary>
        /// 发起查询的业务类型
        /// </summary>
        public AppliableFunctionType AppType
        {
            get { return m_AppType; }
            set { m_AppType = value; }
        }

        /// <summary>
        /// 选中的银行（确定后有效）
        /// </summary>
        public CNAP QueryDialogResult
        {
            get { return m_Result; }
        }

        private void Search()
        {
            lvBank.Items.Clear();
            // The path is built from the application base directory rather than the working
            // directory.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, m_IsOpenBank ? "Data\\CNAPSBarRMB.xml" : "Data\\CNAPSC.xml");
            // GetCNAPS filters only a list that has rows (an empty list waits for the update command).
            if (DataFileHelper.Instance.GetCNAPS(file, null, null).Items == null)
                return;
            // Name comes before code in GetCNAPS's arguments; both are trimmed, so surrounding
            // spaces do not affect the match.
            CNAPS cnaps = DataFileHelper.Instance.GetCNAPS(file, tbName.Text.Trim(), tbCode.Text.Trim());
            foreach (CNAP cnap in cnaps.Items)
            {
                ListViewItem item = new ListViewItem(new string[] { cnap.Code, cnap.Name });
                item.Tag = cnap;
                lvBank.Items.Add(item);
            }
        }

        private void Accept()
        {
            if (lvBank.SelectedItems.Count == 0)
            {
                MessageBoxExHelper.Instance.Show(MultiLanguageConvertHelper.Instance.DesignMain_Please_Selection);
                return;
            }
            // Tag holds the CNAP set in Search, so the result is the full record, not the
            // displayed strings.
            m_Result = lvBank.SelectedItems[0].Tag as CNAP;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            MultiLanguageConvertHelper mlc = MultiLanguageConvertHelper.Instance;
            Label lbCode = new Label() { Text = mlc.AgentExpressOut_Mappings_PayeeOpenBankNo, Location = new Point(12, 15), AutoSize = true };
            tbCode = new TextBox() { Location = new Point(100, 12), Size = new Size(130, 21), TabIndex = 0 };
            Label lbName = new Label() { Text = mlc.AgentExpressOut_Mappings_PayeeOpenBankName, Location = new Point(242, 15), AutoSize = true };
            tbName = new TextBox() { Location = new Point(330, 12), Size = new Size(170, 21), TabIndex = 1 };
            btnSearch = new ThemedButton() { Text = QueryText.Search, Location = new Point(512, 11), Size = new Size(75, 23), TabIndex = 2 };
            lvBank = new ListView() { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, Location = new Point(12, 42), Size = new Size(575, 250), TabIndex = 3 };
            lvBank.Columns.Add(mlc.AgentExpressOut_Mappings_PayeeOpenBankNo, 130);
            lvBank.Columns.Add(mlc.AgentExpressOut_Mappings_PayeeOpenBankName, 420);
            btnOk = new ThemedButton() { Text = QueryText.Ok, Location = new Point(431, 302), Size = new Size(75, 23), TabIndex = 4 };
            btnCancel = new ThemedButton() { Text = QueryText.Cancel, DialogResult = DialogResult.Cancel, Location = new Point(512, 302), Size = new Size(75, 23), TabIndex = 5 };
            btnSearch.Click += (s, e) => Search();
            btnOk.Click += (s, e) => Accept();
            lvBank.DoubleClick += (s, e) => Accept();
            Controls.AddRange(new Control[] { lbCode, tbCode, lbName, tbName, btnSearch, lvBank, btnOk, btnCancel });
            AcceptButton = btnSearch;
            CancelButton = btnCancel;
            ClientSize = new Size(599, 337);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CommonInformations.Instance.GetFormMainTextByVersion();
        }
    }
}
