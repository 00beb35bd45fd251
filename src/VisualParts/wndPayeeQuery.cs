/*
 * Modal payee picker, plus the localized button texts shared by both query windows. The
 * constructor stores the bank type and searches at once with empty filters, so saved payees of
 * that type are listed before any input; later searches filter by account and name. Accept copies
 * the selected row's PayeeInfo into Payee and sets DialogResult to OK, closing the form. Enter
 * runs Search, not Accept.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUARANIA.Controls;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;

namespace QUARANIA.VisualParts
{
    /// <summary>
    /// 类说明：收款方查询窗口，按账户银行类型列出已保存的收款方，选中一项返回
    /// </summary>
    public class wndPayeeQuery : Form
    {
        private AccountBankType m_BankType;
        private PayeeInfo m_Payee;
        private TextBox tbAccount;
        private TextBox tbName;
        private ThemedButton btnSearch;
        private ListView lvPayee;
        private ThemedButton btnOk;
        private ThemedButton btnCancel;

        public wndPayeeQuery(AccountBankType bankType)
        {
            m_BankType = bankType;
            InitializeComponent();
            Search();
        }

        /// <summary>
        /// 选中的收款方（确定后有效）
        /// </summary>
        public PayeeInfo Payee
        {
            get { return m_Payee; }
        }

        private void Search()
        {
            lvPayee.Items.Clear();
            // The first argument is null; account and name are trimmed, and m_BankType limits the
            // results to that bank type.
            List<PayeeInfo> list = CommonInformations.Instance.GetPayeeList(null, tbAccount.Text.Trim(), tbName.Text.Trim(), m_BankType);
            foreach (PayeeInfo payee in list)
            {
                ListViewItem item = new ListViewItem(new string[] { payee.Account, payee.Name, payee.CNAPSNo, payee.OpenBankName });
                item.Tag = payee;
                lvPayee.Items.Add(item);
            }
        }

        private void Accept()
        {
            if (lvPayee.SelectedItems.Count == 0)
            {
                MessageBoxExHelper.Instance.Show(MultiLanguageConvertHelper.Instance.DesignMain_Please_Selection);
                return;
            }
            // Tag holds the PayeeInfo set in Search, so the caller gets the stored record rather
            // than the column texts.
            m_Payee = lvPayee.SelectedItems[0].Tag as PayeeInfo;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            MultiLanguageConvertHelper mlc = MultiLanguageConvertHelper.Instance;
            Label lbAccount = new Label() { Text = mlc.AgentExpressOut_Mappings_PayeeAccount, Location = new Point(12, 15), AutoSize = true };
            tbAccount = new TextBox() { Location = new Point(100, 12), Size = new Size(150, 21), TabIndex = 0 };
            Label lbName = new Label() { Text = mlc.AgentExpressOut_Mappings_PayeeName, Location = new Point(262, 15), AutoSize = true };
            tbName = new TextBox() { Location = new Point(350, 12), Size = new Size(150, 21), TabIndex = 1 };
            btnSearch = new ThemedButton() { Text = QueryText.Search, Location = new Point(512, 11), Size = new Size(75, 23), TabIndex = 2 };
            lvPayee = new ListView() { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, Location = new Point(12, 42), Size = new Size(575, 250), TabIndex = 3 };
            lvPayee.Columns.Add(mlc.AgentExpressOut_Mappings_PayeeAccount, 150);
            lvPayee.Columns.Add(mlc.AgentExpressOut_Mappings_PayeeName, 150);
            lvPayee.Columns.Add(mlc.AgentExpressOut_Mappings_PayeeOpenBankNo, 110);
            lvPayee.Columns.Add(mlc.AgentExpressOut_Mappings_PayeeOpenBankName, 160);
            btnOk = new ThemedButton() { Text = QueryText.Ok, Location = new Point(431, 302), Size = new Size(75, 23), TabIndex = 4 };
            btnCancel = new ThemedButton() { Text = QueryText.Cancel, DialogResult = DialogResult.Cancel, Location = new Point(512, 302), Size = new Size(75, 23), TabIndex = 5 };
            btnSearch.Click += (s, e) => Search();
            btnOk.Click += (s, e) => Accept();
            lvPayee.DoubleClick += (s, e) => Accept();
            Controls.AddRange(new Control[] { lbAccount, tbAccount, lbName, tbName, btnSearch, lvPayee, btnOk, btnCancel });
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

    /// <summary>
    /// 类说明：查询窗口按钮文字（随界面语言）
    /// </summary>
    internal static class QueryText
    {
        /// <summary>
        /// Evaluated on every property read, so a button created after a language change gets the
        /// new text. EN and CHT must match exactly; any other language falls back to Simplified
        /// Chinese.
        /// </summary>
        private static string Pick(string chs, string en, string cht)
        {
            UILang lang = SystemSettings.Instance.CurrentLanguage;
            return lang == UILang.EN ? en : lang == UILang.CHT ? cht : chs;
        }

        public static string Search { get { return Pick("查询", "Search", "查詢"); } }
        public static string Ok { get { return Pick("确定", "OK", "確定"); } }
        public static string Cancel { get { return Pick("取消", "Cancel", "取消"); } }
    }
}
