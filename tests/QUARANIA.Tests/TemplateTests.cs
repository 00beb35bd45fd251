using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.MatchFile;
using QUARANIA.SysCoach;
using QUARANIA.TemplateHelper;
using Xunit;

namespace QUARANIA.Tests
{
    public class TemplateTests
    {
        const int Cap = 3;
        const string Day = "2024/01/05";
        static string Num(string v) { return DataConvertHelper.Instance.FormatNum(v); }
        static string Cash(string v) { return DataConvertHelper.Instance.FormatCash(v, false); }

        public TemplateTests()
        {
            SystemSettings.Instance.RALTAVIOSeparator = "|";
            SystemSettings.Instance.CustomerInfo = new CustomerInfo() { Group = "G", Code = "001" };
        }

        /// <summary>Records of function aft, numbered i (used where a row must be told apart).</summary>
        static object Record(AppliableFunctionType aft, int i)
        {
            switch (aft)
            {
                case AppliableFunctionType.TransferWithCorp:
                    return new TransferAccount { CustomerRef = "R" + i, PayerAccount = "6222000011112222", PayeeAccount = "62220000" + i, PayeeOpenBank = "某银行北京分行", PayeeName = "张三", PayeeAddress = "北京", PayAmount = Num("1234.56"), PayFeeNo = "F1", PayDatetime = Day, Addition = "货款", TChanel = TransferChanelType.Express, Email = "a@b.cn", AccountBankType = AccountBankType.OtherBankAccount, CNAPSNo = "102100099996" };
                case AppliableFunctionType.TransferOverBankIn:
                    return new TransferAccount { CustomerRef = "R" + i, PayerName = "甲公司", PayerAccount = "6222000011112222", PayeeName = "李四", PayeeAccount = "62220000" + i, PayeeOpenBank = "某银行", PayAmount = Num("88"), PayProtecolNo = "P9", BusinessType = BusinessType.EnergyFee, PayFeeNo = "F2", Addition = "电费", PayDatetime = Day };
                case AppliableFunctionType.TransferOverBankOut:
                    return new TransferAccount { CustomerRef = "R" + i, PayerAccount = "6222000011112222", PayeeAccount = "62220000" + i, PayeeOpenBank = "他行", PayeeName = "王五", PayAmount = Num("10.5"), PayFeeNo = "F3", PayDatetime = Day, Addition = "还款", TChanel = TransferChanelType.Normal, Email = "c@d.cn", PayBankNo = "105100000017" };
                case AppliableFunctionType.ElecTicketRemit:
                    return new ElecTicketRemit { TicketType = ElecTicketType.AC01, Amount = Num("5000"), RemitDate = Day, EndDate = "2024/07/05", RemitAccount = "62220000" + i, ExchangeName = "承兑人", ExchangeAccount = "1", ExchangeOpenBankName = "承兑行", ExchangeOpenBankNo = "2", PayeeName = "收款人", PayeeAccount = "3", PayeeOpenBankName = "收款行", PayeeOpenBankNo = "4", CanChange = CanChangeType.EM00, AutoTipExchange = true, Note = "备注" };
                case AppliableFunctionType.ElecTicketTipExchange:
                    return new ElecTicketAutoTipExchange { RemitAccount = "62220000" + i, ElecTicketSerialNo = "S1", ExchangeName = "承兑人", ExchangeAccount = "1", ExchangeOpenBankName = "承兑行", ExchangeOpenBankNo = "2", BillSerialNo = "B1", ContractNo = "C1", Note = "备注" };
                case AppliableFunctionType.ElecTicketBackNote:
                    return new ElecTicketBackNote { RemitAccount = "62220000" + i, ElecTicketSerialNo = "S1", BackNotedName = "被背书人", BackNotedAccount = "1", BackNotedOpenBankName = "开户行", BackNotedOpenBankNo = "2", Note = "备注" };
                case AppliableFunctionType.ElecTicketPayMoney:
                    return new ElecTicketPayMoney { RemitAccount = "62220000" + i, ElecTicketSerialNo = "S1", PayMoneyType = MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_Buyout, ProtocolMoneyType = ProtocolMoneyType.NegotiatedInterestPayment, ProtocolMoneyPercent = 0.5, ClearType = ClearMoneyType.SM00, PayMoneyDate = Day, PayMoneyPercent = 0.25, PayMoneyAccount = "1", PayMoneyOpenBankName = "行", PayMoneyOpenBankNo = "2", StickOnName = "贴入人", StickOnAccount = "3", StickOnOpenBankName = "贴入行", StickOnOpenBankNo = "4", BillSerialNo = "B", ContractNo = "C", Note = "备注" };
                case AppliableFunctionType.InitiativeAllot:
                    return new InitiativeAllot { AccountOut = "62220000" + i, NameOut = "甲", AccountIn = "2", NameIn = "乙", CashType = CashType.CNY, Amount = "100.5", Addition = "调拨" };
                case AppliableFunctionType.AgentExpressOut:
                    return new AgentExpress { BankNo = "102100099996", Amount = "100.00", AccountNo = "62220000" + i, AccountName = "赵六", CertifyPaperType = AgentExpressCertifyPaperType.IDCard, CertifyPaperNo = "110101", UsageType = AgentExpressFunctionType.EV };
                case AppliableFunctionType.AgentNormalOut:
                    return new AgentNormal { BankNo = "102", BankName = "某行", Amount = "20.00", AccountNo = "62220000" + i, AccountName = "孙七", CertifyPaperType = AgentNormalCertifyPaperType.IDCard, CertifyPaperNo = "110101", UseType = AgentNormalFunctionType.A11 };
                case AppliableFunctionType.UnitivePaymentRMB:
                    return new UnitivePaymentRMB { PayerAccount = "62220000" + i, PayerName = "甲", PayeeAccount = "2", PayeeName = "乙", BankType = AccountBankType.RaltavioAccount, PayeeCNAPS = "104", PayeeOpenBankName = "行", NominalPayerAccount = "3", NominalPayerName = "丙", Amount = Num("88.8"), Purpose = "缴款", UnitivePaymentType = UnitivePaymentType.Order, OrderPayDate = Day, CustomerBusinissNo = "N1", TransferChanelType = TransferChanelType.Express, IsTipPayee = true, TipPayeePhone = "139" };
                case AppliableFunctionType.UnitivePaymentFC:
                    return new UnitivePaymentForeignMoney { PayerAccount = "62220000" + i, PayerName = "甲", NominalPayerName = "丙", NominalPayerAccount = "3", CashType = CashType.USD, PayeeAccount = "2", PayeeName = "乙", PayeeOpenBankName = "境外行", OrgCode = "O1", OpenBankAddress = "地址", PayeeOpenBankSwiftCode = "BKCHUS33", CorrespondentBankName = "中间行", CorrespondentBankSwiftCode = "SW2", CorrespondentBankAddress = "中间行地址", PayeeAccountInCorrespondentBank = "9", Amount = Num("1000.5"), Address = "汇款地址", CustomerBusinissNo = "N1", Purpose = "用途", OrderPayDate = Day, Addtion = "附言", CodeofCountry = "840", IsImportCancelAfterVerificationType = IsImportCancelAfterVerificationType.Y, UnitivePaymentType = PayFeeType.A, PaymentNature = PaymentPropertyType.Other, TransactionCode1 = "121010", TransactionCode2 = "2", IPPSMoneyTypeAmount1 = "USD1", IPPSMoneyTypeAmount2 = "USD2", TransactionAddtion1 = "T1", TransactionAddtion2 = "T2", IsPayOffLine = true, ContractNo = "C", InvoiceNo = "I", BatchNoOrTNoOrSerialNo = "S", ApplicantName = "申请人", Contactnumber = "010", SendPriority = TransferChanelType.Express, realPayAddress = "收款人地址", PaymentCountryOrArea = Transfer2CountryType.US, PayeeAccountType = OverCountryPayeeAccountType.ForeignAccount, FCPayeeAccountType = UnitiveFCPayeeAccountType.A };
                case AppliableFunctionType.VirtualAccountTransfer:
                    return new VirtualAccount { AccountOut = "62220000" + i, NameOut = "甲", AccountIn = "2", NameIn = "乙", CashType = CashType.CNY, Amount = "300", Purpose = "结转", CustomerBusinissNo = "N1" };
                case AppliableFunctionType.PreproccessTransfer:
                    return new PreproccessTransfer { PreproccessName = "预处理", PreproccessAccount = "62220000" + i, CashType = CashType.CNY, PreproccessAmount = Num("1000"), MainAccount = "1", TradeSerialNo = "T1", BatchTradeSerialNo = "B1", InvolvedName = "关联人", InvolvedAccount = "2", TradeDate = Day, Content = "用途", VirtualAccount = "3", Amount = Num("50") };
                case AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser:
                    return new SpplyFinancingPayOrReceipt { BillSerialNo = "B" + i, CustomerNo = "C1", CustomerName = "客户", CashType = CashType.USD, PayAmountForThisTime = Num("20.5") };
                case AppliableFunctionType.TransferOverCountry4Bar:
                    return new TransferGlobal { PaymentType = "电汇", SendPriority = TransferChanelType.Express, PaymentCashType = CashType.USD, SpotAccount = "62220000" + i, SpotAmount = Cash("1000"), RemitAmount = Cash("1000"), PayFeeAccount = "62220000" + i, OrgCode = "O1", RemitName = "某公司", RemitAddress = "北京", PayeeAccount = "P1", PayeeName = "收款人", PayeeAddress = "纽约", PayeeCodeofCountry = "USA", PayeeNameofCountry = "美国", PayeeOpenBankName = "境外行", PayeeOpenBankSwiftCode = "BKCHUS33XXX", PayeeOpenBankAddress = "行址", CorrespondentBankName = "代理行", CorrespondentBankSwiftCode = "CHASUS33", CorrespondentBankAddress = "代理行址", PayeeAccountInCorrespondentBank = "9", RemitNote = "货款", AssumeFeeType = AssumeFeeType.SHA, PayFeeType = PayFeeType.A, DealSerialNoF = "D1", AmountF = Cash("1"), DealNoteF = "N1", DealSerialNoS = "D2", AmountS = Cash("2"), DealNoteS = "N2", IsPayOffLine = true, ContactNo = "C", BillSerialNo = "B", BatchNoOrTNoOrSerialNo = "S", ProposerName = "申请人", Telephone = "010" };
                case AppliableFunctionType.TransferForeignMoney4Bar:
                    return new TransferGlobal { PaymentType = "电汇", SendPriority = TransferChanelType.Normal, PaymentCashType = CashType.HKD, SpotAccount = "62220000" + i, SpotAmount = Cash("500"), RemitAmount = Cash("500"), PayFeeAccount = "62220000" + i, OrgCode = "O1", RemitAddress = "北京", CustomerRef = "R1", PayeeAccount = "P1", PayeeName = "收款人", PayeeAddress = "上海", PayeeCodeofCountry = "CHN", PayeeNameofCountry = "中国", PayeeOpenBankName = "本行上海分行", PayeeOpenBankType = AccountBankType.RaltavioAccount, RemitNote = "货款", AssumeFeeType = AssumeFeeType.OUR, PayFeeType = PayFeeType.P, PaymentPropertyType = PaymentPropertyType.Other, IsPayOffLine = false, Province = ChinaProvinceType.B31, CertifyPaperType = AgentExpressCertifyPaperType.IDCard, CertifyPaperNo = "310101", AgentFunctionType_Express = AgentExpressFunctionType.EV, Bar_Addition = "附言", BarBusinessType = BarBusinessType.BBT01, BarApplyFlagType = BarApplyFlagType.N };
                case AppliableFunctionType.AgentExpressOut4Bar:
                    return new AgentExpress { Amount = "100.00", AccountName = "赵六", AccountNo = "62220000" + i, BankName = "他行", BankNo = "102100099996", CertifyPaperType = AgentExpressCertifyPaperType.IDCard, CertifyPaperNo = "110101", UsageType = AgentExpressFunctionType.EV, Bar_Addition = "附言" };
            }
            throw new ArgumentException(aft.ToString());
        }

