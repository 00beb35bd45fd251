/*
 * Drives the main window's settings entries through SettingsArea, SettingsAreaDirectory and
 * MappingArea, then reads the outcome from SystemSettings.Instance. The entries covered are the
 * payer, payee and relation-account directories, remarks, shown functions, export passwords,
 * statement conversion and column mapping. Each test first calls Start, which resets the
 * process-wide settings and, by default, empties the Data folder, so no test depends on another's
 * data. xUnit builds a new instance for each test, so the constructor and Dispose give every test
 * its own temporary folder for sample and converted files.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using QUARANIA.Utilities;
using QUARANIA.VisualParts;
using Xunit;

namespace QUARANIA.Tests
{
    /// <summary>
    /// The settings entries of the main window, driven through their SettingsArea as a click would
    /// (after the file dialog), down to the handlers in CommonInformations.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// Unique for each instance: a fresh Guid in "N" format (32 hex digits, no hyphens) under
        /// the user's temp path, so parallel or repeated runs never share files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "set-" + Guid.NewGuid().ToString("N"));

        public SettingsTests()
        {
            // Runs before each test, because xUnit constructs the class once per test.
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes the sample, converted and exported files; xUnit
            // calls it after each test, whether the test passed or failed.
            Directory.Delete(dir, true);
        }

        // One program start routine per test process: Init() wires the handlers and must run only
        // once, so the start of SystemTests (which tracks that) is used here too.
        static void Start(bool emptyData = true)
        {
            // The private static method is found by name and given emptyData boxed in the argument
            // array. If it is renamed or its signature changes, GetMethod returns null and this
            // call throws. An exception inside Start arrives wrapped in a
            // TargetInvocationException.
            typeof(SystemTests).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { emptyData });
        }

        /// <summary>Chooses the entry in the main window's list, as a click would, and gives its area.</summary>
        static Control Choose(FrmMain frm, string entry)
        {
            var list = MainWindowTests.Part<ListBox>(frm, "lbFunctions");
            // The entry is matched by each item's ToString text. Setting SelectedIndex changes the
            // selection as a click would. An unknown entry gives -1, which clears the selection
            // instead of choosing anything.
            list.SelectedIndex = list.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(entry);
            // Only the panel's first child is returned. Callers cast it to SettingsArea or
            // MappingArea, so any other kind of area fails at that cast.
            return MainWindowTests.Part<Panel>(frm, "pnlArea").Controls[0];
        }

        static PayeeInfo Payee(string account, string name)
        {
            // Every payee built here carries the same bank name, so two of them differ only by
            // account and name.
            return new PayeeInfo { Account = account, Name = name, OpenBankName = "中国银行北京分行" };
        }

        [Fact]
        public void PayeeDirectorySkipsDuplicatesAndDeletesTheChosenRow()
        {
            Start();
            // The area is built without any window. Single() requires exactly one directory for
            // this setting type and throws otherwise.
            SettingsAreaDirectory payees = new SettingsArea(FunctionInSettingType.PayeeMg).Directories.Single();
            payees.Add(Payee("1001", "甲"));
            // This is the same account and name again; the assertion shows it is not stored twice.
            payees.Add(Payee("1001", "甲"));
            payees.Add(Payee("1002", "乙"));
            // Row 1 is edited into a copy of row 0 (account 1001), and the list stays 1001, 1002.
            // An edit that would duplicate another row is therefore not applied.
            payees.Edit(1, Payee("1001", "甲"));
            Assert.Equal(new[] { "1001", "1002" }, SystemSettings.Instance.PayeeList.Select(p => p.Account));

            // Indexes here are zero-based positions in PayeeList. Trace: [1001, 1002] becomes
            // [1001, 1003] after this edit, then [1003] after deleting index 0.
            payees.Edit(1, Payee("1003", "丙"));
            payees.Delete(0);
            Assert.Equal(new[] { "1003" }, SystemSettings.Instance.PayeeList.Select(p => p.Account));
        }

        [Fact]
        public void DeletingTheLastRowOfADirectoryLeavesNoRowCurrentAndAChosenRowLoads()
        {
            Start();
            using (var frm = Program.CreateMainWindow())
            {
                // The window is shown before anything is chosen, so its controls exist and run as
                // they do on screen.
                frm.Show();
                SettingsAreaDirectory payers = ((SettingsArea)Choose(frm, "本单位账户")).Directories.Single();
                payers.Add(new PayerInfo { Account = "2001", Name = "甲公司" });
                payers.Add(new PayerInfo { Account = "2002", Name = "乙公司" });
                var grid = MainWindowTests.Part<DataGridView>(payers, "m_Grid");
                // Makes the second and last row (account 2002) current before the click.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                // Finds the directory's single button panel and clicks the button matched by its
                // text, as a user would. Single() throws if there is more than one such panel or
                // button.
                payers.Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<Button>().Single(b => b.Text == "删除").PerformClick();

                Assert.Equal(new[] { "2001" }, SystemSettings.Instance.PayerList.Select(p => p.Account));
                // After the last row is removed the grid has no current row, so nothing stale is
                // left for the editor to show.
                Assert.Null(grid.CurrentRow);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // Choosing row 0 puts that payer into the m_Editor property grid; the cast
                // requires the selected object to be a PayerInfo.
                Assert.Equal("2001", ((PayerInfo)MainWindowTests.Part<PropertyGrid>(payers, "m_Editor").SelectedObject).Account);
            }
        }

        [Fact]
        public void APayeeFileMappedOnTheMappingScreenIsImportedIntoThePayees()
        {
            Start();
            var M = MultiLanguageConvertHelper.Instance;
            string sample = Path.Combine(dir, "payees.csv");
            // The sample has a header line and two rows, and the first row's bank column is empty
            // (trailing comma). Encoding.UTF8 makes WriteAllLines begin the file with a byte order
            // mark.
            File.WriteAllLines(sample, new[] { "编号,账号,户名,开户行", "001,6222021234567890,张三,", "002,6212340000000001,李四,某某商业银行上海分行" }, Encoding.UTF8);
            using (var frm = Program.CreateMainWindow())
            {
                frm.Show();
                var mapping = (MappingArea)Choose(frm, "批量转换设置");
                var functions = MainWindowTests.Part<ComboBox>(mapping, "cmbFunction");
                // The function is chosen by its item text; it is the same list entry whose payees
                // are imported below.
                functions.SelectedIndex = functions.Items.IndexOf("境内人民币收款人");
                // The separator must match the commas in the sample, or its header would not split
                // into the four columns mapped next.
                MainWindowTests.Part<TextBox>(mapping, "tbSeparator").Text = ",";
                mapping.LoadSampleFile(sample);
                // Each pair joins a payee field caption from the language helper to a header
                // column of the loaded sample, so the sample must be loaded first.
                MainWindowTests.MapColumns(mapping, Tuple.Create(M.Settings_PayeeMsg_Payee_SerialNo, "编号"), Tuple.Create(M.Settings_PayeeMsg_Payee_Account, "账号"), Tuple.Create(M.Settings_PayeeMsg_Payee_Name, "户名"), Tuple.Create(M.Settings_PayeeMsg_Payee_OpenBankName, "开户行"));
                // The mapping must be stored before the import, which reads the file through it.
                MainWindowTests.Part<Button>(mapping, "btnSave").PerformClick();

                SettingsAreaDirectory payees = ((SettingsArea)Choose(frm, "境内人民币收款人")).Directories.Single();
                // An empty message is the expected result; both rows come in, including the one
                // with no bank name.
                Assert.Equal(string.Empty, payees.ImportCustomerFile(sample));
                Assert.Equal(new[] { "张三", "李四" }, SystemSettings.Instance.PayeeList.Select(p => p.Name));
            }
        }

        [Fact]
        public void PayerDirectoryOverwritesAResubmittedPayerAndDeletesByAccount()
        {
            Start();
            SettingsAreaDirectory payers = new SettingsArea(FunctionInSettingType.PayerMg).Directories.Single();
            payers.Add(new PayerInfo { Account = "2001", Name = "甲公司", ServiceList = AppliableFunctionType.TransferWithCorp });
            payers.Add(new PayerInfo { Account = "2001", Name = "甲公司", ServiceList = AppliableFunctionType.TransferWithIndiv });
            // A second submit with account 2001 replaces the stored payer: one entry remains,
            // holding the later ServiceList.
            Assert.Equal(AppliableFunctionType.TransferWithIndiv, SystemSettings.Instance.PayerList.Single().ServiceList);

            payers.Add(new PayerInfo { Account = "2002", Name = "乙公司" });
            // Trace: [2001, 2002] becomes [2001, 2003] after editing index 1, then [2003] after
            // deleting index 0.
            payers.Edit(1, new PayerInfo { Account = "2003", Name = "丙公司" });
            payers.Delete(0);
            Assert.Equal(new[] { "2003" }, SystemSettings.Instance.PayerList.Select(p => p.Account));
        }

        [Fact]
        public void ARemarkIsKeptOnceAndDeleted()
        {
            Start();
            SettingsArea area = new SettingsArea(FunctionInSettingType.AddtionMg);
            area.AddNotice(AppliableFunctionType.TransferWithCorp, "货款");
            area.AddNotice(AppliableFunctionType.TransferWithCorp, "货款");
            // Remarks are kept per function type, and the repeated content is stored once.
            Assert.Equal(new[] { "货款" }, SystemSettings.Instance.Notices[AppliableFunctionType.TransferWithCorp].Select(n => n.Content));

            area.DeleteNotice(AppliableFunctionType.TransferWithCorp, "货款");
            // The check is only that no remark with this content is left, so an emptied slot may
            // remain.
            Assert.DoesNotContain(SystemSettings.Instance.Notices[AppliableFunctionType.TransferWithCorp], n => n.Content == "货款");
        }

        [Fact]
        public void AFunctionIsHiddenThenShownAndTheMenuFollows()
        {
            Start();
            SettingsArea area = new SettingsArea(FunctionInSettingType.FunctionSetting);
            // These are the functions currently shown, leaving out _Empty; submitting this list
            // unchanged shows everything again.
            var shown = EnumListHelper<AppliableFunctionType>.GetList().Where(a => a != AppliableFunctionType._Empty && SettingsArea.IsFunctionShown(a)).ToList();
            int moves = 0;
            EventHandler<MoveMenuEventArgs> onMove = (s, e) => moves++;
            // Counts menu-move events raised through the shared CommandCenter; the finally block
            // unhooks the handler so later tests are not counted.
            CommandCenter.Instance.OnMoveMenuEventHandler += onMove;
            try
            {
                // Submitting every shown function but TransferWithIndiv hides that one only.
                area.SubmitFunctions(shown.Where(a => a != AppliableFunctionType.TransferWithIndiv));
                Assert.False(SettingsArea.IsFunctionShown(AppliableFunctionType.TransferWithIndiv));
                Assert.True(SettingsArea.IsFunctionShown(AppliableFunctionType.TransferWithCorp));

                area.SubmitFunctions(shown);
                Assert.True(SettingsArea.IsFunctionShown(AppliableFunctionType.TransferWithIndiv));
                // Two submits, each changing one function's visibility, give two menu moves in
                // all.
                Assert.Equal(2, moves);
            }
            finally
            {
                CommandCenter.Instance.OnMoveMenuEventHandler -= onMove;
            }
        }

        [Fact]
        public void AnExportPasswordIsReadBackAfterANewStart()
        {
            Start();
            // The password and the match flag are stored for TransferOverCountry only.
            new SettingsArea(FunctionInSettingType.FilePwd).SubmitPassword(AppliableFunctionType.TransferOverCountry, true, "Pwd#2024");
            // Writes the settings into Data so the next start can read them.
            CommonInformations.Instance.SaveLocationData();

            // Keeps Data this time and resets the settings, so the asserted values can only come
            // from the saved file.
            Start(emptyData: false);
            Assert.True(SystemSettings.Instance.IsMatchPassword4TransferOverCountry);
            Assert.Equal("Pwd#2024", SystemSettings.Instance.TransferOverCountryPassword);
            // A password set for one function leaves another function's flag false.
            Assert.False(SystemSettings.Instance.IsMatchPassword4ShortProxyOut);
        }

        [Theory]
        [InlineData("GBK")]
        [InlineData("utf-16")]
        [InlineData("utf-16BE")]
        public void AStatementFileIsConvertedAndSaved(string encoding)
        {
            Start();
            // The converted file keeps the source's encoding; UTF-16 sources carry their byte order mark.
            Encoding code = Encoding.GetEncoding(encoding);
            // Six lines passed through, a 38-column header, then details whose column 13 is the
            // signed amount.
            string[] header = Enumerable.Range(0, 38).Select(i => "c" + i).ToArray();
            // Every one of the 38 cells is quoted; cell 13 holds the amount and cell i otherwise
            // holds "d" + i.
            string Detail(string amount) => string.Join(",", Enumerable.Range(0, 38).Select(i => "\"" + (i == 13 ? amount : "d" + i) + "\""));
            string source = Path.Combine(dir, "statement.csv");
            // Six info lines, the header and two detail rows (a negative and a positive amount),
            // all written in the encoding under test.
            File.WriteAllLines(source, Enumerable.Range(1, 6).Select(i => "info" + i)
                .Concat(new[] { string.Join(",", header), Detail("-150.00"), Detail("200.00") }), code);

            SettingsArea area = new SettingsArea(FunctionInSettingType.TodayTransferMg);
            // An empty message means the statement was converted.
            Assert.Equal(string.Empty, area.ConvertStatement(source));
            string target = Path.Combine(dir, "converted.csv");
            Assert.True(area.SaveStatement(target));

            // For GBK the preamble is empty, so this compares nothing. For utf-16 the file must
            // begin FF FE, and for utf-16BE it must begin FE FF.
            Assert.Equal(code.GetPreamble(), File.ReadAllBytes(target).Take(code.GetPreamble().Length));
            string[] lines = File.ReadAllLines(target, code);
            // The line count stays 9: six info lines, the header and two details.
            Assert.Equal(9, lines.Length);
            // The header gets two columns appended, one for debit and one for credit.
            Assert.EndsWith("借方发生额[ Debit Amount ],贷方发生额[ Credit Amount ]", lines[6]);
            // A negative amount goes, sign and quotes kept, into the debit column, and the credit
            // column after it is left empty.
            Assert.EndsWith("\"d37\",\"-150.00\",", lines[7]);
            // A positive amount leaves the debit column empty and fills the credit column.
            Assert.EndsWith("\"d37\",,\"200.00\"", lines[8]);
            Assert.DoesNotContain("\"d13\"", lines[7]);
        }

        [Theory]
        [InlineData(".csv", ",", "\"")]
        [InlineData(".txt", "|", "")]
        public void AStatementRowWithEmptyFirstAndLastColumnsKeepsEveryColumn(string ext, string sep, string quote)
        {
            Start();
            // Builds one 38-cell row joined with this case's separator.
            string Row(Func<int, string> cell) => string.Join(sep, Enumerable.Range(0, 38).Select(cell));
            string source = Path.Combine(dir, "statement" + ext);
            // In the data row, cells 0 and 37 are empty (quoted empty for .csv, bare for .txt) and
            // cell 13 holds the amount.
            File.WriteAllLines(source, Enumerable.Range(1, 6).Select(i => "info" + i)
                .Concat(new[] { Row(i => "c" + i), Row(i => quote + (i == 0 || i == 37 ? "" : i == 13 ? "-150.00" : "d" + i) + quote) }), Encoding.Default);

            SettingsArea area = new SettingsArea(FunctionInSettingType.TodayTransferMg);
            Assert.Equal(string.Empty, area.ConvertStatement(source));
            string target = Path.Combine(dir, "converted" + ext);
            Assert.True(area.SaveStatement(target));

            // Row 7 is the data row after six info lines and the header. Splitting on the
            // separator is exact here because no cell contains it.
            string[] fields = File.ReadAllLines(target, Encoding.Default)[7].Split(sep[0]);
            // Trace: the 38 source columns lose the amount column (37 remain, 0 to 36), and debit
            // and credit are appended as 37 and 38, giving 39.
            Assert.Equal(39, fields.Length);
            // Fields 0 and 36 are the empty source cells 0 and 37, so the empty edge columns
            // survive. Field 37 holds the debit amount, and field 38 is the empty credit.
            Assert.Equal(new[] { quote + quote, quote + "d1" + quote, quote + quote, quote + "-150.00" + quote, "" }, new[] { fields[0], fields[1], fields[36], fields[37], fields[38] });
        }

        [Fact]
        public void ADirectoryIsExportedAndImportedBack()
        {
            Start();
            SettingsAreaDirectory accounts = new SettingsArea(FunctionInSettingType.ElecTicketRelateAccountMg).Directories.Single();
            // PersonType combines two flags; the round trip must keep both.
            accounts.Add(new ElecTicketRelationAccount { Account = "3001", Name = "丙公司", OpenBankName = "中国银行上海分行", OpenBankNo = "104290003033", PersonType = RelatePersonType.Payee | RelatePersonType.Guarantor, SerialNo = "7" });
            string file = Path.Combine(dir, "relation.txt");
            Assert.True(accounts.Export(file));
            // The list is emptied so that only the import can fill it again.
            accounts.Delete(0);
            Assert.Empty(SystemSettings.Instance.ElecTicketRelationAccountList);

            Assert.True(accounts.Import(file).Result);
            ElecTicketRelationAccount back = SystemSettings.Instance.ElecTicketRelationAccountList.Single();
            // The text fields are joined with "/" so one assertion compares all five.
            Assert.Equal("3001/丙公司/中国银行上海分行/104290003033/7", string.Join("/", back.Account, back.Name, back.OpenBankName, back.OpenBankNo, back.SerialNo));
            Assert.Equal(RelatePersonType.Payee | RelatePersonType.Guarantor, back.PersonType);
        }
    }
}
