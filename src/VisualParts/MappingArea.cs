/*
 * Lets the user map each field of a chosen function to a column of a sample data file, with a
 * format hint beside each field. The constructor fills the labels and the function list, then
 * LoadFunction or LoadSetting rebuilds the grid from the default field keys in SystemInit and the
 * mapping already saved in SystemSettings. LoadSampleFile adds the sample file's header cells to
 * the column choices. SaveMapping turns the grid rows into a new MappingsRelationSettings and
 * hands it to CommandCenter. m_AppType and m_SettingType together decide which saved mapping
 * CurrentMapping reads, so every load step must set them before it reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.MatchFile;
using QUARANIA.SysCoach;

namespace QUARANIA.VisualParts
{
    /// <summary>
    /// 类说明：字段匹配（功能的各字段对应示例文件的哪一列，旁附格式说明）
    /// </summary>
    public partial class MappingArea : UserControl
    {
        /// <summary>
        /// Function being mapped; _Empty when nothing is chosen or a settings-type mapping is
        /// shown.
        /// </summary>
        private AppliableFunctionType m_AppType;
        /// <summary>
        /// 设置类功能的匹配（境内人民币收款人导入客户文件）；业务功能的匹配时为Empty
        /// </summary>
        private FunctionInSettingType m_SettingType;

        /// <summary>
        /// aft为_Empty时（设置入口）先选择功能，列表末尾为境内人民币收款人
        /// </summary>
        public MappingArea(AppliableFunctionType aft)
        {
            InitializeComponent();
            lbFunction.Text = FrmMain.EnumText(MultiLanguageDataHelper.Msg8700);
            lbSeparator.Text = FrmMain.EnumText(MultiLanguageDataHelper.Msg8702);
            btnSample.Text = FrmMain.EnumText(OperatorCommandType.Open);
            btnSave.Text = FrmMain.EnumText(OperatorCommandType.Save);
            btnExport.Text = FrmMain.EnumText(OperatorCommandType.Save) + " MS.txt";
            // The function list is shown only when the control is created with _Empty.
            lbFunction.Visible = cmbFunction.Visible = aft == AppliableFunctionType._Empty;
            List<AppliableFunctionType> functions = FrmMain.VisibleFunctions();
            // The Tag keeps the function list so a combo index maps back to its function; the
            // payee item added next sits at index functions.Count.
            cmbFunction.Tag = functions;
            functions.ForEach(o => cmbFunction.Items.Add(FrmMain.EnumText(o)));
            cmbFunction.Items.Add(FrmMain.EnumText(FunctionInSettingType.PayeeMg));
            LoadFunction(aft);
        }

        #region 方法
        /// <summary>
        /// 列出功能的批量头字段和明细字段、当前匹配的数据列及格式说明
        /// </summary>
        public void LoadFunction(AppliableFunctionType aft)
        {
            m_AppType = aft;
            m_SettingType = FunctionInSettingType.Empty;
            grid.Rows.Clear();
            colColumn.Items.Clear();
            // The empty choice always comes first, so a field can be left unmapped; AddRows also
            // uses it for fields with no saved column.
            colColumn.Items.Add(string.Empty);
            // With _Empty the grid stays empty and the separator box keeps its old text.
            if (aft == AppliableFunctionType._Empty)
                return;
            MappingsRelationSettings relation = SystemInit.Instance.GetMappingRelation(aft);
            MappingsRelationSettings current = CurrentMapping();
            tbSeparator.Text = null == current ? string.Empty : current.SeperateChar;
            // Batch header rows go first with Tag true, then detail rows with Tag false; saved
            // columns are paired with the default keys by position.
            AddRows(relation.BatchFieldsMappings.Keys, null == current ? null : current.BatchFieldsMappings.Values, SystemInit.Instance.GetBatchRegexDescription(aft), true);
            AddRows(relation.FieldsMappings.Keys, null == current ? null : current.FieldsMappings.Values, SystemInit.Instance.GetRegexDescription(aft), false);
        }

        /// <summary>
        /// 列出设置类功能（境内人民币收款人）的字段、当前匹配的数据列及格式说明（没有批量头字段）
        /// </summary>
        public void LoadSetting(FunctionInSettingType fst)
        {
            // LoadFunction(_Empty) clears the grid and resets m_SettingType to Empty, so
            // m_SettingType has to be set after this call and before CurrentMapping.
            LoadFunction(AppliableFunctionType._Empty);
            m_SettingType = fst;
            MappingsRelationSettings current = CurrentMapping();
            // A saved mapping for fst is assumed here; there is no null case as in LoadFunction.
            tbSeparator.Text = current.SeperateChar;
            AddRows(SystemInit.Instance.GetMappingRelation(fst).FieldsMappings.Keys, current.FieldsMappings.Values, SystemInit.Instance.GetRegexDescription(fst), false);
        }

        /// <summary>
        /// 当前所选功能已保存的匹配，未保存时为null
        /// </summary>
        private MappingsRelationSettings CurrentMapping()
        {
            MappingsRelationSettings current;
            // A settings-type mapping takes precedence; otherwise the business-function mapping
            // for m_AppType is read.
            if (FunctionInSettingType.Empty != m_SettingType)
                SystemSettings.Instance.BatchSettingsMappingSettings.TryGetValue(m_SettingType, out current);
            else
                SystemSettings.Instance.BatchMappingSettings.TryGetValue(m_AppType, out current);
            return current;
        }

        /// <summary>
        /// 每个字段一行：字段名、数据列、格式说明；行的Tag标明是否批量头字段
        /// </summary>
        private void AddRows(IEnumerable<string> labels, IEnumerable<string> columns, List<string> hints, bool isBatch)
        {
            // Values and hints pair with labels by position. For example, 3 labels with 2 saved
            // columns give the third row an empty column; a missing hint is also empty.
            List<string> values = null == columns ? new List<string>() : new List<string>(columns);
            int i = 0;
            foreach (string label in labels)
            {
                string value = i < values.Count ? values[i] : string.Empty;
                // A combo cell's value has to be one of the column's items, so each saved value is
                // added before its row.
                if (!colColumn.Items.Contains(value))
                    colColumn.Items.Add(value);
                // Rows.Add returns the new row index, which is used to tag the row as batch or
                // detail.
                grid.Rows[grid.Rows.Add(label, value, i < hints.Count ? hints[i] : string.Empty)].Tag = isBatch;
                i++;
            }
        }

        /// <summary>
        /// 读取示例文件的表头，供各字段选择数据列
        /// </summary>
        public List<string> LoadSampleFile(string filepath)
        {
            MappingsRelationSettings current = CurrentMapping();
            // The separator is taken as typed in the box; the start row defaults to 1 when nothing
            // is saved yet.
            List<string> header = MatchFileDataHelper.Instance.GetFileHeader(filepath, tbSeparator.Text, null == current ? 1 : current.StartRowIndex);
            // Header cells are appended to the existing choices, skipping duplicates, so saved
            // values stay selectable.
            foreach (string cell in header)
            {
                if (!colColumn.Items.Contains(cell))
                    colColumn.Items.Add(cell);
            }
            return header;
        }

        /// <summary>
        /// 经CommandCenter保存所选的匹配（业务功能的匹配退出时存入Data\MappingsRelation.xml；境内人民币收款人的匹配只在本次运行中有效）
        /// </summary>
        public void SaveMapping()
        {
            // Commits a pending combo edit so the last changed cell's value is read below.
            grid.EndEdit();
            MappingsRelationSettings current = CurrentMapping();
            // With no saved mapping, MaxCountPerOperation and StartRowIndex come from the default
            // relation.
            if (null == current)
                current = SystemInit.Instance.GetMappingRelation(m_AppType);
            MappingsRelationSettings mrs = new MappingsRelationSettings()
            {
                SeperateChar = tbSeparator.Text,
                MaxCountPerOperation = current.MaxCountPerOperation,
                StartRowIndex = current.StartRowIndex
            };
            // 键按位置编号（a1、a2……），与数据文件读回时相同
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Relies on every row having a bool Tag, as AddRows sets it.
                Dictionary<string, string> target = (bool)row.Tag ? mrs.BatchFieldsMappings : mrs.FieldsMappings;
                // Keys are numbered separately per dictionary: with 2 batch rows and 3 detail rows
                // the batch keys are a1, a2 and the detail keys a1 to a3. An unset cell becomes an
                // empty string.
                target.Add("a" + (target.Count + 1), Convert.ToString(row.Cells[colColumn.Index].Value));
            }
            CommandCenter.Instance.ResolveFieldMapping(OperatorCommandType.MappingSettingResolve, m_AppType, m_SettingType, mrs);
        }
        #endregion

        #region 事件处理
        private void cmbFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<AppliableFunctionType> functions = cmbFunction.Tag as List<AppliableFunctionType>;
            // An index past the function list is the appended payee item; -1 (no selection) loads
            // nothing.
            if (cmbFunction.SelectedIndex >= functions.Count)
                LoadSetting(FunctionInSettingType.PayeeMg);
            else if (cmbFunction.SelectedIndex >= 0)
                LoadFunction(functions[cmbFunction.SelectedIndex]);
        }

        private void btnSample_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                // An empty header means the file gave no columns, and a message is shown.
                if (LoadSampleFile(openFileDialog1.FileName).Count == 0)
                    MessageBoxExHelper.Instance.Show(FrmMain.EnumText(MultiLanguageDataHelper.Msg8703));
            }
            catch (FileLoadException fe)
            {
                MessageBoxExHelper.Instance.Show(fe.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved while neither a function nor a settings type is loaded.
            if (m_AppType != AppliableFunctionType._Empty || m_SettingType != FunctionInSettingType.Empty)
                SaveMapping();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Writes all saved mappings, not just the one shown.
            DataFileHelper.Instance.SaveAllMappingSettings();
        }
        #endregion
    }
}
