/*
 * Modal dialog for editing a validation rule. The constructor loads the predefined rules into the
 * combo box and resets the static Result. LoadInitData copies an existing rule into the controls,
 * and OK copies the control values back into Result. Callers read Result after the dialog returns
 * OK; because Result is static, the next editor constructed replaces it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QUARANIA.Types;

namespace QUARANIA.Controls
{
    public partial class ValidationControlRegexEditor : Form
    {
        public ValidationControlRegexEditor()
        {
            InitializeComponent();
            Result = new EditorValidateRule();
            cmbRegex.Items.AddRange(ConsistDefine.PreDefinedValidationItems().ToArray());
        }

        public void LoadInitData(EditorValidateRule oldRule)
        {
            // Maxima are raised to fit the stored lengths; values below the minimum make NumericUpDown throw.
            edtMinLength.Maximum = Math.Max(edtMinLength.Maximum, oldRule.MinLength);
            edtMaxLength.Maximum = Math.Max(edtMaxLength.Maximum, oldRule.MaxLength);
            edtMinLength.Value = oldRule.MinLength;
            edtMaxLength.Value = oldRule.MaxLength;
            cbRequired.Checked = oldRule.Required;
            Result.RegexValue = oldRule.RegexValue;
            // Matching uses exact, case-sensitive string equality. If no predefined item matches,
            // nothing is selected and lblDesc stays empty, yet Result keeps the old pattern, so OK
            // preserves it.
            foreach (RegexValidationItem regex in cmbRegex.Items)
            {
                if (string.Equals(oldRule.RegexValue, regex.RegexValue))
                {
                    // Setting SelectedItem raises SelectedIndexChanged, which also writes this
                    // item's pattern into Result.
                    cmbRegex.SelectedItem = regex;
                    lblDesc.Text = string.Format("CHS: {0} ; EN: {1}", regex.MessageZhcn, regex.MessageEnus);
                    break;
                }
            }
        }
        private static EditorValidateRule m_Result;
        public static EditorValidateRule Result
        {
            get { return m_Result; }
            private set { m_Result = value; }
        }

        private void cmbRegex_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRegex.SelectedItem != null)
            {
                RegexValidationItem regex = (RegexValidationItem) cmbRegex.SelectedItem;
                Result.RegexValue = regex.RegexValue;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if(Result == null)
                Result = new EditorValidateRule();
            // The decimal values are cast to int. NumericUpDown's default maximum of 100 applies
            // unless LoadInitData raised it.
            Result.MinLength = (int)edtMinLength.Value;
            Result.MaxLength = (int)edtMaxLength.Value;
            Result.Required = cbRequired.Checked;
            RegexValidationItem regex = (RegexValidationItem)cmbRegex.SelectedItem;
            if(regex != null)
                Result.RegexValue = regex.RegexValue;

            // Assigning DialogResult closes a modally shown form and reports OK; the designer
            // gives Cancel its own result.
            this.DialogResult = DialogResult.OK;
        }

    }
}
