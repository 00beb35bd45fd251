/*
 * Checks how the program turns codes from bank files, settings and typed text into its enums. It
 * also checks the number, amount, date and percent formatting, and a few DataCheckCenter rules.
 * Every call goes through the DataConvertHelper and DataCheckCenter singletons. One test changes
 * the shared settings and restores them in a finally block.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QUARANIA.Controls;
using QUARANIA.ConvertHelper;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using QUARANIA.Types;
using Xunit;

namespace QUARANIA.Tests
{
    public class ConvertCheckTests
    {
        static DataConvertHelper Dch { get { return DataConvertHelper.Instance; } }

        // Each code a writer in TemplateContentHelper puts in a bank file, and the text a user types, reads back as the enum.
        [Theory]
        [InlineData("CNY", CashType.CNY)]       // enum name (TransferGlobal writer)
        [InlineData("014", CashType.USD)]       // 3-digit code (DIF writer, PadLeft(3,'0'))
        [InlineData("1", CashType.CNY)]         // (int) in PayerInfo.xml
        [InlineData("人民币", CashType.CNY)]     // label
        [InlineData("XYZ", CashType.Empty)]
        [InlineData("", CashType.Empty)]
        public void CashCodesReadBack(string code, CashType expected)
        {
            // Unknown text and the empty string both give CashType.Empty rather than an exception.
            Assert.Equal(expected, Dch.GetCashType(code));
        }

        [Fact]
        public void WrittenCodesRoundTrip()
        {
            // (int) and name forms of the writers.
            foreach (AssumeFeeType t in new[] { AssumeFeeType.SHA, AssumeFeeType.OUR, AssumeFeeType.BEN })
            {
                // Each value must read back both from its enum name and from its integer written
                // as text.
                Assert.Equal(t, Dch.GetAssumeFeeType(t.ToString()));
                Assert.Equal(t, Dch.GetAssumeFeeType(((int)t).ToString()));
            }
            foreach (PayFeeType t in new[] { PayFeeType.A, PayFeeType.P, PayFeeType.R, PayFeeType.O })
            {
                Assert.Equal(t, Dch.GetPayFeeType(t.ToString()));
                Assert.Equal(t, Dch.GetPayFeeType(((int)t).ToString()));
            }
            // The business type code is the integer padded with zeros to five digits, and it must
            // still read back despite the leading zeros.
            Assert.Equal(BusinessType.EnergyFee, Dch.GetBusinessType(((int)BusinessType.EnergyFee).ToString().PadLeft(5, '0')));
            Assert.Equal(ChinaProvinceType.B11, Dch.GetProvince(((int)ChinaProvinceType.B11).ToString()));
            // Certificate types are padded to two digits in the same way.
            Assert.Equal(AgentNormalCertifyPaperType.IDCard, Dch.GetAgentNormalCertifyPaperType(((int)AgentNormalCertifyPaperType.IDCard).ToString().PadLeft(2, '0')));
            Assert.Equal(ClearMoneyType.SM01, Dch.GetClearType(ClearMoneyType.SM01.ToString()));
            Assert.Equal(CanChangeType.EM00, Dch.GetCanChangeType(CanChangeType.EM00.ToString()));
            Assert.Equal(TransferChanelType.Express, Dch.GetTransferChanelType(((int)TransferChanelType.Express).ToString()));
            // The account category code is a fixed two-digit text, here "04" for Personal.
            Assert.Equal(AccountCategoryType.Personal, Dch.GetAccountCategoryTypeObject("04"));
        }

        [Theory]
        [InlineData("Ed", AgentExpressFunctionType.Ed)]   // names differ only by case
        [InlineData("ED", AgentExpressFunctionType.ED)]
        [InlineData("EV-工资", AgentExpressFunctionType.EV)]
        [InlineData("工资", AgentExpressFunctionType.EV)]
        [InlineData(null, AgentExpressFunctionType.Empty)]
        public void AgentExpressUsageReadsBack(string code, AgentExpressFunctionType expected)
        {
            // Ed and ED are separate members, so the lookup has to respect case. A code followed
            // by its label, the label alone and null are accepted as well.
            Assert.Equal(expected, Dch.GetAgentExpressFunctionType(code));
        }

        // The bank-type code depends on the function: the pool writes 1/2, the transfers flip the enum to 1/0,
        // and ForeignMoney4Bar derives it from the bank name.
        [Theory]
        [InlineData("1", AppliableFunctionType.ElecTicketPool, AccountBankType.RaltavioAccount)]
        [InlineData("2", AppliableFunctionType.ElecTicketPool, AccountBankType.OtherBankAccount)]
        [InlineData("1", AppliableFunctionType.TransferWithIndiv, AccountBankType.RaltavioAccount)]
        [InlineData("0", AppliableFunctionType.TransferWithIndiv, AccountBankType.OtherBankAccount)]
        [InlineData("2", AppliableFunctionType.TransferWithIndiv, AccountBankType.Empty)]
        [InlineData("海岚金融北京分行", AppliableFunctionType.TransferForeignMoney4Bar, AccountBankType.RaltavioAccount)]
        [InlineData("某某银行", AppliableFunctionType.TransferForeignMoney4Bar, AccountBankType.OtherBankAccount)]
        public void BankTypeCodeDependsOnTheFunction(string code, AppliableFunctionType aft, AccountBankType expected)
        {
            // The same text maps differently for each function. "2" is another bank for the pool
            // but Empty for TransferWithIndiv, and ForeignMoney4Bar reads a bank name, not a
            // digit.
            Assert.Equal(expected, Dch.GetAccountBankTypeObject(code, aft));
        }

        [Fact]
        public void PoolCodesAreNotTheEnumValues()
        {
            // The pool reads AC02 from the code "03", while ElecTicketRemit takes the name "AC02"
            // itself.
            Assert.Equal(ElecTicketType.AC02, Dch.GetElecTicketType("03", AppliableFunctionType.ElecTicketPool));
            Assert.Equal(ElecTicketType.AC02, Dch.GetElecTicketType("AC02", AppliableFunctionType.ElecTicketRemit));
            // Pool business types also come from their own digits, here 4 and 6.
            Assert.Equal(ElecTicketPoolBusinessType.InPool2Mortgage, Dch.GetElecTicketPoolBusinessType("4"));
            Assert.Equal(ElecTicketPoolBusinessType.InPool2Struste, Dch.GetElecTicketPoolBusinessType("6"));
        }

        [Theory]
        [InlineData("0", true)]    // the writer sends true as 0
        [InlineData("1", false)]
        public void TipPayeeFlagIsInverted(string code, bool expected)
        {
            // The flag is stored inverted: "0" reads as true and "1" as false.
            Assert.Equal(expected, Dch.GetIsTipPayee(code));
        }

        [Theory]
        [InlineData("Y", true)]
        [InlineData("1", true)]
        [InlineData("是", true)]
        [InlineData("N", false)]
        [InlineData("0", false)]
        public void YesFlagsRead(string code, bool expected)
        {
            // Both flags accept the same yes forms (Y, 1 and 是) and treat N and 0 as no.
            Assert.Equal(expected, Dch.GetIsPayOffLine(code));
            Assert.Equal(expected, Dch.GetAutoTipExchange(code));
        }

        [Fact]
        public void ProvinceFromBankName()
        {
            // Without a city table, a branch named after a province resolves directly, while a
            // branch named after a city gives B0.
            Assert.Equal(ChinaProvinceType.B21, Dch.GetProvinceFOpenBankName("海岚金融辽宁分行"));
            Assert.Equal(ChinaProvinceType.B0, Dch.GetProvinceFOpenBankName("海岚金融大连分行"));
            // A one-entry city table mapping 大连 to code 21 lets the Ex lookup turn the city branch
            // into B21.
            SystemSettings.Instance.City2ProvinceBar = new List<CNAP> { new CNAP { Code = "21", Name = "大连" } };
            try
            {
                Assert.Equal(ChinaProvinceType.B21, Dch.GetProvinceFOpenBankNameEx("海岚金融大连分行"));
            }
            finally
            {
                // The settings are a shared singleton, so the table is removed even when the
                // assertion fails.
                SystemSettings.Instance.City2ProvinceBar = null;
            }
        }

        [Fact]
        public void FunctionTypeXmlNameRoundTrips()
        {
            // The XML name written for a function type parses back to that same type.
            Assert.Equal(AppliableFunctionType.AgentExpressOut4Bar, Dch.GetAppliableFunctionType(Dch.GetAppliableFunctionTypeString(AppliableFunctionType.AgentExpressOut4Bar)));
            // _Empty is written as "", and an unknown name parses back to _Empty.
            Assert.Equal("", Dch.GetAppliableFunctionTypeString(AppliableFunctionType._Empty));
            Assert.Equal(AppliableFunctionType._Empty, Dch.GetAppliableFunctionType("Unknown"));
            // For numeric payee account types, 2 has no member and reads as Empty, while 4 is
            // ForeignAccount.
            Assert.Equal(OverCountryPayeeAccountType.Empty, Dch.GetOverCountryPayeeAccountTypeObject(2));
            Assert.Equal(OverCountryPayeeAccountType.ForeignAccount, Dch.GetOverCountryPayeeAccountTypeObject(4));
        }

        [Theory]
        [InlineData("1234.5", false, "1,234.50")]
        [InlineData("1,234.50", false, "1,234.50")]   // lost focus may repeat
        [InlineData("1234", true, "1,234")]
        [InlineData("1.5E+15", false, "1,500,000,000,000,000.00")]   // double.ToString of a pool total
        [InlineData("abc", false, "abc")]
        public void CashFormat(string amount, bool isJPY, string expected)
        {
            // Amounts get thousands separators and two decimals, or no decimals for JPY.
            // Formatting an already formatted amount gives the same text, 1.5E+15 expands to all
            // its digits, and text that is not a number comes back unchanged.
            Assert.Equal(expected, Dch.FormatCash(amount, isJPY));
        }

        [Theory]
        [InlineData("6.22E+18", "6220000000000000000")]
        [InlineData("1,000", "1000")]
        [InlineData("0012345", "0012345")]
        [InlineData("张三,李四", "张三,李四")]
        [InlineData("", "")]
        public void NumberFormat(string value, string expected)
        {
            // 6.22E+18 expands to its 19 digits, grouping commas are dropped, leading zeros stay,
            // and non-numeric text such as two names is left alone.
            Assert.Equal(expected, Dch.FormatNum(value));
        }

        [Theory]
        [InlineData("20140105", "2014/01/05")]
        [InlineData("2014/01/05", "2014/01/05")]   // already formatted (DIF writer)
        [InlineData("41644", "2014/01/05")]        // spreadsheet date serial
        [InlineData("", "")]
        public void DateFormat(string value, string expected)
        {
            // 41644 is read as a day count in the spreadsheet date system, where 2014-01-01 is
            // 41640, so it gives 2014/01/05. Eight digits are read as yyyyMMdd.
            Assert.Equal(expected, Dch.FormatDateTimeFromInt(value));
        }

        [Theory]
        [InlineData("0.5", 0.5)]
        [InlineData("50%", 0.5)]
        public void PercentFormat(string value, double expected)
        {
            // Both a plain fraction and a percent string must format to text that parses as 0.5.
            Assert.Equal(expected, double.Parse(Dch.FormatPayMoneyPercent(value, false)));
        }

        // DataCheckCenter: the rule passes, the rejection marks the control through the provider.
        [Fact]
        public void CnapsRuleAndRejectionMarksTheControl()
        {
            using (var box = new TextBox())
            using (var ep = new ErrorProviderExt())
            {
                // With a null control and no provider, only the rule runs, and a 12-digit number
                // passes.
                Assert.True(DataCheckCenter.Instance.CheckCNAPSNo(null, "104100000004").Result);

                // Eleven digits fail, and the caption passed in is expected to appear in the
                // message.
                ResultData bad = DataCheckCenter.Instance.CheckCNAPSNo(box, "10410000000", "开户行号", ep);

                Assert.False(bad.Result);
                Assert.Contains("开户行号", bad.Message);
                // The rejection sets the provider's error text on the box to the same message and
                // keeps the result object on the provider.
                Assert.Equal(bad.Message, ep.GetError(box));
                Assert.Same(bad, ep.ResultData);
                Assert.True(DataCheckCenter.Instance.CheckCNAPSNo(box, "104100000004", "开户行号", ep).Result);
                // A later valid check clears the box's error back to "".
                Assert.Equal("", ep.GetError(box));
            }
        }

        [Theory]
        [InlineData("110101199003071234", true)]
        [InlineData("11010119900307123X", true)]
        [InlineData("110101900307123", true)]
        [InlineData("E12345678", false)]
        public void StrictIdCardRule(string no, bool expected)
        {
            // With the strict flag, 18-digit numbers ending in a digit or X pass, as do 15-digit
            // numbers, while E12345678 fails. The overload without the flag accepts all four.
            Assert.Equal(expected, DataCheckCenter.Instance.CheckCertifyCardNo(null, no, "", true, null).Result);
            Assert.True(DataCheckCenter.Instance.CheckCertifyCardNo(null, no, "", null).Result);
        }

        [Theory]
        [InlineData("1,234.50", false, true)]
        [InlineData("0", false, false)]
        [InlineData("1.234", false, false)]
        [InlineData("12.5", true, false)]
        [InlineData("", false, false)]
        public void CashRule(string amount, bool isJPY, bool expected)
        {
            // The length limit is 16 in every case. A zero amount, three decimals, any decimals
            // for JPY and an empty amount are all rejected.
            Assert.Equal(expected, DataCheckCenter.Instance.CheckCash(null, amount, "", 16, isJPY, null).Result);
        }

        [Fact]
        public void LengthsCountChineseAsTwo()
        {
            // 30 Chinese characters are 60 bytes: within 60, beyond 58.
            string name = new string('海', 30);
            Assert.True(DataCheckCenter.Instance.CheckPayeeOrElecTicketPersonName(null, name, "", 60, null).Result);
            Assert.False(DataCheckCenter.Instance.CheckPayeeOrElecTicketPersonName(null, name, "", 58, null).Result);
            // An empty name fails as well.
            Assert.False(DataCheckCenter.Instance.CheckPayeeOrElecTicketPersonName(null, "", "", 58, null).Result);
        }
    }
}
