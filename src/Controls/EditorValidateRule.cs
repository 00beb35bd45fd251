using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace QUARANIA.Controls
{
    /// <summary>
    /// 类说明：输入控件的校验规则（长度、必输、正则）
    /// </summary>
    [Serializable]
    public class EditorValidateRule
    {
        private int m_MinLength;
        private int m_MaxLength;
        private bool m_Required;
        private string m_RegexValue;

        /// <summary>
        /// 最小长度（0 为不限）
        /// </summary>
        public int MinLength
        {
            get { return m_MinLength; }
            set { m_MinLength = value; }
        }
        /// <summary>
        /// 最大长度（0 为不限）
        /// </summary>
        public int MaxLength
        {
            get { return m_MaxLength; }
            set { m_MaxLength = value; }
        }
        /// <summary>
        /// 是否必输
        /// </summary>
        public bool Required
        {
            get { return m_Required; }
            set { m_Required = value; }
        }
        /// <summary>
        /// 校验正则表达式
        /// </summary>
        public string RegexValue
        {
            get { return m_RegexValue; }
            set { m_RegexValue = value; }
        }

        /// <summary>
        /// 文本是否符合本规则（长度为 0 表示不限）
        /// </summary>
        public bool IsValid(string text)
        {
            if (string.IsNullOrEmpty(text))
                return !m_Required;
            if (m_MinLength > 0 && text.Length < m_MinLength)
                return false;
            if (m_MaxLength > 0 && text.Length > m_MaxLength)
                return false;
            return string.IsNullOrEmpty(m_RegexValue) || Regex.IsMatch(text, m_RegexValue);
        }
    }

    /// <summary>
    /// 类说明：属性表中以 ValidationControlRegexEditor 编辑 ValidateRule
    /// </summary>
    public class EditorValidateRuleEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (ValidationControlRegexEditor editor = new ValidationControlRegexEditor())
            {
                editor.LoadInitData(value as EditorValidateRule ?? new EditorValidateRule());
                IWindowsFormsEditorService service = provider == null ? null : provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
                DialogResult dr = service != null ? service.ShowDialog(editor) : editor.ShowDialog();
                if (dr != DialogResult.OK)
                    return value;
            }
            // Result 为所有编辑器共用的静态对象，故复制一份交给控件。
            EditorValidateRule result = ValidationControlRegexEditor.Result;
            return new EditorValidateRule() { MinLength = result.MinLength, MaxLength = result.MaxLength, Required = result.Required, RegexValue = result.RegexValue };
        }
    }
}
