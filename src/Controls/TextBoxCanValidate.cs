using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using QUARANIA.ConvertHelper;

namespace QUARANIA.Controls
{
    /// <summary>
    /// 类说明：按校验规则检查输入的文本框
    /// </summary>
    public class TextBoxCanValidate : TextBox
    {
        private bool m_EditorValueChanged;
        private ErrorProviderExt m_ErrorProvider;
        private bool m_ValidateEnabled;
        private EditorValidateRule m_ValidateRule = new EditorValidateRule();

        public TextBoxCanValidate()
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
            if (m_ValidateEnabled)
                ValidateHelper.ShowResult(this, m_ValidateRule.IsValid(Text.Trim()), m_ErrorProvider);
            base.OnValidating(e);
        }
    }

    /// <summary>
    /// 类说明：校验结果的显示（底色与错误提示）
    /// </summary>
    internal static class ValidateHelper
    {
        public static void ShowResult(Control c, bool valid, ErrorProviderExt ep)
        {
            c.BackColor = valid ? SystemColors.Window : Color.MistyRose;
            if (ep != null)
                ep.SetError(c, valid ? string.Empty : MultiLanguageConvertHelper.Instance.Information_Please_Input);
        }
    }
}
