/*
 * Checks that mapping labels and messages are rebuilt from the language in force when they are
 * read. Each test sets the shared SystemSettings language and restores Simplified Chinese in
 * finally, because other tests find entries by Chinese text.
 */
using System;
using System.Linq;
using QUARANIA.ConvertHelper;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using Xunit;

namespace QUARANIA.Tests
{
    public class MultiLanguageTests
    {
        [Theory]
        [InlineData(UILang.CHS)]
        [InlineData(UILang.EN)]
        [InlineData(UILang.CHT)]
        public void EveryFunctionMappingBuildsWithoutDuplicateLabels(UILang lang)
        {
            SystemSettings.Instance.CurrentLanguage = lang;
            try
            {
                // Dictionary.Add throws on a duplicate label, so building is the check.
                foreach (AppliableFunctionType aft in Enum.GetValues(typeof(AppliableFunctionType)))
                {
                    // _Empty is not a function and has no mapping to build.
                    if (aft == AppliableFunctionType._Empty)
                        continue;
                    var relation = SystemInit.Instance.GetMappingRelation(aft);
                    Assert.NotEmpty(relation.FieldsMappings);
                    // An empty label would pass Dictionary.Add once, so labels are rejected
                    // separately in both the field and the batch-field mappings.
                    Assert.All(relation.FieldsMappings.Keys.Concat(relation.BatchFieldsMappings.Keys), key => Assert.False(string.IsNullOrEmpty(key)));
                }
            }
            finally
            {
                SystemSettings.Instance.CurrentLanguage = UILang.CHS;
            }
        }

        [Theory]
        [InlineData(UILang.CHS, "付款金额", "文件打开失败")]
        [InlineData(UILang.EN, "Payment Amount", "The file could not be opened")]
        [InlineData(UILang.CHT, "付款金額", "文件打開失敗")]
        public void LabelsAndMessagesFollowTheCurrentLanguage(UILang lang, string label, string message)
        {
            // Read in another language first: the texts must not stay at the first language read.
            SystemSettings.Instance.CurrentLanguage = lang == UILang.EN ? UILang.CHT : UILang.EN;
            Assert.NotEqual(message, MultiLanguageConvertHelper.Instance.Information_OpenFile_Fail);
            SystemSettings.Instance.CurrentLanguage = lang;
            try
            {
                // The first key is the first field of the corporate-transfer mapping, so key order
                // follows the definition order in every language.
                Assert.Equal(label, SystemInit.Instance.GetMappingRelation(AppliableFunctionType.TransferWithCorp).FieldsMappings.Keys.First());
                Assert.Equal(message, MultiLanguageConvertHelper.Instance.Information_OpenFile_Fail);
            }
            finally
            {
                SystemSettings.Instance.CurrentLanguage = UILang.CHS;
            }
        }
    }
}
