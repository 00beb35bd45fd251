/*
 * Exercises the batch panels and the validate-rule editor without a main window. The panels are
 * created directly, and the test plays the window's part. The panels reach the window only through
 * CommandCenter requests and callbacks, so a test handler that answers a request decides what a
 * panel commits. Each test that subscribes removes its handler in finally, and language changes
 * are undone, because CommandCenter and SystemSettings are singletons shared by all tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using QUARANIA.Controls;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using QUARANIA.VisualElements;
using QUARANIA.VisualParts;
using Xunit;

namespace QUARANIA.Tests
{
    public class PanelTests
    {
        private static T Part<T>(object panel, string name)
        {
            // Reads a private field declared on the runtime type, so a wrong name fails with a
            // NullReferenceException.
            return (T)panel.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
        }

        /// <summary>Switches the UI language the way the main window does, and restores Simplified Chinese afterwards.</summary>
        private static void InLanguage(UILang lang, Action action)
        {
            // The culture is saved so the thread's UI culture can be restored after the language
            // switch. The next test would otherwise run in it.
            var culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                SystemSettings.Instance.CurrentLanguage = lang;
                action();
            }
            finally
            {
                SystemSettings.Instance.CurrentLanguage = UILang.CHS;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Theory]
        [InlineData(UILang.CHS, "业务类型：", "金额：", "批量信息", "对公汇款")]
        [InlineData(UILang.EN, "Business Type:", "Amount:", "Batch Information", "Corporate Remittance")]
        [InlineData(UILang.CHT, "業務類型：", "金額：", "批量資訊", "對公匯款")]
        public void PanelsShowTheirLayoutInEachLanguage(UILang lang, string typeCaption, string amountCaption, string batchCaption, string firstType)
        {
            InLanguage(lang, () =>
            {
                var common = new BatchCommonItemPanel();
                var editor = new AgentExpressEditor { AppType = AppliableFunctionType.AgentExpressOut };
                var header = new BatchAgentExpressHeader { AppType = AppliableFunctionType.AgentExpressOut };
                // The change is announced after the panels exist, so each one relabels itself as
                // it would on a window language switch.
                CommandCenter.Instance.ResolveLanguageChanged(OperatorCommandType.Empty, lang);

                Assert.Equal(typeCaption, Part<Label>(common, "label1").Text);
                // Position n of the type list stands for 2^n: TransferWithCorp comes first.
                Assert.Equal(firstType, Part<ComboBoxCanValidate>(common, "cbAppType").Items[0]);
                Assert.Equal(amountCaption, Part<Label>(editor, "lbAmount").Text);
                // The account box keeps the same position in every language, so longer English
                // captions must not move the layout.
                Assert.Equal(new Point(140, 6), Part<TextBoxCanValidate>(editor, "edtAccount").Location);
                Assert.EndsWith(lang == UILang.CHS ? "：" : ":", Part<Label>(editor, "lbAccount").Text);
                Assert.Equal(batchCaption, Part<GroupBox>(header, "groupBox1").Text);
                // The batch business-type box is hidden for AgentExpressOut.
                Assert.False(Part<ComboBoxCanValidate>(header, "cmbBatchBusinessType").Visible);
            });
        }

        [Fact]
        public void EditorChecksTheRecordAndBuildsIt()
        {
            SystemSettings.Instance.CurrentLanguage = UILang.CHS;
            var editor = new AgentExpressEditor { AppType = AppliableFunctionType.AgentExpressOut };
            var account = Part<TextBoxCanValidate>(editor, "edtAccount");
            Part<TextBoxCanValidate>(editor, "edtName").Text = "张三";
            Part<TextBoxCanValidate>(editor, "edtAmount").Text = "1,234.50";
            Part<ComboBoxCanValidate>(editor, "cmbPayeeAccountProvince").SelectedIndex = 0;
            var errors = Part<ErrorProviderExt>(editor, "errorProvider1");

            // The account is still empty, so CheckData fails and the error text names the payee
            // account field.
            Assert.False(editor.CheckData());
            Assert.Contains("收款人账号", errors.GetError(account));

            account.Text = "6222020200112233445";
            Assert.True(editor.CheckData());
            editor.GetItem();
            Assert.Equal("6222020200112233445", editor.AgentExpress.AccountNo);
            // GetItem drops the thousands separator: 1,234.50 becomes 1234.50, keeping both
            // decimals.
            Assert.Equal("1234.50", editor.AgentExpress.Amount);
            Assert.NotEqual(ChinaProvinceType.B0, editor.AgentExpress.Province);
            Assert.True(editor.CanAdd);
        }

        [Theory]
        [InlineData(false, 1, ComboBoxStyle.Simple)]
        [InlineData(true, 0, ComboBoxStyle.DropDownList)]
        public void HeaderBankTypeRequestIsAnsweredByTheWindow(bool rollBack, int shownIndex, ComboBoxStyle codeBox)
        {
            SystemSettings.Instance.CurrentLanguage = UILang.CHS;
            var header = new BatchAgentExpressHeader { AppType = AppliableFunctionType.AgentExpressOut };
            var editor = new AgentExpressEditor { AppType = AppliableFunctionType.AgentExpressOut };
            // Plays the window's part by answering each BankTypeRequest with a BankTypeCallBack
            // that either commits the new type or rolls it back.
            EventHandler<BankTypeChangedEventArgs> window = (s, e) =>
            {
                if (e.Command == OperatorCommandType.BankTypeRequest)
                    CommandCenter.Instance.ResolveBankTypeChanged(OperatorCommandType.BankTypeCallBack, e.AppType, e.BankType, rollBack);
            };
            CommandCenter.Instance.OnBankTypeChangedEventHandler += window;
            try
            {
                var bankType = Part<ComboBoxCanValidate>(header, "cmbBankType");
                // Index 1 is another bank type. With rollBack false, the header keeps 1 and the
                // editor switches its code box to Simple. With rollBack true, the header returns
                // to 0 and the box stays a DropDownList.
                bankType.SelectedIndex = 1;

                Assert.Equal(shownIndex, bankType.SelectedIndex);
                // The editor follows the committed type: a free bank-code box for another bank.
                Assert.Equal(codeBox, Part<ComboBoxCanValidate>(editor, "cmbPayeeAccountProvince").DropDownStyle);
                // GetItem copies the shown choices into BatchInfo before it is read.
                header.GetItem();
                Assert.Equal(rollBack ? AgentTransferBankType.Raltavio : AgentTransferBankType.Other, header.BatchInfo.BankType);
            }
            finally
            {
                CommandCenter.Instance.OnBankTypeChangedEventHandler -= window;
            }
        }

        [Fact]
        public void HeaderAsksOnceForAPurposeAfterALanguageChange()
        {
            SystemSettings.Instance.CurrentLanguage = UILang.CHS;
            var header = new BatchAgentExpressHeader { AppType = AppliableFunctionType.AgentExpressOut };
            CommandCenter.Instance.ResolveLanguageChanged(OperatorCommandType.Empty, UILang.CHS);
            int requests = 0;
            EventHandler<AgentExpressPurposeEventArgs> window = (s, e) => { if (e.Command == OperatorCommandType.UseTypeRequest) requests++; };
            CommandCenter.Instance.OnAgentExpressPurposeEventHandler += window;
            try
            {
                Part<ComboBoxCanValidate>(header, "cbNoticeType").SelectedIndex = 1;
                // One selection must send exactly one UseTypeRequest.
                Assert.Equal(1, requests);
            }
            finally
            {
                CommandCenter.Instance.OnAgentExpressPurposeEventHandler -= window;
            }
        }

        [Fact]
        public void CommonFieldSubmitReachesTheSettings()
        {
            SystemSettings.Instance.CurrentLanguage = UILang.CHS;
            var panel = new BatchCommonItemPanel();
            // Index 1 of the type list is TransferWithIndiv, the key checked at the end.
            Part<ComboBoxCanValidate>(panel, "cbAppType").SelectedIndex = 1;
            Part<CheckBox>(panel, "chbPayer").Checked = false;
            Part<CheckBox>(panel, "chbDate").Checked = true;
            Part<CheckBox>(panel, "chbOrder").Checked = false;
            Part<CheckBox>(panel, "chbPayFeeNo").Checked = true;

            // The panel confirms with a message box: close it as a user would.
            var closer = new System.Windows.Forms.Timer { Interval = 200 };
            // Closes every open form, counting down because each close removes a form from
            // OpenForms. The timer ticks on the UI thread while the confirmation box is modal.
            closer.Tick += (s, e) => { for (int i = Application.OpenForms.Count - 1; i >= 0; i--) Application.OpenForms[i].Close(); };
            closer.Start();
            try
            {
                // A CommonFieldRequest makes the panel submit its boxes. Only the ticked PaidDate
                // and PayFeeNo are stored for the chosen type.
                CommandCenter.Instance.ResolveCommonData(OperatorCommandType.CommonFieldRequest, new Dictionary<AppliableFunctionType, CommonFieldType>());
            }
            finally
            {
                closer.Stop();
            }

            Assert.Equal(CommonFieldType.PaidDate | CommonFieldType.PayFeeNo, SystemSettings.Instance.CommonFieldList[AppliableFunctionType.TransferWithIndiv]);
        }

        /// <summary>Stands for the property grid: picks the last predefined rule, sets the lengths and presses OK.</summary>
        private class PickingEditorService : IServiceProvider, IWindowsFormsEditorService
        {
            /// <summary>Whether the dialog is filled in, or only confirmed.</summary>
            public bool Pick = true;
            /// <summary>
            /// Returns itself as the editor service, so the type editor's dialog is routed to
            /// ShowDialog below.
            /// </summary>
            public object GetService(Type serviceType) { return serviceType == typeof(IWindowsFormsEditorService) ? this : null; }
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
            public DialogResult ShowDialog(Form dialog)
            {
                // Show is used instead of ShowDialog so the test does not block. The OK click sets
                // DialogResult, which is returned as if the dialog had closed.
                dialog.Show();
                if (!Pick) { Part<ThemedButton>(dialog, "btnOk").PerformClick(); return dialog.DialogResult; }
                var regex = Part<ComboBoxCanValidate>(dialog, "cmbRegex");
                // Picks the last predefined rule, which the test then compares against the edited
                // box.
                regex.SelectedIndex = regex.Items.Count - 1;
                Part<NumericUpDown>(dialog, "edtMaxLength").Value = 40;
                Part<CheckBox>(dialog, "cbRequired").Checked = true;
                Part<ThemedButton>(dialog, "btnOk").PerformClick();
                return dialog.DialogResult;
            }
        }

        [Fact]
        public void PropertyGridEditsTheValidateRuleWithTheRegexSelector()
        {
            var box = new TextBoxCanValidate();
            var property = TypeDescriptor.GetProperties(box)["ValidateRule"];
            var editor = (UITypeEditor)property.GetEditor(typeof(UITypeEditor));

            // No type-descriptor context is passed, so the provider alone supplies the editor
            // service.
            var rule = (EditorValidateRule)editor.EditValue(null, new PickingEditorService(), box.ValidateRule);
            // Setting the value through the descriptor applies the edited rule the way the
            // property grid would.
            property.SetValue(box, rule);

            Assert.Equal(UITypeEditorEditStyle.Modal, editor.GetEditStyle(null));
            Assert.Equal(ConsistDefine.PreDefinedValidationItems()[ConsistDefine.PreDefinedValidationItems().Count - 1].RegexValue, box.ValidateRule.RegexValue);
            Assert.Equal(new object[] { 40, true }, new object[] { box.ValidateRule.MaxLength, box.ValidateRule.Required });
        }

        [Fact]
        public void RegexEditorConfirmedUnchangedKeepsARuleOfItsOwn()
        {
            var own = new EditorValidateRule() { MinLength = 1, MaxLength = 140, RegexValue = "^[0-9]+$" };
            // With Pick false, OK is pressed with nothing changed. The returned rule must keep its
            // own lengths and pattern rather than take those of a listed rule.
            var rule = (EditorValidateRule)new EditorValidateRuleEditor().EditValue(null, new PickingEditorService() { Pick = false }, own);

            Assert.Equal(new object[] { 1, 140, "^[0-9]+$" }, new object[] { rule.MinLength, rule.MaxLength, rule.RegexValue });
        }
    }
}
