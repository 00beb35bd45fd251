using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.MatchFile;
using QUARANIA.SysCoach;
using QUARANIA.Utilities;
using Xunit;

namespace QUARANIA.Tests
{
    public class ImportTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "imp-" + Guid.NewGuid().ToString("N"));
        static MultiLanguageConvertHelper M { get { return MultiLanguageConvertHelper.Instance; } }

        public ImportTests()
        {
            Directory.CreateDirectory(dir);
            SystemSettings.Instance.CurrentLanguage = UILang.CHS;
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // The mapping as the mapping screen stores it: keys a1..an in the order of the function's
        // labels; a mapped label names its own header cell, the others stay "".
        static MappingsRelationSettings Map(Dictionary<string, string> relation, string sep, string[] labels)
        {
            var mrs = new MappingsRelationSettings { SeperateChar = sep, MaxCountPerOperation = 100 };
            int i = 0;
            foreach (string label in relation.Keys)
                mrs.FieldsMappings.Add("a" + ++i, labels.Contains(label) ? label : "");
            return mrs;
        }

        static MappingsRelationSettings Map(AppliableFunctionType aft, string sep, params string[] labels)
        {
            return SystemSettings.Instance.BatchMappingSettings[aft] = Map(SystemInit.Instance.GetMappingRelation(aft).FieldsMappings, sep, labels);
        }

        // Writes the header (the labels) and the rows; numbers go to spreadsheets as number cells.
        string Write(string ext, string sep, string[] labels, params object[][] rows)
        {
            string path = Path.Combine(dir, "data" + ext);
            object[][] all = new[] { labels.Cast<object>().ToArray() }.Concat(rows).ToArray();
            if (ext == ".xlsx") Sheets.WriteXlsx(path, all);
            else if (ext == ".xls") Sheets.WriteXls(path, all);
            else File.WriteAllLines(path, all.Select(r => string.Join(sep, r.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)))), Encoding.UTF8);
            return path;
        }

        static List<object> Import(AppliableFunctionType aft, string file, MappingsRelationSettings mrs, BatchHeader batch = null)
        {
            return MatchFileDataHelper.Instance.GetFileData(aft, FunctionInSettingType.Empty, file, mrs, batch);
        }

        static string[] TransferLabels
        {
            get { return new[] { M.Transfer_Mappings_PayerAccount, M.Transfer_Mappings_PayeeAccount, M.Transfer_Mappings_PayeeName, M.Transfer_Mappings_Amount }; }
        }

        [Theory]
        [InlineData(".txt", "|")]
        [InlineData(".csv", ",")]
        [InlineData(".xls", "")]
        [InlineData(".xlsx", "")]
        public void ImportsEachKindOfSourceFile(string ext, string sep)
        {
            var mrs = Map(AppliableFunctionType.TransferWithCorp, sep, TransferLabels);
            string file = Write(ext, sep, TransferLabels,
                new object[] { "123456789012", 6222021234567890m, "张三", 1234.5m },
                new object[] { "123456789012", "622202", "李四", 10m });

            List<object> result = Import(AppliableFunctionType.TransferWithCorp, file, mrs);

            Assert.Equal("", result[0]);
            var rows = (List<TransferAccount>)result[1];
            Assert.Equal(new[] { "6222021234567890", "张三", "1234.5", "622202", "李四" },
                new[] { rows[0].PayeeAccount, rows[0].PayeeName, rows[0].PayAmount, rows[1].PayeeAccount, rows[1].PayeeName });
        }

        [Fact]
        public void BatchFunctionKeepsTheCallersHeader()
        {
            string[] labels = { M.AgentExpressOut_Mappings_PayeeAccount, M.AgentExpressOut_Mappings_PayeeName, M.AgentExpressOut_Mappings_Amount, M.AgentExpressOut_Mappings_PayeeOpenBankNoOrCNAPSNo };
            var mrs = Map(AppliableFunctionType.AgentExpressOut, ",", labels);
            var batch = new BatchHeader { BankType = AgentTransferBankType.Raltavio };

            List<object> result = Import(AppliableFunctionType.AgentExpressOut, Write(".csv", ",", labels, new object[] { "6222021234567890", "张三", "100.00", "11" }), mrs, batch);

            Assert.Equal("", result[0]);
            var data = (List<object>)result[1];
            Assert.Same(batch, data[0]);
            AgentExpress row = Assert.Single((List<AgentExpress>)data[1]);
            Assert.Equal(ChinaProvinceType.B11, row.Province);
            Assert.Equal("张三", row.AccountName);
        }

        [Fact]
        public void AgentExpressOut4BarSplitsOwnAndOtherBankRows()
        {
            string[] labels = { M.AgentExpressOut_Mappings_PayeeAccount, M.AgentExpressOut_Mappings_PayeeName, M.AgentExpressOut_Mappings_Amount, M.AgentExpressOut_Mappings_PayeeOpenBankName };
            var mrs = Map(AppliableFunctionType.AgentExpressOut4Bar, ",", labels);
            string ownBank = EnumNameHelper<AgentTransferBankType>.GetEnumDescription(AgentTransferBankType.Raltavio) + "北京分行";
            string file = Write(".csv", ",", labels,
                new object[] { "6222021234567890", "张三", "100.00", ownBank },
                new object[] { "6212340000000001", "李四", "200.00", "某某商业银行上海分行" });

            List<object> result = Import(AppliableFunctionType.AgentExpressOut4Bar, file, mrs, new BatchHeader { Payer = new PayerInfo { Account = "123456789012" } });

            Assert.Equal("", result[0]);
            var groups = ((List<object>)result[1]).Cast<List<object>>().ToList();
            Assert.Equal(new[] { AgentTransferBankType.Raltavio, AgentTransferBankType.Other }, groups.Select(g => ((BatchHeader)g[0]).BankType).ToArray());
            Assert.Equal("123456789012", ((BatchHeader)groups[1][0]).Payer.Account);
            AgentExpress own = Assert.Single((List<AgentExpress>)groups[0][1]);
            AgentExpress other = Assert.Single((List<AgentExpress>)groups[1][1]);
            Assert.Equal(new object[] { "张三", ChinaProvinceType.B11, "李四" }, new object[] { own.AccountName, own.Province, other.AccountName });
        }

        [Fact]
        public void NoFunctionChosenAsksForOne()
        {
            List<object> result = MatchFileDataHelper.Instance.GetFileData(AppliableFunctionType._Empty, FunctionInSettingType.Empty, Path.Combine(dir, "x.csv"), new MappingsRelationSettings(), null);

            Assert.Equal(new object[] { M.Information_Select_BusinessType, null }, result);
        }

        [Fact]
        public void MappedColumnMissingFromTheHeaderFails()
        {
            var mrs = Map(AppliableFunctionType.TransferWithCorp, ",", TransferLabels);
            string file = Write(".csv", ",", TransferLabels.Take(3).ToArray(), new object[] { "123456789012", "622202", "张三" });

            Assert.Equal(new object[] { M.Information_DataFieldMissing_OpenFile_Fail, null }, Import(AppliableFunctionType.TransferWithCorp, file, mrs));
        }

        [Fact]
        public void FileWithoutDataRowsFails()
        {
            var mrs = Map(AppliableFunctionType.TransferWithCorp, ",", TransferLabels);

            Assert.Equal(new object[] { M.DesignMain_Has_NoData_ChangeFile, null }, Import(AppliableFunctionType.TransferWithCorp, Write(".csv", ",", TransferLabels), mrs));
        }

        [Fact]
        public void RowFailingItsCheckIsNamedByRowAndField()
        {
            var mrs = Map(AppliableFunctionType.TransferWithCorp, ",", TransferLabels);
            string file = Write(".csv", ",", TransferLabels,
                new object[] { "123456789012", "622202", "张三", "10.00" },
                new object[] { "123456789012", "622203", "李四", "abc" });

            List<object> result = Import(AppliableFunctionType.TransferWithCorp, file, mrs);

            Assert.Equal(string.Format(M.Information_Field_InvalidData_InRow, 2, M.Transfer_Mappings_Amount), result[0]);
        }

        [Fact]
        public void PayeeListImportsRowsWithAnOpenBankName()
        {
            string[] labels = { M.Settings_PayeeMsg_Payee_SerialNo, M.Settings_PayeeMsg_Payee_Account, M.Settings_PayeeMsg_Payee_Name, M.Settings_PayeeMsg_Payee_OpenBankName };
            var mrs = SystemSettings.Instance.BatchSettingsMappingSettings[FunctionInSettingType.PayeeMg] =
                Map(SystemInit.Instance.GetMappingRelation(FunctionInSettingType.PayeeMg).FieldsMappings, ",", labels);
            string file = Write(".csv", ",", labels,
                new object[] { "001", "6222021234567890", "张三", "" },
                new object[] { "002", "6212340000000001", "李四", "某某商业银行上海分行" });

            List<object> result = MatchFileDataHelper.Instance.GetFileData(AppliableFunctionType._Empty, FunctionInSettingType.PayeeMg, file, mrs, null);

            Assert.Equal("", result[0]);
            var payees = (List<PayeeInfo>)result[1];
            Assert.Equal(new[] { "张三", "李四", "某某商业银行上海分行" }, new[] { payees[0].Name, payees[1].Name, payees[1].OpenBankName });
            Assert.Equal(AccountBankType.RaltavioAccount, payees[0].BankType);
        }

        [Fact]
        public void VirtualAccountPayeeAccountInExponentFormIsWrittenOut()
        {
            string[] labels = { M.Virtual_AccountOut, M.Virtual_NameOut, M.Virtual_AccountIn, M.Virtual_NameIn, M.Virtual_Amount };
            var mrs = Map(AppliableFunctionType.VirtualAccountTransfer, ",", labels);
            string file = Write(".csv", ",", labels, new object[] { "123456789012", "甲公司", "6.22202123456789E+15", "乙公司", "100.00" });

            List<object> result = Import(AppliableFunctionType.VirtualAccountTransfer, file, mrs);

            Assert.Equal("", result[0]);
            VirtualAccount row = Assert.Single((List<VirtualAccount>)result[1]);
            Assert.Equal(new[] { "6222021234567890", "乙公司" }, new[] { row.AccountIn, row.NameIn });
        }

        [Fact]
        public void OverseasRemittanceRowWithAnUnreadableFieldKeepsTheRowsAfterIt()
        {
            string[] labels = { M.UnitivePaymentFC_PayerAccount, M.UnitivePaymentFC_PayeeAccount, M.UnitivePaymentFC_PayeeName, M.UnitivePaymentFC_Amount, M.UnitivePaymentFC_PayeeAccountType };
            var mrs = Map(AppliableFunctionType.UnitivePaymentFC, ",", labels);
            string file = Write(".csv", ",", labels,
                new object[] { "123456789012", "P1", "JOHN", "100.00", "1" },
                new object[] { "123456789012", "P2", "MARY", "200.00", "A" },
                new object[] { "123456789012", "P3", "ANNA", "300.00", "1" });

            var rows = (List<UnitivePaymentForeignMoney>)Import(AppliableFunctionType.UnitivePaymentFC, file, mrs)[1];

            Assert.Equal(new[] { "JOHN", "MARY", "ANNA" }, rows.Select(r => r.PayeeName));
            Assert.Equal(rows[0].PayeeAccountType, rows[2].PayeeAccountType);
        }

        static class Sheets
        {
            // A minimal .xlsx: a zip of five XML parts; text as inline strings, numbers as number cells.
            public static void WriteXlsx(string path, object[][] rows)
            {
                const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main", rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
                string cells = string.Concat(rows.Select((r, i) => "<row r=\"" + (i + 1) + "\">" + string.Concat(r.Select((v, j) =>
                    v is string ? "<c r=\"" + (char)('A' + j) + (i + 1) + "\" t=\"inlineStr\"><is><t>" + SecurityElement.Escape((string)v) + "</t></is></c>"
                                : "<c r=\"" + (char)('A' + j) + (i + 1) + "\"><v>" + Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) + "</v></c>")) + "</row>"));
                var parts = new Dictionary<string, string> {
                    { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                    { "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                    { "xl/workbook.xml", "<workbook xmlns=\"" + main + "\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                    { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                    { "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + main + "\"><sheetData>" + cells + "</sheetData></worksheet>" } };
                using (ZipOutputStream zip = new ZipOutputStream(File.Create(path)) { UseZip64 = UseZip64.Off })
                    foreach (var p in parts)
                    {
                        byte[] b = Encoding.UTF8.GetBytes(p.Value);
                        zip.PutNextEntry(new ZipEntry(p.Key));
                        zip.Write(b, 0, b.Length);
                    }
            }

            // A minimal .xls: a BIFF8 workbook stream (one sheet of LABEL/NUMBER cells) in a compound file;
            // the stream is padded to 4096 bytes so that it needs no mini stream.
            public static void WriteXls(string path, object[][] rows)
            {
                var sheet = new MemoryStream();
                Rec(sheet, 0x0809, U16(0x0600), U16(0x0010), new byte[12]);
                for (int i = 0; i < rows.Length; i++)
                    for (int j = 0; j < rows[i].Length; j++)
                        if (rows[i][j] is string)
                            Rec(sheet, 0x0204, U16(i), U16(j), U16(0), U16(((string)rows[i][j]).Length), new byte[] { 1 }, Encoding.Unicode.GetBytes((string)rows[i][j]));
                        else
                            Rec(sheet, 0x0203, U16(i), U16(j), U16(0), BitConverter.GetBytes(Convert.ToDouble(rows[i][j])));
                Rec(sheet, 0x000A);
                var book = new MemoryStream();
                Rec(book, 0x0809, U16(0x0600), U16(0x0005), new byte[12]);
                int globalsLength = 20 + 4 + 14 + 4;   // BOF + BOUNDSHEET + EOF
                Rec(book, 0x0085, BitConverter.GetBytes(globalsLength), U16(0), new byte[] { 6, 0 }, Encoding.ASCII.GetBytes("Sheet1"));
                Rec(book, 0x000A);
                sheet.WriteTo(book);
                book.SetLength(Math.Max(4096, (book.Length + 511) / 512 * 512));
                int n = (int)book.Length / 512;
                var file = new MemoryStream();
                var header = new MemoryStream();
                Cat(header, new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 }, new byte[16], U16(0x3E), U16(3), U16(0xFFFE), U16(9), U16(6), new byte[6],
                    BitConverter.GetBytes(0), BitConverter.GetBytes(1), BitConverter.GetBytes(1), BitConverter.GetBytes(0), BitConverter.GetBytes(4096),
                    BitConverter.GetBytes(-2), BitConverter.GetBytes(0), BitConverter.GetBytes(-2), BitConverter.GetBytes(0), BitConverter.GetBytes(0));
                while (header.Length < 512) Cat(header, BitConverter.GetBytes(-1));
                header.WriteTo(file);
                var fat = new MemoryStream();   // sector 0 = FAT, 1 = directory, 2.. = workbook stream
                Cat(fat, BitConverter.GetBytes(-3), BitConverter.GetBytes(-2));
                for (int s = 2; s < n + 2; s++) Cat(fat, BitConverter.GetBytes(s == n + 1 ? -2 : s + 1));
                while (fat.Length < 512) Cat(fat, BitConverter.GetBytes(-1));
                fat.WriteTo(file);
                Cat(file, Dir("Root Entry", 5, -2, 0), Dir("Workbook", 2, 2, (int)book.Length), Dir("", 0, 0, 0), Dir("", 0, 0, 0));
                book.WriteTo(file);
                File.WriteAllBytes(path, file.ToArray());
            }

            static byte[] Dir(string name, byte type, int start, int size)
            {
                var d = new MemoryStream();
                byte[] n = Encoding.Unicode.GetBytes(name + (name.Length > 0 ? "\0" : ""));
                Cat(d, n, new byte[64 - n.Length], U16(n.Length), new byte[] { type, 1 }, BitConverter.GetBytes(-1), BitConverter.GetBytes(-1), BitConverter.GetBytes(type == 5 ? 1 : -1),
                    new byte[16 + 4 + 16], BitConverter.GetBytes(start), BitConverter.GetBytes(size), new byte[4]);
                return d.ToArray();
            }

            static void Rec(Stream s, int id, params byte[][] data)
            {
                Cat(s, U16(id), U16(data.Sum(b => b.Length)));
                Cat(s, data);
            }

            static void Cat(Stream s, params byte[][] data)
            {
                foreach (byte[] b in data) s.Write(b, 0, b.Length);
            }

            static byte[] U16(int v) { return BitConverter.GetBytes((ushort)v); }
        }
    }
}
