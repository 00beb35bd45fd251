/*
 * Checks a few entity rules: when a mapping counts as set, which fields CutString strips, the
 * usage text for an invalid value, and the text forms of written dates and amounts.
 */
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using Xunit;

namespace QUARANIA.Tests
{
    public class EntitiesTests
    {
        [Theory]
        [InlineData(null, false)]
        [InlineData("", false)]
        [InlineData("B", true)]
        public void IsSetFieldsWhenAnyDetailColumnIsBound(string column, bool expected)
        {
            var mrs = new MappingsRelationSettings();
            mrs.BatchFieldsMappings.Add("协议号", "A");
            // Null adds no detail mappings, "" adds two that are both unbound, and "B" binds one.
            // The batch mapping alone never makes IsSetFields true.
            if (column != null) { mrs.FieldsMappings.Add("账号", ""); mrs.FieldsMappings.Add("户名", column); }
            Assert.Equal(expected, mrs.IsSetFields);
        }

        [Fact]
        public void CutStringRemovesTheFilterFromAccountNameAndBank()
        {
            var ae = new AgentExpress { AccountNo = "62-22-01", AccountName = "张-三", BankName = "银行-", Amount = "1-0" };
            ae.CutString("-");
            // Stripping with "" leaves the values as the first call left them, and Amount is not
            // stripped by either call.
            ae.CutString("");
            Assert.Equal(new[] { "622201", "张三", "银行", "1-0" }, new[] { ae.AccountNo, ae.AccountName, ae.BankName, ae.Amount });
        }

        [Theory]
        [InlineData(AgentNormalFunctionType.A10, "工资")]
        [InlineData(AgentNormalFunctionType.Empty, "")]
        [InlineData((AgentNormalFunctionType)99, "")]
        public void UseTypeStringIsEmptyForAnInvalidUsage(AgentNormalFunctionType useType, string expected)
        {
            // The usage text is expected in Chinese, so the shared language is set first. The
            // undefined value 99 gives "".
            SystemSettings.Instance.CurrentLanguage = UILang.CHS;
            Assert.Equal(expected, new AgentNormal { UseType = useType }.UseTypeString);
        }

        [Fact]
        public void WrittenDatesAndAmountsAreNeverNull()
        {
            Assert.Equal("20240105", new UnitivePaymentRMB { OrderPayDate = "2024/01/05" }.OrderPayDateTime);
            var tg = new TransferGlobal { RemitAmount = "1,234.50" };
            // An amount left unset reads as "" rather than null.
            Assert.Equal(new[] { "1,234.50", "" }, new[] { tg.RemitAmountString, tg.SpotAmountString });
        }
    }
}
