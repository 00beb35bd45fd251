/*
 * Drives the main window and its function areas the way a user would, and checks what the grids,
 * menus and saved files show. Controls are reached by reading private fields through reflection.
 * The folder, the language and the UI culture belong to each test and are undone in Dispose.
 * SystemSettings, CommandCenter and CommonInformations are singletons shared across the process.
 * For that reason, tests that switch the edition, serial numbering or passwords restore those
 * settings in finally. A test either builds a whole window through Program.CreateMainWindow and
 * picks a function from its list, or creates a FunctionArea directly and loads records into it
 * through CommandCenter.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QUARANIA.Controls;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using QUARANIA.VisualElements;
using QUARANIA.VisualParts;
using Xunit;

namespace QUARANIA.Tests
{
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own temporary folder.
        /// Dispose deletes it recursively with everything the test wrote.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "win-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured at construction so that Dispose can put the thread's UI culture back after a
        /// test that switches the language.
        /// </summary>
        readonly CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

        public MainWindowTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The language is reset before the culture. The first test clicks English, and later
            // tests find function entries by their Chinese text.
            SystemSettings.Instance.CurrentLanguage = UILang.CHS;
            Thread.CurrentThread.CurrentUICulture = culture;
            Directory.Delete(dir, true);
        }

        /// <summary>The program's start on an empty Data\ folder (Init once per test process, as Program.Main does it).</summary>
        static void Start()
        {
            SystemTests.Start();
        }

        internal static T Part<T>(object owner, string name)
        {
            // Looks up a private instance field by exact name on the runtime type. A renamed field
            // gives a null FieldInfo and a NullReferenceException here. A wrong T gives an
            // InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        static string[] Entries(FrmMain frm)
        {
            // The entries are the items' display strings, so they change with the current
            // language.
            return Part<ListBox>(frm, "lbFunctions").Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>Chooses the function in the window's list, as a click would.</summary>
        static FunctionArea Choose(FrmMain frm, string entry)
        {
            var list = Part<ListBox>(frm, "lbFunctions");
            // A text that is not listed gives index -1, which clears the selection instead of
            // choosing anything.
            list.SelectedIndex = Array.IndexOf(Entries(frm), entry);
            // Setting SelectedIndex raises the window's selection handling at once. That handling
            // is expected to leave the chosen area as the panel's first control.
            return (FunctionArea)Part<Panel>(frm, "pnlArea").Controls[0];
        }

        /// <summary>Picks a sample-file column for each field on the mapping screen, as a user would in its grid.</summary>
        internal static void MapColumns(MappingArea mapping, params Tuple<string, string>[] fieldColumns)
        {
            // Each field row is matched by its label in cell 0, and the chosen header goes into
            // cell 1. Single throws when a label is missing or appears twice, so a wrong label
            // fails the test at this point.
            var fields = Part<DataGridView>(mapping, "grid");
            foreach (var pair in fieldColumns)
                fields.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == pair.Item1).Cells[1].Value = pair.Item2;
        }

        static string[] GridColumn(FunctionArea area, string column)
        {
            // Convert.ToString turns an empty (null) cell into "", so unfilled cells compare as
            // empty strings.
            return Part<DataGridView>(area, "grid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        [Fact]
        public void MainWindowListsTheFunctionsFollowsTheLanguageAndSavesDataAtClose()
        {
            Start();
            string baseSetting = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "BaseSetting.xml");
            // The file is deleted first so the final check sees only what Close writes, and not a
            // file left by an earlier run.
            File.Delete(baseSetting);
            var frm = Program.CreateMainWindow();
            frm.Show();

            Assert.Equal(CommonInformations.Instance.GetFormMainTextByVersion(), frm.Text);
            Assert.NotEmpty(frm.Text);
            Assert.Contains("对公汇款", Entries(frm));
            Assert.Contains("批量转换设置", Entries(frm));
            Assert.DoesNotContain("境内人民币汇划", Entries(frm));   // a 4Bar function: not in the ordinary edition

            // PerformClick runs the English menu handler, which relabels the function list and the
            // menus in place.
            Part<ToolStripMenuItem>(frm, "miEn").PerformClick();
            Assert.Contains("Corporate Remittance", Entries(frm));
            Assert.Equal("Language", Part<ToolStripMenuItem>(frm, "miLanguage").Text);

            frm.Close();
            // The saved setting changes only when the window closes, and it records the English
            // choice made above.
            Assert.Contains("<CureentLanguage>1</CureentLanguage>", File.ReadAllText(baseSetting));
        }

        [Fact]
        public void TransferBatchIsMappedImportedSavedAndOpenedAgain()
        {
            Start();
            var M = MultiLanguageConvertHelper.Instance;
            string sample = Path.Combine(dir, "source.csv");
            // The third row has a short payee account. It still imports, and after the save and
            // reopen it comes back exactly as written.
            File.WriteAllLines(sample, new[] { "付款账号,收款账号,户名,金额", "123456789012,6222021234567890,张三,1234.5", "123456789012,622202,李四,10" }, Encoding.UTF8);
            using (var frm = Program.CreateMainWindow())
            {
                frm.Show();
                FunctionArea area = Choose(frm, "对公汇款");

                // The mapping screen: each field gets a header cell of the sample file.
                var mapping = new MappingArea(AppliableFunctionType.TransferWithCorp);
                // LoadSampleFile returns the header cells of the first line in file order. These
                // are the values that MapColumns may put into the grid.
                Assert.Equal(new[] { "付款账号", "收款账号", "户名", "金额" }, mapping.LoadSampleFile(sample));
                MapColumns(mapping, Tuple.Create(M.Transfer_Mappings_PayerAccount, "付款账号"), Tuple.Create(M.Transfer_Mappings_PayeeAccount, "收款账号"), Tuple.Create(M.Transfer_Mappings_PayeeName, "户名"), Tuple.Create(M.Transfer_Mappings_Amount, "金额"));
                mapping.SaveMapping();
                // Unmapped fields hold "", so a count of 4 shows that each of the four picks
                // reached the shared settings used by the area's import.
                Assert.Equal(4, SystemSettings.Instance.BatchMappingSettings[AppliableFunctionType.TransferWithCorp].FieldsMappings.Values.Count(v => v != ""));

                // Result carries the success flag. In the tests below, Message carries the written
                // path when a folder is given.
                Assert.True(area.ImportFile(sample).Result);
                Assert.Equal(new[] { "张三", "李四" }, GridColumn(area, "PayeeName"));

                string saved = Path.Combine(dir, "batch.txt");
                Assert.True(area.SaveBatchFile(saved).Result);
                // The sample is overwritten with nothing so that the second import finds no rows.
                File.WriteAllText(sample, "");
                Assert.False(area.ImportFile(sample).Result);   // no rows: its message, the grid keeps its records
                // The list reference is kept to prove that OpenFile builds a new record list
                // rather than refilling this one.
                IList before = area.Records;
                Assert.Equal(2, before.Count);

                Assert.True(area.OpenFile(saved, OperatorCommandType.Open).Result);
                Assert.Equal(new[] { "张三", "李四" }, GridColumn(area, "PayeeName"));
                Assert.Equal(new[] { "6222021234567890", "622202" }, GridColumn(area, "PayeeAccount"));
                Assert.NotSame(before, area.Records);
                var grid = Part<DataGridView>(area, "grid");
                // The error-reason column stays hidden until an error log is opened.
                Assert.False(grid.Columns["ErrorReason"].Visible);

                // The bank's error log: each row's number and reason.
                string log = Path.Combine(dir, "log.csv");
                // The log is written in GBK, with each cell opened by a quote and ended by a tab.
                // It holds one header row and one data row, numbered 2.
                File.WriteAllLines(log, new[] { "\"序号\t\"原因\t\"", "\"2\t\"收款账号不存在\t\"" }, Encoding.GetEncoding("GBK"));
                // Opening as ErrorData replaces the grid's rows with the log's rows. The result is
                // one row with number 2 and its reason, and the reason column is shown.
                Assert.True(area.OpenFile(log, OperatorCommandType.ErrorData).Result);
                Assert.True(grid.Columns["ErrorReason"].Visible);
                Assert.Equal(new[] { "2" }, GridColumn(area, "RowIndex"));
                Assert.Equal(new[] { "收款账号不存在" }, GridColumn(area, "ErrorReason"));
            }
        }

        [Fact]
        public void AgentExpressBatchIsTypedInSavedAndOpenedIntoThePanels()
        {
            Start();
            using (var frm = Program.CreateMainWindow())
            {
                frm.Show();
                FunctionArea area = Choose(frm, "快捷代发");
                // The area's header panel and record editor are filled directly, in the way typing
                // into them would.
                var header = Part<BatchAgentExpressHeader>(area, "m_Header");
                var editor = Part<AgentExpressEditor>(area, "m_Editor");

                // The header: its bank-type and purpose requests are answered by the window.
                Part<ComboBoxCanValidate>(header, "cbAccount").Text = "6222000011112222";
                Part<TextBoxCanValidate>(header, "tbName").Text = "甲公司";
                // Index 0 of the bank-type list is expected to commit Raltavio. The window answers
                // the header's request while SelectedIndex is being set.
                Part<ComboBoxCanValidate>(header, "cmbBankType").SelectedIndex = 0;
                Part<ComboBoxCanValidate>(header, "cbNoticeType").SelectedIndex = 0;
                Assert.Equal(AgentTransferBankType.Raltavio, header.BatchInfo.BankType);

                var account = Part<TextBoxCanValidate>(editor, "edtAccount");
                var name = Part<TextBoxCanValidate>(editor, "edtName");
                var amount = Part<TextBoxCanValidate>(editor, "edtAmount");
                Part<ComboBoxCanValidate>(editor, "cmbPayeeAccountProvince").SelectedIndex = 0;
                account.Text = "6222020200112233445"; name.Text = "张三"; amount.Text = "100.00";
                Assert.True(area.AddRecord());
                account.Text = "6222020200112233446"; name.Text = ""; amount.Text = "200.00";
                // An empty name makes AddRecord fail its check. It marks the name box with an
                // error and adds no row, so the grid ends with two records.
                Assert.False(area.AddRecord());
                Assert.NotEmpty(Part<ErrorProviderExt>(editor, "errorProvider1").GetError(name));
                name.Text = "李四";
                Assert.True(area.AddRecord());
                Assert.Equal(new[] { "张三", "李四" }, GridColumn(area, "AccountName"));

                // 保存付款人账号 / 保存附言 ticked: a successful save puts both into their directories.
                Part<CheckBox>(header, "chbSaveNotice").Checked = true;
                Part<ComboBoxCanValidate>(header, "cbNotice").Text = "Year end bonus";
                // Checked before saving, so the Contains after the save proves that the save added
                // the payer.
                Assert.DoesNotContain(SystemSettings.Instance.PayerList, p => p.Account == "6222000011112222");
                string saved = Path.Combine(dir, "express.txt");
                Assert.True(area.SaveBatchFile(saved).Result);
                Assert.Contains(SystemSettings.Instance.PayerList, p => p.Account == "6222000011112222");
                Assert.Contains(SystemSettings.Instance.Notices[AppliableFunctionType.AgentExpressOut], n => n.Content == "Year end bonus");

                IList before = area.Records;
                // The account is cleared so the check after opening proves the header was refilled
                // from the file.
                Part<ComboBoxCanValidate>(header, "cbAccount").Text = "";
                Assert.True(area.OpenFile(saved, OperatorCommandType.Open).Result);
                Assert.Equal(new[] { "张三", "李四" }, GridColumn(area, "AccountName"));
                // Amounts come back with the two decimals they were typed with.
                Assert.Equal(new[] { "100.00", "200.00" }, GridColumn(area, "Amount"));
                Assert.NotSame(before, area.Records);
                Assert.Equal("6222000011112222", Part<ComboBoxCanValidate>(header, "cbAccount").Text);
            }
        }

        [Fact]
        public void BankTypeChangeWithRecordsAnsweredNoKeepsRecordsAndBankType()
        {
            Start();
            using (var frm = Program.CreateMainWindow())
            {
                frm.Show();
                FunctionArea area = Choose(frm, "快捷代收");
                var header = Part<BatchAgentExpressHeader>(area, "m_Header");
                var editor = Part<AgentExpressEditor>(area, "m_Editor");
                Part<ComboBoxCanValidate>(header, "cbAccount").Text = "6222000011113333";
                Part<TextBoxCanValidate>(header, "tbName").Text = "乙公司";
                Part<ComboBoxCanValidate>(editor, "cmbPayeeAccountProvince").SelectedIndex = 0;
                Part<TextBoxCanValidate>(editor, "edtAccount").Text = "6222020200112233445";
                Part<TextBoxCanValidate>(editor, "edtName").Text = "张三";
                Part<TextBoxCanValidate>(editor, "edtAmount").Text = "100.00";
                Assert.True(area.AddRecord());

                // The window asks (Msg1925) before the records go: answer No, as a user would.
                bool asked = false;
                // A WinForms timer ticks on the UI thread while the confirmation box runs its
                // modal loop, so it can press No inside that loop. Without it, setting
                // SelectedIndex would not return.
                var answer = new System.Windows.Forms.Timer { Interval = 200 };
                answer.Tick += (s, e) =>
                {
                    // ToArray takes a snapshot because pressing No closes the box and changes
                    // Application.OpenForms. Only buttons captioned No are pressed, and asked
                    // records that one was found.
                    foreach (Button no in Application.OpenForms.Cast<Form>().ToArray().SelectMany(box => box.Controls.OfType<Button>()).Where(b => b.Text == "No"))
                    {
                        asked = true;
                        no.PerformClick();
                    }
                };
                answer.Start();
                var bankType = Part<ComboBoxCanValidate>(header, "cmbBankType");
                // The set returns only after the box is answered. finally stops the timer even if
                // the set throws, so the timer cannot click in later tests.
                try { bankType.SelectedIndex = 1; }
                finally { answer.Stop(); }

                Assert.True(asked);
                // Answering No rolls the list back to index 0. It keeps Raltavio as the committed
                // type and keeps the one record.
                Assert.Equal(0, bankType.SelectedIndex);
                Assert.Equal(AgentTransferBankType.Raltavio, header.BatchInfo.BankType);
                Assert.Equal(new[] { "张三" }, GridColumn(area, "AccountName"));
            }
        }

        [Fact]
        public void AgentNormalBatchLineCarriesTheHeaderGivenInItsArea()
        {
            Start();
            var M = MultiLanguageConvertHelper.Instance;
            string sample = Path.Combine(dir, "wages.csv");
            // The columns are in a different order from the fields. Where each value goes is
            // decided by the mapping, not by position.
            File.WriteAllLines(sample, new[] { "金额,户名,账号", "100.50,张三,6222021234567890" }, Encoding.UTF8);
            using (var frm = Program.CreateMainWindow())
            {
                frm.Show();
                FunctionArea area = Choose(frm, "普通代发");
                var mapping = new MappingArea(AppliableFunctionType.AgentNormalOut);
                mapping.LoadSampleFile(sample);
                MapColumns(mapping, Tuple.Create(M.AgentNormalOut_Mappings_Amount, "金额"), Tuple.Create(M.AgentNormalOut_Mappings_PayeeName, "户名"), Tuple.Create(M.AgentNormalOut_Mappings_PayeeAccount, "账号"));
                mapping.SaveMapping();

                // The batch line is given in the area's property grid, before import and save.
                var batch = (BatchHeader)Part<PropertyGrid>(area, "m_BatchEditor").SelectedObject;
                batch.ProtecolNo = "N01";
                batch.BankNo = "102";
                batch.Payer.Account = "6222000011112222";
                batch.UseType = "A10";
                batch.TransferDatetime = new DateTime(2026, 12, 20);
                Assert.True(area.ImportFile(sample).Result);
                string saved = Path.Combine(dir, "wages.txt");
                Assert.True(area.SaveBatchFile(saved).Result);
                // The second line of the saved file is the pipe-separated batch line. It holds the
                // values set above, and the 100.50 sample amount is written as 100.5. The file is
                // read with Encoding.Default so the Chinese text matches.
                Assert.Equal("N01|102|6222000011112222|CNY|100.5|1|0|A10||20261220||", File.ReadAllLines(saved, Encoding.Default)[1]);

                // An opened file shows its batch line there.
                batch.ProtecolNo = "changed";
                Assert.True(area.OpenFile(saved, OperatorCommandType.Open).Result);
                Assert.Equal("N01", ((BatchHeader)Part<PropertyGrid>(area, "m_BatchEditor").SelectedObject).ProtecolNo);
            }
        }

        [Fact]
        public void BarBatchIsSavedAndOpenedAgainWithAndWithoutItsExportPassword()
        {
            Start();
            var settings = SystemSettings.Instance;
            // The bar edition is switched on in the shared settings. It is restored to v405 in
            // finally so later tests run as the ordinary edition.
            settings.CurrentVersion = VersionType.v501bar;
            var aft = AppliableFunctionType.TransferOverCountry4Bar;
            try
            {
                using (var area = new FunctionArea(aft))
                {
                    var record = new TransferGlobal { PaymentType = "电汇", PaymentCashType = CashType.USD, SpotAccount = "6222000011112222", SpotAmount = "1,000.00", RemitAmount = "1,000.00", RemitName = "某公司", PayeeAccount = "P1", PayeeName = "收款人", PayeeOpenBankName = "境外行" };
                    // Loading through CommandCenter with Open fills the area's list without a
                    // window, giving it the one record to save.
                    CommandCenter.Instance.ResolveTransferGlobal(OperatorCommandType.Open, new System.Collections.Generic.List<TransferGlobal> { record }, aft);
                    string plainDir = Directory.CreateDirectory(Path.Combine(dir, "plain")).FullName, secretDir = Directory.CreateDirectory(Path.Combine(dir, "secret")).FullName;
                    // Given a folder, SaveBatchFile chooses the file name itself and returns the
                    // full path in Message.
                    string plain = area.SaveBatchFile(plainDir).Message;
                    Assert.Contains("境外行", File.ReadAllText(plain, Encoding.Default));

                    // With its export password the file is BAR short-encrypted after the 374-byte header, and opens with it.
                    settings.IsMatchPassword4TransferOverCountry = true;
                    settings.TransferOverCountryPassword = "密码";
                    string secret = area.SaveBatchFile(secretDir).Message;
                    // Take compares the byte sequences element by element, so equal prefixes show
                    // the header bytes are written the same with or without the password.
                    Assert.Equal(File.ReadAllBytes(plain).Take(374), File.ReadAllBytes(secret).Take(374));
                    Assert.DoesNotContain("境外行", File.ReadAllText(secret, Encoding.Default));
                    foreach (string file in new[] { secret, plain })   // a file that does not decrypt is read as it stands
                    {
                        // The area's list is emptied before each open, so the grid check sees only
                        // the record read from that file.
                        CommandCenter.Instance.ResolveTransferGlobal(OperatorCommandType.Open, new System.Collections.Generic.List<TransferGlobal>(), aft);
                        Assert.True(area.OpenFile(file, OperatorCommandType.Open).Result);
                        Assert.Equal(new[] { "境外行" }, GridColumn(area, "PayeeOpenBankName"));
                    }
                }
            }
            finally
            {
                settings.IsMatchPassword4TransferOverCountry = false;
                settings.TransferOverCountryPassword = string.Empty;
                settings.CurrentVersion = VersionType.v405;
            }
        }

        [Fact]
        public void T53barSaveKeepsTheSerialNumberAndNamesTheNextFileAfterIt()
        {
            Start();
            var settings = SystemSettings.Instance;
            settings.CurrentVersion = VersionType.t53bar;
            // The group and code build the generated file name. G1 and 007 give G1-C6-, today's
            // date in yyyyMMdd, then -007.DAT.
            settings.CustomerInfo.Group = "G1";
            settings.CustomerInfo.Code = "007";
            // What Init wires in a t53bar build (the test process started as the ordinary edition).
            var operate = (EventHandler<OperateEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<OperateEventArgs>), CommonInformations.Instance, "CommandCenter_OnOperateEventHandler");
            CommandCenter.Instance.OnOperateEventHandler += operate;
            try
            {
                var aft = AppliableFunctionType.TransferOverCountry4Bar;
                using (var area = new FunctionArea(aft))
                {
                    var record = new TransferGlobal { PaymentType = "电汇", PaymentCashType = CashType.USD, SpotAccount = "6222000011112222", SpotAmount = "1,000.00", RemitAmount = "1,000.00", RemitName = "某公司", PayeeAccount = "P1", PayeeName = "收款人", PayeeOpenBankName = "境外行" };
                    CommandCenter.Instance.ResolveTransferGlobal(OperatorCommandType.Open, new System.Collections.Generic.List<TransferGlobal> { record }, aft);

                    var first = area.SaveBatchFile(dir);
                    Assert.True(first.Result);
                    // The first save uses serial 007 and records it as the print serial. The next
                    // save names its file with the following number, 008.
                    Assert.Equal("G1-C6-" + DateTime.Today.ToString("yyyyMMdd") + "-007.DAT", Path.GetFileName(first.Message));
                    Assert.Equal("007", CommonInformations.Instance.GetPrintSerialNo(aft));
                    Assert.EndsWith("-008.DAT", area.SaveBatchFile(dir).Message);
                }
            }
            finally
            {
                CommandCenter.Instance.OnOperateEventHandler -= operate;
                settings.CurrentVersion = VersionType.v405;
            }
        }
    }
}
