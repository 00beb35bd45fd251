using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace QUARANIA.Controls
{
    /// <summary>
    /// 类说明：按校验规则检查输入、自绘列表项的下拉框
    /// </summary>
    public class ComboBoxCanValidate : ComboBox
    {
        private bool m_EditorValueChanged;
        private ErrorProviderExt m_ErrorProvider;
        private bool m_ValidateEnabled;
        private bool m_MatchStrFlag;
        private EditorValidateRule m_ValidateRule = new EditorValidateRule();

        public ComboBoxCanValidate()
        {
            BackColor = SystemColors.Window;
        }

        /// <summary>
        /// 内容是否被修改过
        /// </summary>
        [DefaultValue(false)]
        public bool EditorValueChanged
        {
            get { return m_EditorValueChanged; }
            set { m_EditorValueChanged = value; }
        }
        /// <summary>
        /// 显示校验错误的提示器（可为空）
        /// </summary>
        public ErrorProviderExt ErrorProvider
        {
            get { return m_ErrorProvider; }
            set { m_ErrorProvider = value; }
        }
        /// <summary>
        /// 离开时是否按规则校验
        /// </summary>
        public bool ValidateEnabled
        {
            get { return m_ValidateEnabled; }
            set { m_ValidateEnabled = value; }
        }
        /// <summary>
        /// 输入的文本与某一列表项相同时选中该项
        /// </summary>
        [DefaultValue(false)]
        public bool MatchStrFlag
        {
            get { return m_MatchStrFlag; }
            set { m_MatchStrFlag = value; }
        }
        /// <summary>
        /// 校验规则
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(EditorValidateRuleEditor), typeof(UITypeEditor))]
        public EditorValidateRule ValidateRule
        {
            get { return m_ValidateRule; }
            set { m_ValidateRule = value ?? new EditorValidateRule(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            m_EditorValueChanged = true;
            base.OnTextChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (m_MatchStrFlag && SelectedIndex < 0)
            {
                int idx = FindStringExact(Text.Trim());
                if (idx >= 0)
                    SelectedIndex = idx;
            }
            if (m_ValidateEnabled)
                ValidateHelper.ShowResult(this, m_ValidateRule.IsValid(Text.Trim()), m_ErrorProvider);
            base.OnValidating(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                Color color = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