        static BatchHeader Header(AppliableFunctionType aft)
        {
            var h = new BatchHeader() { ProtecolNo = "P01", TransferDatetime = new DateTime(2024, 1, 5) };
            if (aft == AppliableFunctionType.AgentExpressOut || aft == AppliableFunctionType.AgentExpressOut4Bar)
            {
                h = new BatchHeader() { ProtecolNo = "P01", BankType = AgentTransferBankType.Other, UseType = "EV", AgentFunctionType_Express = AgentExpressFunctionType.EV, TransferDatetime = new DateTime(2024, 1, 5) };
                h.Payer.Account = "6222000011112222";
            }
            if (aft == AppliableFunctionType.AgentNormalOut)
            {
                h = new BatchHeader() { ProtecolNo = "P01", BankNo = "102", CardType = AgentCardType.MemoryCard, UseType = "1", TransferDatetime = new DateTime(2024, 1, 5), Addtion = "工资" };
                h.Payer.Account = "6222000011112222";
            }
            return h;
        }

        /// <summary>The list as SaveDataToTXT takes it for aft, and the records in it.</summary>
        static object SaveList(AppliableFunctionType aft, int count, out IList records, out BatchHeader header)
        {
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(Record(aft, 0).GetType()));
            for (int i = 0; i < count; i++) list.Add(Record(aft, i));
            records = list;
            header = Header(aft);
            switch (aft)
            {
                case AppliableFunctionType.AgentExpressOut:
                case AppliableFunctionType.AgentNormalOut:
                case AppliableFunctionType.InitiativeAllot:
                    return new List<object>() { header, list };
                case AppliableFunctionType.TransferForeignMoney4Bar:
                    return new List<object>() { list };
                case AppliableFunctionType.AgentExpressOut4Bar:
                    return new List<object>() { new List<object>() { header, list } };
            }
            return list;
        }

