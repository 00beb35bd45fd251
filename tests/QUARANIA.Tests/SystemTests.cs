/*
 * Holds the program start shared by the tests here: SettingsTests reaches it by reflection and
 * TemplateTests calls it directly. Start clears SystemSettings' private static m_instance field
 * and, by default, the files in Data. The first call in a process runs CommonInformations.Init;
 * every later call runs only the private InitBaseSettings. The tests then check the defaults after
 * an empty start, values saved and read back across a start, and how CommandCenter stores virtual
 * accounts, payers and remarks. All of this state is process-wide, so every test begins with
 * Start.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using Xunit;

namespace QUARANIA.Tests
{
    public class SystemTests
    {
        /// <summary>
        /// Lock object that guards the started flag.
        /// </summary>
        private static readonly object guard = new object();
        /// <summary>
        /// Set by the first Start that runs Init, and never reset.
        /// </summary>
        private static bool started;

        /// <summary>
        /// A program start as Program.Main does it. Init() wires the command handlers, so it runs once per
        /// test process; every later start gets fresh settings (as a new process would) and reloads Data\.
        /// </summary>
        internal static void Start(bool emptyData = true)
        {
            // The Data folder next to the test assembly's base directory.
            var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            // Empties Data\ but for the validation rules, which ship with the program and are never written.
            if (emptyData && Directory.Exists(data))
                foreach (var f in Directory.GetFiles(data).Where(f => Path.GetFileName(f) != "RegexValidationItems.xml")) File.Delete(f);
            // The field is cleared before either start path runs, so neither path sees the
            // previous test's settings object.
            typeof(SystemSettings).GetField("m_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            lock (guard)
            {
                // The check and the set happen under one lock, so only one caller ever runs Init.
                // That caller returns at once and skips InitBaseSettings.
                if (!started) { started = true; CommonInformations.Instance.Init(); return; }
            }
            // Reached by reflection because the method is private; if it is renamed, GetMethod
            // returns null and this call throws.
            typeof(CommonInformations).GetMethod("InitBaseSettings", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(CommonInformations.Instance, null);
        }

        /// <summary>
        /// One less than the number of values in AppliableFunctionType; the tests expect
        /// BatchMappingSettings to hold exactly this many entries.
        /// </summary>
        private static int FunctionCount => Enum.GetValues(typeof(AppliableFunctionType)).Length - 1;

        [Fact]
        public void StartOnAnEmptyDataFolderGivesTheDefaults()
        {
            Start();
            var s = SystemSettings.Instance;
            Assert.Empty(s.PayerList);
            Assert.Equal(UILang.CHS, s.CurrentLanguage);
            // Masking with the flag shows that TransferWithCorp is in AppliableTypes by default.
            Assert.Equal(AppliableFunctionType.TransferWithCorp, s.AppliableTypes & AppliableFunctionType.TransferWithCorp);
            Assert.Equal(FunctionCount, s.BatchMappingSettings.Count);
            Assert.Equal(CommonFieldType.Empty, s.CommonFieldList[AppliableFunctionType.TransferWithIndiv]);
            // The PayeeMg mapping holds one field mapping for each of its validation descriptions.
            Assert.Equal(SystemInit.Instance.GetRegexDescription(FunctionInSettingType.PayeeMg).Count, s.BatchSettingsMappingSettings[FunctionInSettingType.PayeeMg].FieldsMappings.Count);
        }

        [Fact]
        public void WhatWasSavedIsReadBackAtTheNextStart()
        {
            Start();
            CommandCenter.Instance.ResolvePayer(OperatorCommandType.Submit, new PayerInfo { Account = "6217000010001", Name = "甲公司" }, 0, AppliableFunctionType._Empty);
            var mapping = SystemInit.Instance.GetMappingRelation(AppliableFunctionType.TransferWithCorp);
            // Sets the first key's column name; the read-back below uses key "a1", so that first
            // key is expected to be "a1".
            mapping.FieldsMappings[mapping.FieldsMappings.Keys.First()] = "付款账号";
            mapping.SeperateChar = ",";
            // Stores the changed mapping, so the saved file holds it and not a rebuilt default.
            CommandCenter.Instance.ResolveFieldMapping(OperatorCommandType.MappingSettingResolve, AppliableFunctionType.TransferWithCorp, FunctionInSettingType.Empty, mapping);
            SystemSettings.Instance.CurrentLanguage = UILang.EN;
            CommonInformations.Instance.SaveLocationData();

            // This time Data is kept, so the values below must come from the file written just
            // before.
            Start(emptyData: false);
            var s = SystemSettings.Instance;
            try
            {
                Assert.Equal(new[] { "6217000010001/甲公司" }, s.PayerList.Select(p => p.Account + "/" + p.Name));
                // The saved mapping is kept (not rebuilt): its first column and separator come back.
                Assert.Equal(FunctionCount, s.BatchMappingSettings.Count);
                Assert.Equal("付款账号", s.BatchMappingSettings[AppliableFunctionType.TransferWithCorp].FieldsMappings["a1"]);
                Assert.Equal(",", s.BatchMappingSettings[AppliableFunctionType.TransferWithCorp].SeperateChar);
                Assert.Equal(UILang.EN, s.CurrentLanguage);
            }
            finally
            {
                // Puts the language back on the shared settings for whatever runs next in this
                // process.
                s.CurrentLanguage = UILang.CHS;
            }
        }

        [Fact]
        public void VirtualAccountDirectorySkipsDuplicatesAndUsesOneBasedRows()
        {
            Start();
            Func<string, VirtualAccountInfo> v = account => new VirtualAccountInfo { Account = account, Name = "虚户" + account };
            CommandCenter.Instance.ResolveVirtualAccountAllot(OperatorCommandType.Submit, v("1"), 0);
            CommandCenter.Instance.ResolveVirtualAccountAllot(OperatorCommandType.Submit, v("2"), 1);
            CommandCenter.Instance.ResolveVirtualAccountAllot(OperatorCommandType.Submit, v("1"), 0);
            // Trace: "1" at 0 gives [1]; "2" at 1 gives [2, 1]; the repeated "1" is not added, so
            // the list stays [2, 1].
            Assert.Equal(new[] { "2", "1" }, SystemSettings.Instance.VirtualAllotAccountList.Select(a => a.Account));

            // Row 2 is the second entry, so account 1 becomes 3 and the list is [2, 3].
            CommandCenter.Instance.ResolveVirtualAccountAllot(OperatorCommandType.Edit, v("3"), 2);
            // Account 2's entry is removed, leaving [3].
            CommandCenter.Instance.ResolveVirtualAccountAllot(OperatorCommandType.Delete, v("2"), 0);
            Assert.Equal(new[] { "3" }, SystemSettings.Instance.VirtualAllotAccountList.Select(a => a.Account));
        }

        [Fact]
        public void ResubmittingAPayerReplacesTheStoredOne()
        {
            Start();
            CommandCenter.Instance.ResolvePayer(OperatorCommandType.Submit, new PayerInfo { Account = "A1", Name = "甲" }, 0, AppliableFunctionType._Empty);
            CommandCenter.Instance.ResolvePayer(OperatorCommandType.Submit, new PayerInfo { Account = "A1", Name = "甲", ServiceList = AppliableFunctionType.AgentExpressOut }, 0, AppliableFunctionType._Empty);
            // Resubmitting account A1 keeps one payer, holding the later ServiceList.
            Assert.Equal(AppliableFunctionType.AgentExpressOut, Assert.Single(SystemSettings.Instance.PayerList).ServiceList);
        }

        [Fact]
        public void DeletingARemarkBlanksItsSlotForTheNextOne()
        {
            Start();
            var owner = AppliableFunctionType.AgentExpressOut;
            CommandCenter.Instance.ResolveNotice(OperatorCommandType.Submit, new NoticeInfo { Content = "工资" }, owner);
            CommandCenter.Instance.ResolveNotice(OperatorCommandType.Delete, new NoticeInfo { Content = "工资" }, owner);
            // Deleting leaves the remark's slot in place with empty content instead of removing
            // it.
            Assert.Equal(string.Empty, Assert.Single(SystemSettings.Instance.Notices[owner]).Content);

            CommandCenter.Instance.ResolveNotice(OperatorCommandType.Submit, new NoticeInfo { Content = "奖金" }, owner);
            // The next remark fills that blank slot, so still only one remark is stored.
            Assert.Equal("奖金", Assert.Single(SystemSettings.Instance.Notices[owner]).Content);
        }
    }
}
