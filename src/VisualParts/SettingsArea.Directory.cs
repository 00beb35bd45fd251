/*
 * Maintains one directory of settings entries: a read-only grid bound to the list from m_List, and
 * a property grid that edits a copy of an entry. Toolbar buttons and the public Add, Edit, Delete,
 * Export, Import and ImportCustomerFile methods change the list through the m_Resolve callback or
 * helper classes, and each change ends in RefreshList, which rebinds the grid and puts a blank
 * entry in the editor. File export and import buttons exist only for four directory types, and
 * customer-file import only for PayeeMg. The list is fetched again through m_List on every use,
 * and also whenever the control becomes visible.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.MatchFile;
using QUARANIA.SysCoach;
using QUARANIA.TemplateHelper;

namespace QUARANIA.VisualParts
{
    /// <summary>
    /// 类说明：名录维护（列表、单条新增/修改/删除、名录文件导出导入、客户文件导入）
    /// </summary>
    public class SettingsAreaDirectory : UserControl
    {
        /// <summary>
        /// 各名录按 GetRegexDescription 顺序对应的列（只有收款方名录有格式提示）
        /// </summary>
        private static readonly Dictionary<FunctionInSettingType, string[]> m_HintFields = new Dictionary<FunctionInSettingType, string[]>()
        {
            { FunctionInSettingType.PayeeMg, new string[] { "BankType", "SerialNo", "Account", "AccountType", "Name", "OpenBankName", "ClearBankName", "CertifyPaperType", "CertifyPaperNo", "Address", "Email", "Telephone", "Fax" } }
        };

        private FunctionInSettingType m_SettingType;
        /// <summary>
        /// Used to create blank entries and copies through Activator.CreateInstance, so the type
        /// needs a public parameterless constructor.
        /// </summary>
        private Type m_ItemType;
        /// <summary>
        /// 取名录（每次从 SystemSettings 现取，列表可能被整体替换）
        /// </summary>
        private Func<IList> m_List;
        /// <summary>
        /// 发出名录命令：命令、单条数据、行号
        /// </summary>
        private Action<OperatorCommandType, object, int> m_Resolve;
        private DataGridView m_Grid;
        private PropertyGrid m_Editor;

        public SettingsAreaDirectory(FunctionInSettingType fst, Type itemType, Func<IList> list, Action<OperatorCommandType, object, int> resolve)
        {
            m_SettingType = fst;
            m_ItemType = itemType;
            m_List = list;
            m_Resolve = resolve;
            Dock = DockStyle.Fill;

            // The grid is read-only; all entry edits go through the property grid.
            m_Grid = new DataGridView() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, ShowCellToolTips = true };
            // Binding regenerates the grid's columns, so headers and tooltips are reapplied after
            // every binding.
            m_Grid.DataBindingComplete += (s, e) => ApplyHints();
            // The editor gets a copy, so property changes reach the list only through Edit; the
            // index check skips rows beyond the current list.
            m_Grid.SelectionChanged += (s, e) => { if (null != m_Grid.CurrentRow && m_Grid.CurrentRow.Index < m_List().Count) m_Editor.SelectedObject = Clone(m_List()[m_Grid.CurrentRow.Index]); };
            m_Editor = new PropertyGrid() { Dock = DockStyle.Fill, ToolbarVisible = false, SelectedObject = Activator.CreateInstance(itemType) };
            SplitContainer split = new SplitContainer() { Dock = DockStyle.Fill, SplitterDistance = 60 };
            split.Panel1.Controls.Add(m_Grid);
            split.Panel2.Controls.Add(m_Editor);

            FlowLayoutPanel bar = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.Add(SettingsArea.CreateButton(OperatorCommandType.New, (s, e) => m_Editor.SelectedObject = Activator.CreateInstance(m_ItemType)));
            // Submit adds whatever the editor holds; after selecting a row that is a copy of it,
            // added as a new entry.
            bar.Controls.Add(SettingsArea.CreateButton(OperatorCommandType.Submit, (s, e) => Add(m_Editor.SelectedObject)));
            bar.Controls.Add(SettingsArea.CreateButton(OperatorCommandType.Edit, (s, e) => { if (null != m_Grid.CurrentRow) Edit(m_Grid.CurrentRow.Index, m_Editor.SelectedObject); }));
            bar.Controls.Add(SettingsArea.CreateButton(OperatorCommandType.Delete, (s, e) => { if (null != m_Grid.CurrentRow) Delete(m_Grid.CurrentRow.Index); }));
            // 有名录文件格式的名录：保存为名录文件、从名录文件并入
            if (FunctionInSettingType.PayeeMg == fst || FunctionInSettingType.AgentExpressInPayerMg == fst || FunctionInSettingType.OverCountryPayeeMg == fst || FunctionInSettingType.ElecTicketRelateAccountMg == fst)
            {
                bar.Controls.Add(SettingsArea.CreateButton(OperatorCommandType.Save, btnExport_Click));
                bar.Controls.Add(SettingsArea.CreateButton(OperatorCommandType.Open, btnImport_Click));
            }
            // 收款方名录还可按字段匹配导入客户文件
            if (FunctionInSettingType.PayeeMg == fst)
                bar.Controls.Add(SettingsArea.CreateButton(OperatorCommandType.Load, btnImportCustomerFile_Click));

            // The fill control is added before the top bar, so the bar docks first and the split
            // container fills the rest.
            Controls.Add(split);
            Controls.Add(bar);
            // 名录也会被别处改动（如批量界面提交付款方），再次显示时重新读取
            VisibleChanged += (s, e) => { if (Visible) RefreshList(); };
            RefreshList();
        }

        #region 名录命令（供界面与测试调用）
        /// <summary>
        /// 新增：行号 0 表示追加到末尾（处理程序的行号从 1 起，1..Count 为插入位置）
        /// </summary>
        public void Add(object item)
        {
            // Row 0 makes the handler append to the end.
            Resolve(OperatorCommandType.Submit, item, 0);
        }

        /// <summary>
        /// 修改第 row 行（从 0 起）；处理程序的行号从 1 起
        /// </summary>
        public void Edit(int row, object item)
        {
            // Converts the 0-based row to the handler's 1-based row: row 2 is sent as 3.
            Resolve(OperatorCommandType.Edit, item, row + 1);
        }

        /// <summary>
        /// 删除第 row 行（从 0 起）：收款方、快捷代收付款人、国际结算收款人、票据关系人的删除按从 0 起的行号移除；
        /// 付款方、调拨账户、虚账户的删除按账号（户名）找到的那一条移除，不看行号
        /// </summary>
        public void Delete(int row)
        {
            // Unlike Edit, the row is passed 0-based, together with the entry itself, so handlers
            // can remove it either by position or by account.
            Resolve(OperatorCommandType.Delete, m_List()[row], row);
        }

        /// <summary>
        /// 把名录保存为名录文件
        /// </summary>
        public bool Export(string filepath)
        {
            // Other directory types return false; each cast assumes the list holds that entry
            // type.
            switch (m_SettingType)
            {
                case FunctionInSettingType.PayeeMg:
                case FunctionInSettingType.AgentExpressInPayerMg:
                    return BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(m_SettingType, (IList<PayeeInfo>)m_List(), filepath);
                case FunctionInSettingType.OverCountryPayeeMg:
                    return BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(m_SettingType, (IList<PayeeInfo4TransferGlobal>)m_List(), filepath);
                case FunctionInSettingType.ElecTicketRelateAccountMg:
                    return BatchConsignDataTemplateHelper.Instance.CreateTxtDocument(m_SettingType, (IList<ElecTicketRelationAccount>)m_List(), filepath);
            }
            return false;
        }

        /// <summary>
        /// 从名录文件并入名录（CombineData：处理程序只在合并时读取列表）
        /// </summary>
        public ResultData Import(string filepath)
        {
            // The list is refreshed whatever the result, since the merge may have changed it.
            ResultData rd = BatchConsignDataTemplateHelper.Instance.LoadRALTAVIODocument(m_SettingType, OperatorCommandType.CombineData, filepath);
            RefreshList();
            return rd;
        }

        /// <summary>
        /// 按收款方字段匹配导入客户文件并并入名录；返回提示信息，空串表示成功
        /// </summary>
        public string ImportCustomerFile(string filepath)
        {
            // Reads the file with the saved field mapping for this directory type; result[0] is
            // the message and result[1] the payee list.
            List<object> result = MatchFileDataHelper.Instance.GetFileData(AppliableFunctionType._Empty, m_SettingType, filepath, SystemSettings.Instance.BatchSettingsMappingSettings[m_SettingType], null);
            // The payees are merged only when the message is empty.
            if (string.IsNullOrEmpty(result[0] as string))
                CommandCenter.Instance.ResolvePayee(OperatorCommandType.CombineData, (List<PayeeInfo>)result[1], AppliableFunctionType._Empty);
            RefreshList();
            return result[0] as string;
        }
        #endregion

        private void Resolve(OperatorCommandType command, object item, int rowIndex)
        {
            m_Resolve(command, item, rowIndex);
            // Refreshing after each command shows the changed list and clears the editor.
            RefreshList();
        }

        /// <summary>
        /// 重新绑定名录，编辑区换成一条新数据（编辑的总是副本，不直接改名录）；
        /// 每次经新的 BindingSource 绑定（名录列表不报告增删，沿用旧的位置会越界），绑定后没有当前行，选中任一行即载入
        /// </summary>
        private void RefreshList()
        {
            // Setting null first drops the old binding before a new BindingSource is bound.
            m_Grid.DataSource = null;
            m_Grid.DataSource = new BindingSource(m_List(), null);
            // Leaves no row selected, so the editor keeps the blank entry until a row is chosen.
            m_Grid.CurrentCell = null;
            m_Editor.SelectedObject = Activator.CreateInstance(m_ItemType);
        }

        /// <summary>
        /// 列标题与格式提示（SystemInit.GetRegexDescription）
        /// </summary>
        private void ApplyHints()
        {
            string[] fields;
            // Only types listed in m_HintFields get headers and tooltips; for the others the
            // property names stay.
            if (!m_HintFields.TryGetValue(m_SettingType, out fields))
                return;
            // Labels and hints match fields by position: fields[2], Account, takes the third label
            // and hint. Columns not found in the grid are skipped.
            List<string> labels = new List<string>(SystemInit.Instance.GetMappingRelation(m_SettingType).FieldsMappings.Keys);
            List<string> hints = SystemInit.Instance.GetRegexDescription(m_SettingType);
            for (int i = 0; i < fields.Length; i++)
            {
                DataGridViewColumn column = m_Grid.Columns[fields[i]];
                if (null == column)
                    continue;
                column.HeaderText = labels[i];
                column.ToolTipText = hints[i];
            }
        }

        private object Clone(object item)
        {
            // A shallow copy: readable and writable property values are copied, so reference-type
            // values are shared with the listed entry.
            object copy = Activator.CreateInstance(m_ItemType);
            foreach (PropertyInfo pi in m_ItemType.GetProperties())
            {
                if (pi.CanRead && pi.CanWrite)
                    pi.SetValue(copy, pi.GetValue(item, null), null);
            }
            return copy;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog() { Filter = "*.txt|*.txt" })
            {
                if (DialogResult.OK == dlg.ShowDialog())
                    SettingsArea.ShowResult(Export(dlg.FileName), MultiLanguageConvertHelper.Instance.DesignMain_Data_Changing_Error);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog() { Filter = "*.txt;*.csv|*.txt;*.csv" })
            {
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    ResultData rd = Import(dlg.FileName);
                    SettingsArea.ShowResult(rd.Result, rd.Message);
                }
            }
        }

        private void btnImportCustomerFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog() { Filter = "*.txt;*.csv;*.xls;*.xlsx|*.txt;*.csv;*.xls;*.xlsx" })
            {
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    string message = ImportCustomerFile(dlg.FileName);
                    // An empty message means the import succeeded.
                    SettingsArea.ShowResult(string.IsNullOrEmpty(message), message);
                }
            }
        }
    }
}