        static string Extension(AppliableFunctionType aft)
        {
            if (aft == AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser) return ".dif";
            return aft.ToString().EndsWith("4Bar") ? ".DAT" : ".txt";
        }

        /// <summary>Saves count records of aft as the program does, opens the file again, and returns what CommandCenter raised.</summary>
        static ResultData SaveAndOpen(AppliableFunctionType aft, int count, out IList records, out BatchHeader header, out object raised)
        {
            return Open(aft, OperatorCommandType.Open, Save(aft, count, out records, out header), out raised);
        }

        static string Save(AppliableFunctionType aft, int count, out IList records, out BatchHeader header)
        {
            SystemSettings.Instance.BatchMappingSettings[aft] = new MappingsRelationSettings() { MaxCountPerOperation = Cap };
            var path = Path.Combine(TestFolder.Create(), "G-" + (aft == AppliableFunctionType.TransferOverCountry4Bar ? "C6" : aft == AppliableFunctionType.AgentExpressOut4Bar ? "C2" : "C1") + "-20240105-001" + Extension(aft));
            Assert.True(MatchFileDataHelper.Instance.SaveDataToTXT(SaveList(aft, count, out records, out header), aft, path));
            return path;
        }

        static ResultData Open(AppliableFunctionType aft, OperatorCommandType command, string path, out object raised)
        {
            object got = null;
            var handlers = new List<Tuple<EventInfo, Delegate>>();
            foreach (var ev in typeof(CommandCenter).GetEvents())
            {
                var argsType = ev.EventHandlerType.GetGenericArguments()[0];
                var d = Delegate.CreateDelegate(ev.EventHandlerType, typeof(TemplateTests).GetMethod("Catch", BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(argsType));
                ev.AddEventHandler(CommandCenter.Instance, d);
                handlers.Add(Tuple.Create(ev, d));
            }
            s_caught = null;
            try { return BatchConsignDataTemplateHelper.Instance.LoadRALTAVIODocument(aft, command, path, true); }
            finally
            {
                got = s_caught;
                foreach (var h in handlers) h.Item1.RemoveEventHandler(CommandCenter.Instance, h.Item2);
                raised = got;
            }
        }

        [ThreadStatic] static object s_caught;
        static void Catch<T>(object sender, T e) { s_caught = e; }

        static IList RaisedRecords(object args)
        {
            return (IList)args.GetType().GetProperties().Select(p => p.GetValue(args)).First(v => v is IList && v.GetType().IsGenericType);
        }

        static BatchHeader RaisedHeader(object args)
        {
            return (BatchHeader)args.GetType().GetProperties().Select(p => p.GetValue(args)).FirstOrDefault(v => v is BatchHeader);
        }

        /// <summary>Every public property value of a record, for comparison.</summary>
        static string Dump(object o)
        {
            return string.Join("; ", o.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).OrderBy(p => p.Name).Select(p =>
            {
                try { return p.Name + "=" + p.GetValue(o); } catch (Exception e) { return p.Name + "!" + e.GetType().Name; }
            }));
        }

