using System;
using System.IO;
using System.Linq;
using QUARANIA.EnumTypes;
using QUARANIA.FileIO;
using QUARANIA.SysCoach;
using QUARANIA.Utilities;
using Xunit;

// The program's singletons (settings, current language) are shared by all tests: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QUARANIA.Tests
{
    public class FoundationTests
    {
        [Theory]
        [InlineData(UILang.CHS, AgentExpressFunctionType.FR, "税款")]
        [InlineData(UILang.EN, AgentExpressFunctionType.FR, "Tax")]
        [InlineData(UILang.CHT, AgentExpressFunctionType.FR, "稅款")]
        [InlineData(UILang.EN, AgentExpressFunctionType.FQ, "")]
        [InlineData(UILang.CHS, AgentExpressFunctionType.Empty, "")]
        [InlineData(UILang.CHT, AppliableFunctionType.PurchaserOrderMgr, "買方訂單管理")]
        [InlineData(UILang.CHS, OperatorCommandType.BankTypeCallBack, "反馈银行类型变更")]
        public void EnumTextFollowsTheLanguage(UILang lang, Enum value, string expected)
        {
            var old = SystemSettings.Instance.CurrentLanguage;
            SystemSettings.Instance.CurrentLanguage = lang;
            try
            {
                Assert.Equal(expected, EnumNameHelper<AgentExpressFunctionType>.GetEnumDescription(value));
                // A value of another enum than T gets its own text.
                Assert.Equal(EnumNameHelper<UILang>.GetEnumDescription(lang), EnumNameHelper<AgentTransferBankType>.GetEnumDescription(lang));
            }
            finally
            {
                SystemSettings.Instance.CurrentLanguage = old;
            }
        }

        [Fact]
        public void ZipAndUnzipGiveBackTheSameBytes()
        {
            var dir = TestFolder.Create();
            var file = Path.Combine(dir, "data.txt");
            var bytes = Enumerable.Range(0, 10000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(file, bytes);
            var zip = Path.Combine(dir, "data.zip");
            ZipOperatorHelper.Instance.ToZip(file, zip);
            File.Delete(file);

            var files = ZipOperatorHelper.Instance.UnZip(zip);

            Assert.Equal(new[] { file }, files.Select(Path.GetFullPath));
            Assert.Equal(bytes, File.ReadAllBytes(file));
        }

        [Fact]
        public void PrequisiteDataIsSavedAndReadBack()
        {
            var file = Path.Combine(TestFolder.Create(), "node.xml");
            LocalStorageHelper<PrequisiteDataProvideNode>.SaveToText(PrequisiteDataProvideNode.InitialProvide, file);

            var node = LocalStorageHelper<PrequisiteDataProvideNode>.ReadFromText(file);

            Assert.Equal(PrequisiteDataProvideNode.InitialProvide.AppliableFunctionTypeList, node.AppliableFunctionTypeList);
            Assert.Equal(EnumListHelper<CashType>.GetList(), node.CashTypeList);
        }
    }

    /// <summary>
    /// A new empty folder under the system's temp folder for one test.
    /// </summary>
    internal static class TestFolder
    {
        public static string Create()
        {
            var dir = Path.Combine(Path.GetTempPath(), "quarania-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