        [Theory]
        [InlineData(AppliableFunctionType.TransferWithCorp)]
        [InlineData(AppliableFunctionType.TransferOverBankIn)]
        [InlineData(AppliableFunctionType.TransferOverBankOut)]
        [InlineData(AppliableFunctionType.ElecTicketRemit)]
        [InlineData(AppliableFunctionType.ElecTicketTipExchange)]
        [InlineData(AppliableFunctionType.ElecTicketBackNote)]
        [InlineData(AppliableFunctionType.ElecTicketPayMoney)]
        [InlineData(AppliableFunctionType.InitiativeAllot)]
        [InlineData(AppliableFunctionType.AgentExpressOut)]
        [InlineData(AppliableFunctionType.AgentNormalOut)]
        [InlineData(AppliableFunctionType.UnitivePaymentRMB)]
        [InlineData(AppliableFunctionType.UnitivePaymentFC)]
        [InlineData(AppliableFunctionType.VirtualAccountTransfer)]
        [InlineData(AppliableFunctionType.PreproccessTransfer)]
        [InlineData(AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser)]
        [InlineData(AppliableFunctionType.TransferOverCountry4Bar)]
        [InlineData(AppliableFunctionType.TransferForeignMoney4Bar)]
        [InlineData(AppliableFunctionType.AgentExpressOut4Bar)]
        public void SavedFileOpensToTheSameRecords(AppliableFunctionType aft)
        {
            IList records; BatchHeader header; object raised;
            var rd = SaveAndOpen(aft, 2, out records, out header, out raised);

            Assert.True(rd.Result, rd.Message);
            Assert.Equal(records.Cast<object>().Select(Dump), RaisedRecords(raised).Cast<object>().Select(Dump));
            if (aft == AppliableFunctionType.InitiativeAllot || aft == AppliableFunctionType.AgentNormalOut || aft == AppliableFunctionType.AgentExpressOut4Bar)
            {
                var back = RaisedHeader(raised);
                if (aft == AppliableFunctionType.AgentExpressOut4Bar)
                {
                    // The BAR header carries the bank type (C2 file), payer account and usage only.
                    header = new BatchHeader() { BankType = AgentTransferBankType.Other, BusinessType = BatchBuesinessType.C2, UseType = "EV", AgentFunctionType_Express = AgentExpressFunctionType.EV, TransferDatetime = back.TransferDatetime };
                    header.Payer.Account = "6222000011112222";
                }
                Assert.Equal(Dump(header), Dump(back));
            }
        }

        [Theory]
        [InlineData(AppliableFunctionType.ElecTicketBackNote, 5, 4)]
        [InlineData(AppliableFunctionType.InitiativeAllot, 5, 4)]
        [InlineData(AppliableFunctionType.AgentExpressOut, 3, 3)]
        [InlineData(AppliableFunctionType.AgentExpressOut, 5, 4)]
        public void FileLongerThanTheLimitGivesOneExtraRecord(AppliableFunctionType aft, int rows, int expected)
        {
            IList records; BatchHeader header; object raised;
            SaveAndOpen(aft, rows, out records, out header, out raised);

            var back = RaisedRecords(raised).Cast<object>().Select(Dump).ToList();
            Assert.Equal(expected, back.Count);
            // Each record is its own row: the extra one is the first row past the limit.
            Assert.Equal(records.Cast<object>().Take(expected).Select(Dump), back);
        }

        [Theory]
        [InlineData(AppliableFunctionType.TransferWithCorp)]
        [InlineData(AppliableFunctionType.InitiativeAllot)]
        [InlineData(AppliableFunctionType.UnitivePaymentFC)]
        [InlineData(AppliableFunctionType.VirtualAccountTransfer)]
        [InlineData(AppliableFunctionType.PreproccessTransfer)]
        public void ErrorLogGivesRowNumbersAndReasons(AppliableFunctionType aft)
        {
            var path = Path.Combine(TestFolder.Create(), "log.csv");
            File.WriteAllLines(path, new[] { "\"序号\t\"账号\t\"原因\t\"", "\"2\t\"6222\t\"账号不存在\t\"", "\"5\t\"6223\t\"户名不符\t\"" }, Encoding.GetEncoding("GBK"));
            object raised;

            Assert.True(Open(aft, OperatorCommandType.ErrorData, path, out raised).Result);
            var back = RaisedRecords(raised).Cast<object>().Select(o => o.GetType().GetProperty("RowIndex").GetValue(o) + ":" + o.GetType().GetProperty("ErrorReason").GetValue(o));
            Assert.Equal(new[] { "2:账号不存在", "5:户名不符" }, back);
        }

        [Fact]
        public void NormalAgencyRowTooShortToReadIsMarked()
        {
            IList records; BatchHeader header; object raised;
            var path = Save(AppliableFunctionType.AgentNormalOut, 2, out records, out header);
            var lines = File.ReadAllLines(path, Encoding.Default);
            // Lines: PAYOFFSTART, the header, a row per record, PAYOFFEND; the second row is cut short.
            lines[3] = string.Join("|", lines[3].Split('|').Take(5));
            File.WriteAllLines(path, lines, Encoding.Default);

            Assert.True(Open(AppliableFunctionType.AgentNormalOut, OperatorCommandType.Open, path, out raised).Result);
            Assert.Equal(new[] { null, "数据格式错误，转换失败" }, RaisedRecords(raised).Cast<AgentNormal>().Select(r => r.ErrorReason));
        }

        [Fact]
        public void FileOfAnotherFunctionIsRejected()
        {
            IList records; BatchHeader header; object raised;
            var path = Save(AppliableFunctionType.ElecTicketBackNote, 1, out records, out header);

            var rd = Open(AppliableFunctionType.ElecTicketRemit, OperatorCommandType.Open, path, out raised);

            Assert.False(rd.Result);
            Assert.Equal(MultiLanguageConvertHelper.Instance.DesignMain_Unknow_AppType, rd.Message);
            Assert.Null(raised);
        }

        [Fact]
        public void OwnBankBarBatchOpensAndSavesAgainThroughTheArea()
        {
            SystemTests.Start();
            var settings = SystemSettings.Instance;
            settings.CurrentVersion = VersionType.v403bar;
            settings.CustomerInfo = new CustomerInfo() { Group = "G", Code = "001" };
            try
            {
                var aft = AppliableFunctionType.AgentExpressOut4Bar;
                var header = new BatchHeader() { BankType = AgentTransferBankType.Raltavio, AgentFunctionType_Express = AgentExpressFunctionType.EV };
                header.Payer.Account = "6222000011112222";
                var path = Path.Combine(TestFolder.Create(), "G-C1-" + DateTime.Today.ToString("yyyyMMdd") + "-001.DAT");
                Assert.True(MatchFileDataHelper.Instance.SaveDataToTXT(new List<object>() { new List<object>() { header, new List<AgentExpress>() { (AgentExpress)Record(aft, 0) } } }, aft, path));
                using (var area = new VisualParts.FunctionArea(aft))
                {
                    Assert.True(area.OpenFile(path, OperatorCommandType.Open).Result);
                    var saved = area.SaveBatchFile(TestFolder.Create());

                    Assert.True(saved.Result, saved.Message);
                    Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(saved.Message));
                }
            }
            finally
            {
                settings.CurrentVersion = VersionType.v405;
            }
        }

        [Fact]
        public void CorporateRemittanceFileOpensAndSavesAgainToTheSameBytes()
        {
            SystemTests.Start();
            // The date as import gives it (yyyyMMdd), written by the program.
            var record = (TransferAccount)Record(AppliableFunctionType.TransferWithCorp, 0);
            record.PayDatetime = "20261220";
            var path = Path.Combine(TestFolder.Create(), "corp.txt");
            Assert.True(MatchFileDataHelper.Instance.SaveDataToTXT(new List<TransferAccount>() { record }, AppliableFunctionType.TransferWithCorp, path));
            using (var area = new VisualParts.FunctionArea(AppliableFunctionType.TransferWithCorp))
            {
                Assert.True(area.OpenFile(path, OperatorCommandType.Open).Result);
                var again = Path.Combine(TestFolder.Create(), "corp.txt");

                Assert.True(area.SaveBatchFile(again).Result);
                Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(again));
            }
        }

        [Fact]
        public void UnknownExtensionIsReported()
        {
            var path = Path.Combine(TestFolder.Create(), "batch.xyz");
            File.WriteAllText(path, "DRAFTTRANSFER|0|\r\nDRAFTTRANSFEREND\r\n");
            object raised;

            var rd = Open(AppliableFunctionType.ElecTicketBackNote, OperatorCommandType.Open, path, out raised);

            Assert.False(rd.Result);
            Assert.Equal(MultiLanguageConvertHelper.Instance.DesignMain_FileType_Unknow, rd.Message);
        }
    }
}
