/*
 * Keeps one shared instance that ties CommandCenter events to the lists and settings held on
 * SystemSettings, loads that data through DataFileHelper at start and writes it back in
 * SaveLocationData. Init must run first: it subscribes the handlers and then fills the lists.
 * After that, each handler edits a list in place, matching entries on account, name or bank fields
 * and on the 1-based RowIndex carried by the event. The public methods read those same lists to
 * filter payees, total batch amounts, cap row counts, build batch file names and report the
 * per-function print serial number taken from CustomerInfo.Code. The v403bar and t53bar flags in
 * CurrentVersion decide which handlers are attached and which lists are loaded and saved, and the
 * load and save paths use the same split.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QUARANIA.EnumTypes;
using QUARANIA.MatchFile;
using QUARANIA.Entities;
using System.IO;
using QUARANIA.ConvertHelper;
using QUARANIA.Utilities;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 类说明：程序运行中公共信息容器
    /// </summary>
    public class CommonInformations
    {
        /// <summary>
        /// The single instance, created on the first read of Instance and returned to every later
        /// caller.
        /// </summary>
        private static CommonInformations m_instance;
        private static object lock_obj = new object();
        public static CommonInformations Instance
        {
            get
            {
                // The outer null test skips taking the lock once the instance exists. The inner
                // test, made while holding lock_obj, stops a thread that was waiting on the lock
                // from building a second instance after another thread has already built one.
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        if (null == m_instance)
                        {
                            lock (lock_obj)
                            {
                                m_instance = new CommonInformations();
                            }
                        }
                    }
                }
                return m_instance;
            }
        }
        /// <summary>
        /// Subscribes the handlers before loading the lists they edit. Each call adds one more
        /// subscription to every event, so a second call would make each handler run twice per
        /// event and would also reload every list from the data files.
        /// </summary>
        public void Init()
        {
            InitEventHandler();
            InitBaseSettings();
        }

        #region 方法
        private void InitEventHandler()
        {
            CommandCenter.Instance.OnAppliableEventHandler += new EventHandler<AppliableEventArgs>(CommandCenter_OnAppliableEventHandler);
            CommandCenter.Instance.OnPayerInfoEventHandler += new EventHandler<PayerEventArgs>(CommandCenter_OnPayerInfoEventHandler);
            CommandCenter.Instance.OnPayeeInfoEventHandler += new EventHandler<PayeeEventArgs>(CommandCenter_OnPayeeInfoEventHandler);
            CommandCenter.Instance.OnNoticeEventHandler += new EventHandler<NoticeEventArgs>(CommandCenter_OnNoticeEventHandler);
            CommandCenter.Instance.OnFieldMappingEventHandler += new EventHandler<FieldMappingEventArgs>(CommandCenter_OnFieldMappingEventHandler);
            CommandCenter.Instance.OnPayeeInfo4TransferGlobalEventHandler += new EventHandler<Payee4TransferGlobalEventArgs>(CommandCenter_OnPayeeInfo4TransferGlobalEventHandler);

            // This test is true only when CurrentVersion does not hold all the bits of v403bar.
            // InitBaseSettings and SaveLocationData use the same test, so these six handlers edit
            // exactly the lists that are loaded and saved under that condition.
            if ((SystemSettings.Instance.CurrentVersion & VersionType.v403bar) != VersionType.v403bar)
            {
                CommandCenter.Instance.OnCommonDataEventHandler += new EventHandler<CommonDataEventArgs>(CommandCenter_OnCommonDataEventHandler);
                CommandCenter.Instance.OnEncryptionEventHandler += new EventHandler<EncryptionEventArgs>(CommandCenter_OnEncryptionEventHandler);
                CommandCenter.Instance.OnElecTicketRelateAccountEventHandler += new EventHandler<ElecTicketRelateAccountEventArgs>(CommandCenter_OnElecTicketRelateAccountEventHandler);
                CommandCenter.Instance.OnAgentExpressPayerEventHandler += new EventHandler<PayeeEventArgs>(CommandCenter_OnAgentExpressPayerEventHandler);
                CommandCenter.Instance.OnInitiativeAllotAccountEventHandler += new EventHandler<InitiativeAllotAccountEventArgs>(CommandCenter_OnInitiativeAllotAccountEventHandler);
                CommandCenter.Instance.OnVirtualAccountAllotEventHandler += new EventHandler<VirtualAccountAllotEventArgs>(CommandCenter_OnVirtualAllotAccountEventHandler);
            }

            // The operate handler is attached only when every t53bar bit is set. The same flag
            // decides whether InitBaseSettings loads BatchMappingSettingsTemplate.
            if ((SystemSettings.Instance.CurrentVersion & VersionType.t53bar) == VersionType.t53bar)
            {
                CommandCenter.Instance.OnOperateEventHandler += new EventHandler<OperateEventArgs>(CommandCenter_OnOperateEventHandler);
            }

        }

        



        /// <summary>
        /// Records, for each function type, the last operation and the serial number that
        /// GetPrintSerialNo returns later. Each branch first makes sure a non-null
        /// PrintSerialNoOperate exists for e.AppType and then stores its values. Any command not
        /// listed here leaves the controller unchanged.
        /// </summary>
        private void CommandCenter_OnOperateEventHandler(object sender, OperateEventArgs e)
        {
            if (e.Command == OperatorCommandType.Open)
            {
                // Both checks are needed. The key may be missing, or it may be present but mapped
                // to null. In either case a fresh entry is created before its properties are set.
                if (!SystemSettings.Instance.PrintSerialNoController.ContainsKey(e.AppType))
                    SystemSettings.Instance.PrintSerialNoController.Add(e.AppType, new PrintSerialNoOperate() { LastOperate = LastOperateType.Open });
                if (SystemSettings.Instance.PrintSerialNoController[e.AppType] == null)
                    SystemSettings.Instance.PrintSerialNoController[e.AppType] = new PrintSerialNoOperate();
                SystemSettings.Instance.PrintSerialNoController[e.AppType].LastOperate = LastOperateType.Open;

                string filter;
                // On Open, the serial is taken from the opened file name only when that name holds
                // today's date in the form "-yyyyMMdd-", which is the stamp GetBarFileName writes.
                // A file from another day, or no open file, falls back to the current
                // CustomerInfo.Code.
                if (!string.IsNullOrEmpty(SystemSettings.Instance.OpenFileName))
                {
                    filter = string.Format("-{0}{1}{2}-", DateTime.Today.Year, DateTime.Today.Month.ToString().PadLeft(2, '0'), DateTime.Today.Day.ToString().PadLeft(2, '0'));
                    if (SystemSettings.Instance.OpenFileName.Contains(filter))
                    {
                        try
                        {
                            // Takes the three characters after the last '-'. For a name ending in
                            // "-yyyyMMdd-007.DAT" this gives "007", the zero-padded Code segment
                            // written by GetBarFileName. If fewer than three characters follow
                            // that dash, Substring throws and the catch stores Code instead.
                            SystemSettings.Instance.PrintSerialNoController[e.AppType].LastSerialNo = SystemSettings.Instance.OpenFileName.Substring(SystemSettings.Instance.OpenFileName.LastIndexOf('-') + 1, 3);
                        }
                        catch
                        {
                            SystemSettings.Instance.PrintSerialNoController[e.AppType].LastSerialNo = SystemSettings.Instance.CustomerInfo.Code;
                        }

                    }
                    else
                        SystemSettings.Instance.PrintSerialNoController[e.AppType].LastSerialNo = SystemSettings.Instance.CustomerInfo.Code;
                }
                else
                    SystemSettings.Instance.PrintSerialNoController[e.AppType].LastSerialNo = SystemSettings.Instance.CustomerInfo.Code;


            }
            else if (e.Command == OperatorCommandType.Save)
            {
                if (!SystemSettings.Instance.PrintSerialNoController.ContainsKey(e.AppType))
                    SystemSettings.Instance.PrintSerialNoController.Add(e.AppType, new PrintSerialNoOperate() { LastOperate = LastOperateType.Save });
                if (SystemSettings.Instance.PrintSerialNoController[e.AppType] == null)
                    SystemSettings.Instance.PrintSerialNoController[e.AppType] = new PrintSerialNoOperate();
                SystemSettings.Instance.PrintSerialNoController[e.AppType].LastOperate = LastOperateType.Save;
                // Code is copied before SetNextOrderNo moves it on. After a Save, GetPrintSerialNo
                // therefore still returns the number the saved batch used: for example "041",
                // while Code has already become "042".
                SystemSettings.Instance.PrintSerialNoController[e.AppType].LastSerialNo = SystemSettings.Instance.CustomerInfo.Code;
                SetNextOrderNo();
            }
            else if (e.Command == OperatorCommandType.Submit || e.Command == OperatorCommandType.Edit || e.Command == OperatorCommandType.Delete || e.Command == OperatorCommandType.CombineData)
            {
                // Submit, Edit, Delete and CombineData all mark the entry as Update.
                // GetPrintSerialNo then reports the current Code rather than the stored serial
                // until the next Save.
                if (!SystemSettings.Instance.PrintSerialNoController.ContainsKey(e.AppType))
                    SystemSettings.Instance.PrintSerialNoController.Add(e.AppType, new PrintSerialNoOperate() { LastOperate = LastOperateType.Update });
                if (SystemSettings.Instance.PrintSerialNoController[e.AppType] == null)
                    SystemSettings.Instance.PrintSerialNoController[e.AppType] = new PrintSerialNoOperate();
                SystemSettings.Instance.PrintSerialNoController[e.AppType].LastOperate = LastOperateType.Update;
                SystemSettings.Instance.PrintSerialNoController[e.AppType].LastSerialNo = SystemSettings.Instance.CustomerInfo.Code;
            }

        }

        /// <summary>
        /// Keeps AgentExpressPayerList in step with grid changes. Submit and Edit use e.RowIndex as
        /// a 1-based row and refuse duplicates without any notice, Delete removes the row at a
        /// given position, and CombineData merges a whole batch.
        /// </summary>
        private void CommandCenter_OnAgentExpressPayerEventHandler(object sender, PayeeEventArgs e)
        {
            int result;
            if (OperatorCommandType.Submit == e.Command)
            {
                // On Submit, a duplicate is an entry with the same Account and Name; OpenBankName
                // is not compared. A second test then refuses any entry that shares a non-empty
                // SerialNo. An incoming entry with an empty SerialNo never matches that second
                // test, because the lambda checks IsNullOrEmpty on e.PayeeInfo.
                result = SystemSettings.Instance.AgentExpressPayerList.FindIndex(o => o.Account == e.PayeeInfo.Account && o.Name == e.PayeeInfo.Name);
                if (result >= 0)
                    return;

                result = SystemSettings.Instance.AgentExpressPayerList.FindIndex(o => o.SerialNo == e.PayeeInfo.SerialNo && !string.IsNullOrEmpty(e.PayeeInfo.SerialNo));
                if (result >= 0)
                    return;


                // A RowIndex from 1 to Count inserts before the row now at that position. With
                // three entries, RowIndex 2 goes in at index 1, and RowIndex 3 goes in at index 2,
                // ahead of the current last entry. A RowIndex of 0, below 0 or above Count
                // appends.
                if (e.RowIndex > 0 && e.RowIndex <= SystemSettings.Instance.AgentExpressPayerList.Count)
                    SystemSettings.Instance.AgentExpressPayerList.Insert(e.RowIndex - 1, e.PayeeInfo);
                else
                    SystemSettings.Instance.AgentExpressPayerList.Add(e.PayeeInfo);

            }
            else if (OperatorCommandType.Edit == e.Command)
            {
                // The Edit key also includes OpenBankName, unlike Submit. A match at index
                // RowIndex - 1 is the row being edited and is allowed; a match anywhere else stops
                // the edit. For example, editing RowIndex 4 to a key already held at index 1
                // leaves the list unchanged.
                result = SystemSettings.Instance.AgentExpressPayerList.FindIndex(o => o.Account == e.PayeeInfo.Account && o.Name == e.PayeeInfo.Name && o.OpenBankName == e.PayeeInfo.OpenBankName);
                if (result >= 0 && result != e.RowIndex - 1)
                    return;

                result = SystemSettings.Instance.AgentExpressPayerList.FindIndex(o => o.SerialNo == e.PayeeInfo.SerialNo && !string.IsNullOrEmpty(e.PayeeInfo.SerialNo));
                if (result >= 0 && result != e.RowIndex - 1)
                    return;

                // Replaces the row in place. RowIndex must lie between 1 and Count, or the List
                // indexer throws ArgumentOutOfRangeException.
                SystemSettings.Instance.AgentExpressPayerList[e.RowIndex - 1] = e.PayeeInfo;

            }
            else if (OperatorCommandType.Delete == e.Command)
            {
                // The key test only decides whether anything is removed. The row removed is the
                // one at e.RowIndex as passed in, not the position where the match was found.
                if (SystemSettings.Instance.AgentExpressPayerList.FindAll(o => o.Account == e.PayeeInfo.Account && o.Name == e.PayeeInfo.Name && o.OpenBankName == e.PayeeInfo.OpenBankName).Count > 0)
                {
                    SystemSettings.Instance.AgentExpressPayerList.RemoveAt(e.RowIndex);
                }
            }
            else if (OperatorCommandType.CombineData == e.Command)
            {
                // Items whose key, or whose non-empty SerialNo, is already in the list are
                // skipped. Items added earlier in this same loop count as existing, so when
                // e.PayeeList holds duplicates only the first of them is kept.
                foreach (PayeeInfo item in e.PayeeList)
                {
                    if (SystemSettings.Instance.AgentExpressPayerList.FindIndex(o => o.Account == item.Account && o.Name == item.Name && o.OpenBankName == item.OpenBankName) < 0)
                    {
                        if (SystemSettings.Instance.AgentExpressPayerList.Exists(o => o.SerialNo == item.SerialNo && !string.IsNullOrEmpty(item.SerialNo)))
                        {
                            continue;
                        }

                        SystemSettings.Instance.AgentExpressPayerList.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Works like the agent-express handler but on PayeeInfo4TransferGlobalList. Every command
        /// matches on Account and Name only, and there is no SerialNo or bank check, so two entries
        /// that differ only in other fields count as the same payee.
        /// </summary>
        private void CommandCenter_OnPayeeInfo4TransferGlobalEventHandler(object sender, Payee4TransferGlobalEventArgs e)
        {
            int result;
            if (OperatorCommandType.Submit == e.Command)
            {
                result = SystemSettings.Instance.PayeeInfo4TransferGlobalList.FindIndex(o => o.Account == e.PayeeInfo.Account && o.Name == e.PayeeInfo.Name);
                if (result >= 0)
                    return;

                // Insertion follows the same 1-based rule: with three entries, RowIndex 1 puts the
                // new one first, and RowIndex 0 or 4 appends it.
                if (e.RowIndex > 0 && e.RowIndex <= SystemSettings.Instance.PayeeInfo4TransferGlobalList.Count)
                    SystemSettings.Instance.PayeeInfo4TransferGlobalList.Insert(e.RowIndex - 1, e.PayeeInfo);
                else
                    SystemSettings.Instance.PayeeInfo4TransferGlobalList.Add(e.PayeeInfo);

            }
            else if (OperatorCommandType.Edit == e.Command)
            {
                result = SystemSettings.Instance.PayeeInfo4TransferGlobalList.FindIndex(o => o.Account == e.PayeeInfo.Account && o.Name == e.PayeeInfo.Name);
                // An edit that would give this row the Account and Name of another row is dropped;
                // keeping its own key is allowed.
                if (result >= 0 && result != e.RowIndex - 1)
                    return;

                SystemSettings.Instance.PayeeInfo4TransferGlobalList[e.RowIndex - 1] = e.PayeeInfo;

            }
            else if (OperatorCommandType.Delete == e.Command)
            {
                if (SystemSettings.Instance.PayeeInfo4TransferGlobalList.FindAll(o => o.Account == e.PayeeInfo.Account && o.Name == e.PayeeInfo.Name).Count > 0)
                {
                    // As in the other handlers, the match only gates the removal, and the position
                    // removed comes from e.RowIndex.
                    SystemSettings.Instance.PayeeInfo4TransferGlobalList.RemoveAt(e.RowIndex);
                }
            }
            else if (OperatorCommandType.CombineData == e.Command)
            {
                foreach (PayeeInfo4TransferGlobal item in e.PayeeList)
                {
                    // Batch entries are added only when their Account and Name pair is new.
                    // Duplicates inside the batch keep their first occurrence.
                    if (SystemSettings.Instance.PayeeInfo4TransferGlobalList.FindIndex(o => o.Account == item.Account && o.Name == item.Name ) < 0)
                    {
                        SystemSettings.Instance.PayeeInfo4TransferGlobalList.Add(item);
                    }
                }
            }
        }

       

       
        /// <summary>
        /// Keeps ElecTicketRelationAccountList in step with grid changes, matching on Account and
        /// Name for every command. The entry travels in e.RelationAccount and the batch in
        /// e.RelationAccountList. This handler is attached only when v403bar is absent, the same
        /// condition under which the list is loaded.
        /// </summary>
        private void CommandCenter_OnElecTicketRelateAccountEventHandler(object sender, ElecTicketRelateAccountEventArgs e)
        {
            int result;
            if (OperatorCommandType.Submit == e.Command)
            {
                result = SystemSettings.Instance.ElecTicketRelationAccountList.FindIndex(o => o.Account == e.RelationAccount.Account && o.Name == e.RelationAccount.Name);
                if (result >= 0)
                    return;

                if (e.RowIndex > 0 && e.RowIndex <= SystemSettings.Instance.ElecTicketRelationAccountList.Count)
                    SystemSettings.Instance.ElecTicketRelationAccountList.Insert(e.RowIndex - 1, e.RelationAccount);
                else
                    SystemSettings.Instance.ElecTicketRelationAccountList.Add(e.RelationAccount);

            }
            else if (OperatorCommandType.Edit == e.Command)
            {
                result = SystemSettings.Instance.ElecTicketRelationAccountList.FindIndex(o => o.Account == e.RelationAccount.Account && o.Name == e.RelationAccount.Name);
                if (result >= 0 && result != e.RowIndex - 1)
                    return;

                SystemSettings.Instance.ElecTicketRelationAccountList[e.RowIndex - 1] = e.RelationAccount;

            }
            else if (OperatorCommandType.Delete == e.Command)
            {
                if (SystemSettings.Instance.ElecTicketRelationAccountList.FindAll(o => o.Account == e.RelationAccount.Account && o.Name == e.RelationAccount.Name).Count > 0)
                {
                    SystemSettings.Instance.ElecTicketRelationAccountList.RemoveAt(e.RowIndex);
                }
            }
            else if (OperatorCommandType.CombineData == e.Command)
            {
                foreach (ElecTicketRelationAccount item in e.RelationAccountList)
                {
                    if (SystemSettings.Instance.ElecTicketRelationAccountList.FindIndex(o => o.Account == item.Account && o.Name == item.Name ) < 0)
                    {
                        SystemSettings.Instance.ElecTicketRelationAccountList.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Fills SystemSettings from the data files. Lists used in every version load first, and
        /// the version-gated lists load only without v403bar. Defaults are built where stored data
        /// is empty or does not match the known function types, and then the remaining settings and
        /// field descriptions are read. Init calls this after the handlers are attached.
        /// </summary>
        private void InitBaseSettings()
        {
            //初始化付款方信息
            SystemSettings.Instance.PayerList = DataFileHelper.Instance.GetPayerList();

            //初始化收款方列表信息
            SystemSettings.Instance.PayeeList = DataFileHelper.Instance.GetPayeeList();
            //初始化持久化备注信息
            SystemSettings.Instance.Notices = DataFileHelper.Instance.GetNoteList();

            //初始化全球电汇专用收款方列表信息
            SystemSettings.Instance.PayeeInfo4TransferGlobalList = DataFileHelper.Instance.GetPayeeTransferGlobalList();

            // The same test guards the matching saves in SaveLocationData, so these four lists are
            // read and written under one condition.
            if ((SystemSettings.Instance.CurrentVersion & VersionType.v403bar) != VersionType.v403bar)
            {
                //电子汇票相关的关系人列表
                SystemSettings.Instance.ElecTicketRelationAccountList = DataFileHelper.Instance.GetElecTicketRelationAccountList();
                //初始化自动调拨信息
                SystemSettings.Instance.InitiativeAllotAccountList = DataFileHelper.Instance.GetInitiativeAllotAccountList();
               
                
                //初始化虚账户信息
                SystemSettings.Instance.VirtualAllotAccountList = DataFileHelper.Instance.GetVirtualAllotAccountList();

                //初始化公共字段固化信息
                SystemSettings.Instance.CommonFieldList = DataFileHelper.Instance.GetCommonFieldList();
            }

 

            //初始化公共字段默认情况
            if (SystemSettings.Instance.CommonFieldList.Count == 0)
                SystemInit.Instance.InitCommonField();

            //初始化批量导入字段匹配信息
            SystemSettings.Instance.BatchMappingSettings = DataFileHelper.Instance.GetBatchMappingSetting(false);
            // Any mismatch between the stored mapping count and the number of function types
            // rebuilds the whole mapping relation. This covers both new and removed function
            // types. _Empty is never stored, so it is not counted; InitMappingRelation builds the
            // same set.
            if (SystemSettings.Instance.BatchMappingSettings.Count != PrequisiteDataProvideNode.InitialProvide.AppliableFunctionTypeList.FindAll(o => o != AppliableFunctionType._Empty).Count)
                SystemInit.Instance.InitMappingRelation();

            //读取其余系统设置信息
            DataFileHelper.Instance.GetBaseSettings();
            //初始化批量字段信息
            SystemInit.Instance.InitDataFieldsDescription();

            // Only v403bar builds load the city-to-province list. This method does not store the
            // result of the call.
            if ((SystemSettings.Instance.CurrentVersion & VersionType.v403bar) == VersionType.v403bar)
                DataFileHelper.Instance.GetCity2ProvinceBarList();
            // t53bar builds load a second mapping set, requested with true, into
            // BatchMappingSettingsTemplate. It is kept apart from BatchMappingSettings, which is
            // loaded with false, checked against the function types and saved by SaveLocationData.
            if ((SystemSettings.Instance.CurrentVersion & VersionType.t53bar) == VersionType.t53bar)
                SystemSettings.Instance.BatchMappingSettingsTemplate = DataFileHelper.Instance.GetBatchMappingSetting(true);
        }
        #region 针对数据列配置项发生变更的特殊处理
        /// <summary>
        /// Stores column mappings when a MappingSettingResolve command arrives; all other commands
        /// are ignored. An AppType of _Empty means the mapping belongs to a settings screen and
        /// goes into BatchSettingsMappingSettings, but only PayeeMg is accepted there. Every other
        /// AppType adds or replaces its entry in BatchMappingSettings, so the newest mapping object
        /// wins.
        /// </summary>
        private void CommandCenter_OnFieldMappingEventHandler(object sender, FieldMappingEventArgs e)
        {

            if (OperatorCommandType.MappingSettingResolve == e.Command)
            {
                if (e.AppType == AppliableFunctionType._Empty)
                {
                    //设置收款人信息配置
                    if (e.BatchAppType == FunctionInSettingType.PayeeMg)
                    {
                        if (!SystemSettings.Instance.BatchSettingsMappingSettings.ContainsKey(e.BatchAppType))
                            SystemSettings.Instance.BatchSettingsMappingSettings.Add(e.BatchAppType, e.Mappings);
                        else
                            SystemSettings.Instance.BatchSettingsMappingSettings[e.BatchAppType] = e.Mappings;
                    }
                }
                else
                {
                    if (!SystemSettings.Instance.BatchMappingSettings.ContainsKey(e.AppType))
                        SystemSettings.Instance.BatchMappingSettings.Add(e.AppType, e.Mappings);
                    else
                        SystemSettings.Instance.BatchMappingSettings[e.AppType] = e.Mappings;
                }
            }
        }
        #endregion

        #region 对于特殊字段的支持
        /// <summary>
        /// 是否允许设置密码(委托、定期)
        /// </summary>
        private void CommandCenter_OnEncryptionEventHandler(object sender, EncryptionEventArgs e)
        {
            // Only Submit is handled, and only for the three function types in the switch. A
            // password sent for any other type is ignored. Each case writes its flag and its
            // password together, so both always come from the same submission.
            if (OperatorCommandType.Submit == e.Command)
            {
                switch (e.AppType)
                {
                    case AppliableFunctionType.AgentExpressOut:
                        SystemSettings.Instance.IsMatchPassword4ShortProxyOut = e.IsSetPassword;
                        SystemSettings.Instance.ShortProxyOutPassword = e.Password;
                        break;
                    case AppliableFunctionType.TransferOverCountry:
                        SystemSettings.Instance.IsMatchPassword4TransferOverCountry = e.IsSetPassword;
                        SystemSettings.Instance.TransferOverCountryPassword = e.Password;
                        break;
                    case AppliableFunctionType.TransferForeignMoney:
                        SystemSettings.Instance.IsMatchPassword4TransferForeignMoney = e.IsSetPassword;
                        SystemSettings.Instance.TransferForeignMoneyPassword = e.Password;
                        break;
                }
            }
        }

        /// <summary>
        /// CommonFieldResolve merges field-lock flags into CommonFieldList, and CommonFieldLockHide
        /// resets them. CanClearItem reads the result. Any other command does nothing.
        /// </summary>
        private void CommandCenter_OnCommonDataEventHandler(object sender, CommonDataEventArgs e)
        {
            if (OperatorCommandType.CommonFieldResolve == e.Command)
            {
                foreach (KeyValuePair<AppliableFunctionType, CommonFieldType> item in e.CommonFields)
                {
                    if (!SystemSettings.Instance.CommonFieldList.ContainsKey(item.Key))
                        SystemSettings.Instance.CommonFieldList.Add(item.Key, item.Value);
                    else
                    {
                        // Flags are merged with OR. If A is stored and A|B arrives, the entry
                        // becomes A|B. The write is skipped when every incoming bit is already
                        // set. Bits are never removed here; only LockHide clears them.
                        if ((SystemSettings.Instance.CommonFieldList[item.Key] & item.Value) != item.Value)
                            SystemSettings.Instance.CommonFieldList[item.Key] = SystemSettings.Instance.CommonFieldList[item.Key]
                            | item.Value;
                    }
                }
            }
            else if (OperatorCommandType.CommonFieldLockHide == e.Command)
            {
                foreach (KeyValuePair<AppliableFunctionType, CommonFieldType> item in e.CommonFields)
                {
                    // LockHide sets every listed function that is present to Empty. The incoming
                    // flag values are ignored, and functions not yet in the list are not added.
                    if (SystemSettings.Instance.CommonFieldList.ContainsKey(item.Key) && SystemSettings.Instance.CommonFieldList[item.Key] != CommonFieldType.Empty)
                        SystemSettings.Instance.CommonFieldList[item.Key] = CommonFieldType.Empty;
                }
            }
        }

        /// <summary>
        /// Keeps a list of reusable notes for each owner type. Submit and Edit add one note or
        /// replace the whole list, and Delete blanks a note's content.
        /// </summary>
        private void CommandCenter_OnNoticeEventHandler(object sender, NoticeEventArgs e)
        {
            NoticeInfo item;
            int index;
            if (OperatorCommandType.Submit == e.Command || OperatorCommandType.Edit == e.Command)
            {
                if (null != e.Notice)
                {

                    if (!SystemSettings.Instance.Notices.ContainsKey(e.OwnerType))
                        SystemSettings.Instance.Notices.Add(e.OwnerType, new List<NoticeInfo>());

                    // A note whose content already exists is left where it is; assigning the same
                    // content changes nothing, so no duplicate entry is created.
                    if (SystemSettings.Instance.Notices[e.OwnerType].FindAll(o => o.Content == e.Notice.Content).Count > 0)
                    {
                        item = SystemSettings.Instance.Notices[e.OwnerType].Find(o => o.Content == e.Notice.Content);
                        item.Content = e.Notice.Content;
                    }
                    else if (SystemSettings.Instance.Notices[e.OwnerType].FindAll(o => string.IsNullOrEmpty(o.Content)).Count > 0)
                    {
                        // Before appending, the first slot whose content is blank is reused, and
                        // RowIndex is set to that slot's 1-based position. A blank at index 2
                        // gives RowIndex 3.
                        index = SystemSettings.Instance.Notices[e.OwnerType].FindIndex(o => string.IsNullOrEmpty(o.Content));
                        if (index < 0)
                            return;

                        e.Notice.RowIndex = index + 1;
                        SystemSettings.Instance.Notices[e.OwnerType][index] = e.Notice;
                    }
                    else if (SystemSettings.Instance.Notices[e.OwnerType].Count < 10)
                    {
                        // Appends only while the owner holds fewer than 10 notes. At 10 notes with
                        // no blank slot, the new note is dropped without notice. RowIndex is taken
                        // from Count before the Add.
                        e.Notice.RowIndex = SystemSettings.Instance.Notices[e.OwnerType].Count;
                        SystemSettings.Instance.Notices[e.OwnerType].Add(e.Notice);
                    }

                }
                else if (e.NoticeList.Count >= 0)
                {

                    if (!SystemSettings.Instance.Notices.ContainsKey(e.OwnerType))
                        SystemSettings.Instance.Notices.Add(e.OwnerType, new List<NoticeInfo>());

                    // When Notice is null, the whole list for the owner is replaced by the
                    // e.NoticeList reference itself. Later changes made through either reference
                    // show in both.
                    SystemSettings.Instance.Notices[e.OwnerType] = e.NoticeList;
                }
            }
            else if (OperatorCommandType.Delete == e.Command)
            {
                // A delete goes ahead only when the owner's list holds a notice with this content.
                // The matching notice is blanked rather than removed, so its slot can be reused.
                if (SystemSettings.Instance.Notices[e.OwnerType].FindIndex(o => o.Content == e.Notice.Content) >= 0)
                {
                    index = SystemSettings.Instance.Notices[e.OwnerType].FindIndex(o => o.Content == e.Notice.Content);
                    SystemSettings.Instance.Notices[e.OwnerType][index].Content = string.Empty;
                }
            }
        }

        /// <summary>
        /// Keeps PayeeList in step with grid changes. Every command matches on Account, Name and
        /// OpenBankName, the same key IsExistPayeeInfo uses. Submit and Edit follow the 1-based
        /// insert and replace rules of the other payee handlers.
        /// </summary>
        private void CommandCenter_OnPayeeInfoEventHandler(object sender, PayeeEventArgs e)
        {
            int result;
            if (OperatorCommandType.Submit == e.Command)
            {
                result = SystemSettings.Instance.PayeeList.FindIndex(o => o.Account == e.PayeeInfo.Account && o.Name == e.PayeeInfo.Name && o.OpenBankName == e.PayeeInfo.OpenBankName);
                if (result >= 0)
                    return;

                // With three payees, RowIndex 1 inserts at the top and RowIndex 4 appends.
                if (e.RowIndex > 0 && e.RowIndex <= SystemSettings.Instance.PayeeList.Count)
                    SystemSettings.Instance.PayeeList.Insert(e.RowIndex - 1, e.PayeeInfo);
                else
                    SystemSettings.Instance.PayeeList.Add(e.PayeeInfo);

            }
            else if (OperatorCommandType.Edit == e.Command)
            {
                result = SystemSettings.Instance.PayeeList.FindIndex(o => o.Account == e.PayeeInfo.Account && o.Name == e.PayeeInfo.Name && o.OpenBankName == e.PayeeInfo.OpenBankName);
                // Editing a row to a key already held by another row is ignored; saving a row with
                // its own key goes through.
                if (result >= 0 && result != e.RowIndex - 1)
                    return;

                SystemSettings.Instance.PayeeList[e.RowIndex - 1] = e.PayeeInfo;

            }
            else if (OperatorCommandType.Delete == e.Command)
            {
                if (SystemSettings.Instance.PayeeList.FindAll(o => o.Account == e.PayeeInfo.Account && o.Name == e.PayeeInfo.Name && o.OpenBankName == e.PayeeInfo.OpenBankName).Count > 0)
                {
                    // The match only gates the removal; the row removed is the one at e.RowIndex.
                    SystemSettings.Instance.PayeeList.RemoveAt(e.RowIndex);
                }
            }
            else if (OperatorCommandType.CombineData == e.Command)
            {
                foreach (PayeeInfo item in e.PayeeList)
                {
                    // A batch entry is added only when no existing payee, including ones added
                    // earlier in this loop, has the same three-field key.
                    if (SystemSettings.Instance.PayeeList.FindIndex(o => o.Account == item.Account && o.Name == item.Name && o.OpenBankName == item.OpenBankName) < 0)
                    {
                        SystemSettings.Instance.PayeeList.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps PayerList up to date. Submit adds or updates by Account and Name: a match is
        /// replaced at its own position, and RowIndex is used only for a new payer. Edit writes at
        /// RowIndex - 1 without checking the key. Delete removes the first entry with the same key,
        /// whatever RowIndex says.
        /// </summary>
        private void CommandCenter_OnPayerInfoEventHandler(object sender, PayerEventArgs e)
        {
            PayerInfo item;
            if (OperatorCommandType.Submit == e.Command)
            {
                //强行设置付款方自动导入信息
                if (SystemSettings.Instance.PayerList.FindAll(o => o.Account == e.PayerInfo.Account && o.Name == e.PayerInfo.Name).Count > 0)
                {
                    // FindIndex repeats the same predicate as FindAll, so it finds the first
                    // matching payer. That payer is overwritten, and later matches keep their old
                    // data.
                    SystemSettings.Instance.PayerList[SystemSettings.Instance.PayerList.FindIndex(o => o.Account == e.PayerInfo.Account && o.Name == e.PayerInfo.Name)] = e.PayerInfo;
                }
                else
                {
                    if (e.RowIndex > 0 && e.RowIndex <= SystemSettings.Instance.PayerList.Count)
                        SystemSettings.Instance.PayerList.Insert(e.RowIndex - 1, e.PayerInfo);
                    else
                        SystemSettings.Instance.PayerList.Add(e.PayerInfo);
                }

            }
            else if (OperatorCommandType.Edit == e.Command)
            {
                // The only range check is that Count is at least RowIndex. A list of 5 accepts
                // RowIndex 5, which writes index 4.
                if (SystemSettings.Instance.PayerList.Count >= e.RowIndex)
                {

                    SystemSettings.Instance.PayerList[e.RowIndex - 1] = e.PayerInfo;
                }
            }
            else if (OperatorCommandType.Delete == e.Command)
            {
                if (SystemSettings.Instance.PayerList.FindAll(o => o.Account == e.PayerInfo.Account && o.Name == e.PayerInfo.Name).Count > 0)
                {
                    // Find returns the first match and Remove deletes that entry by equality, so
                    // one payer is removed per Delete.
                    item = SystemSettings.Instance.PayerList.Find(o => o.Account == e.PayerInfo.Account && o.Name == e.PayerInfo.Name);
                    SystemSettings.Instance.PayerList.Remove(item);
                }
            }
        }

        /// <summary>
        /// On AppVisiableResolve, stores the visible function types for both the normal and the bar
        /// menus, then calls ResolveMoveMenu with View. The call comes after both assignments.
        /// </summary>
        private void CommandCenter_OnAppliableEventHandler(object sender, AppliableEventArgs e)
        {
            if (OperatorCommandType.AppVisiableResolve == e.Command)
            {
                SystemSettings.Instance.AppliableTypes = e.AppVisiable;
                SystemSettings.Instance.AppliableTypes4Bar = e.AppVisiableBar;
                CommandCenter.Instance.ResolveMoveMenu(OperatorCommandType.View, 0, 0, 0, 0, 0, OperatorCommandType.Empty);
            }
        }
        #endregion


        /// <summary>
        /// 初始化自动调拨账户
        /// </summary>
        private void CommandCenter_OnInitiativeAllotAccountEventHandler(object sender, InitiativeAllotAccountEventArgs e)
        {

            // Same rules as the payer handler, but the key is Account only. A Submit with an
            // existing Account replaces that entry where it stands, and Delete removes the first
            // entry with that Account.
            InitiativeAllotAccount item;
            if (OperatorCommandType.Submit == e.Command)
            {
                //强行设置自动调拨账户自动导入信息
                if (SystemSettings.Instance.InitiativeAllotAccountList.FindAll(o => o.Account == e.InitiativeAllotAccount.Account).Count > 0)
                {
                    // The first entry with the same Account is overwritten. Its position in the
                    // list does not move.
                    SystemSettings.Instance.InitiativeAllotAccountList[SystemSettings.Instance.InitiativeAllotAccountList.FindIndex(o => o.Account == e.InitiativeAllotAccount.Account)] = e.InitiativeAllotAccount;
                }
                else
                {
                    if (e.RowIndex > 0 && e.RowIndex <= SystemSettings.Instance.InitiativeAllotAccountList.Count)
                        SystemSettings.Instance.InitiativeAllotAccountList.Insert(e.RowIndex - 1, e.InitiativeAllotAccount);
                    else
                        SystemSettings.Instance.InitiativeAllotAccountList.Add(e.InitiativeAllotAccount);
                }

            }
            else if (OperatorCommandType.Edit == e.Command)
            {
                if (SystemSettings.Instance.InitiativeAllotAccountList.Count >= e.RowIndex)
                {

                    // Edits the 1-based row with no key check, provided Count is at least
                    // RowIndex.
                    SystemSettings.Instance.InitiativeAllotAccountList[e.RowIndex - 1] = e.InitiativeAllotAccount;
                }
            }
            else if (OperatorCommandType.Delete == e.Command)
            {
                if (SystemSettings.Instance.InitiativeAllotAccountList.FindAll(o => o.Account == e.InitiativeAllotAccount.Account).Count > 0)
                {
                    item = SystemSettings.Instance.InitiativeAllotAccountList.Find(o => o.Account == e.InitiativeAllotAccount.Account);
                    SystemSettings.Instance.InitiativeAllotAccountList.Remove(item);
                }
            }
        }

        private void CommandCenter_OnVirtualAllotAccountEventHandler(object sender, VirtualAccountAllotEventArgs e)
        {
            // Submit adds a virtual account only when no entry shares its Account. Unlike the
            // payer and allot handlers, an existing entry is not replaced. Edit and Delete follow
            // the same rules as the allot handler.
            VirtualAccountInfo item;
            if (OperatorCommandType.Submit == e.Command)
            {
                if (SystemSettings.Instance.VirtualAllotAccountList.FindAll(o => o.Account == e.VirtualAllotAccount.Account).Count == 0)
                {
                   
                        // With three accounts, RowIndex 3 inserts ahead of the current last one,
                        // and RowIndex 0 or 4 appends.
                        if (e.RowIndex > 0 && e.RowIndex <= SystemSettings.Instance.VirtualAllotAccountList.Count)
                            SystemSettings.Instance.VirtualAllotAccountList.Insert(e.RowIndex - 1, e.VirtualAllotAccount);
                        else
                            SystemSettings.Instance.VirtualAllotAccountList.Add(e.VirtualAllotAccount);
                    
                }

            }
            else if (OperatorCommandType.Edit == e.Command)
            {
                if (SystemSettings.Instance.VirtualAllotAccountList.Count >= e.RowIndex)
                {

                    SystemSettings.Instance.VirtualAllotAccountList[e.RowIndex - 1] = e.VirtualAllotAccount;
                }
            }
            else if (OperatorCommandType.Delete == e.Command)
            {
                if (SystemSettings.Instance.VirtualAllotAccountList.FindAll(o => o.Account == e.VirtualAllotAccount.Account).Count > 0)
                {
                    // Removes the first entry with a matching Account; RowIndex plays no part in
                    // Delete.
                    item = SystemSettings.Instance.VirtualAllotAccountList.Find(o => o.Account == e.VirtualAllotAccount.Account);
                    SystemSettings.Instance.VirtualAllotAccountList.Remove(item);
                }
            }
        }

        /// <summary>
        /// 检测某个字段是否处于锁定状态
        /// </summary>
        public bool CanClearItem(AppliableFunctionType aft, CommonFieldType cft)
        {
            // Returns true when the field may be cleared, meaning not every bit of cft is locked
            // for aft. With A|B stored, cft B gives false and cft C gives true. A function with no
            // entry is never locked.
            if (!SystemSettings.Instance.CommonFieldList.ContainsKey(aft))
                return true;
            else
                return (SystemSettings.Instance.CommonFieldList[aft] & cft) != cft;

        }

        /// <summary>
        /// 检测某个功能对应的数据列是否进行过配置
        /// </summary>
        public bool CheckMappingSetting(AppliableFunctionType aft, FunctionInSettingType fst)
        {
            // For any real function type, this reads IsSetFields from BatchMappingSettings and
            // expects aft to be a key there. For _Empty it answers only for PayeeMg, from
            // BatchSettingsMappingSettings. Every other pair returns false.
            bool result = false;
            if (aft != AppliableFunctionType._Empty)
                result = SystemSettings.Instance.BatchMappingSettings[aft].IsSetFields;
            else if (aft == AppliableFunctionType._Empty && fst == FunctionInSettingType.PayeeMg)
                result = SystemSettings.Instance.BatchSettingsMappingSettings[fst].IsSetFields;
            return result;
        }

        /// <summary>
        /// 计算批量清单的总金额
        /// </summary>
        public double GetAllAmount(object list)
        {
            // The type tests run in order and the first match wins. Null or any other type yields
            // 0. Empty amount strings are skipped. Non-empty ones go through double.Parse under
            // the current culture, so a non-numeric amount throws FormatException.
            double result = 0;

            if (list is IList<AgentExpress>)
            {
                IList<AgentExpress> localList = list as IList<AgentExpress>;
                foreach (AgentExpress item in localList)
                    if (!string.IsNullOrEmpty(item.Amount))
                        result += double.Parse(item.Amount);
            }
            else if (list is IList<AgentNormal>)
            {
                IList<AgentNormal> localList = list as IList<AgentNormal>;
                foreach (AgentNormal item in localList)
                    if (!string.IsNullOrEmpty(item.Amount))
                        result += double.Parse(item.Amount);
            }
            else if (list is IList<TransferGlobal>)
            {
                IList<TransferGlobal> localList = list as List<TransferGlobal>;
                foreach (TransferGlobal item in localList)
                    if (!string.IsNullOrEmpty(item.RemitAmount))
                        result += double.Parse(item.RemitAmount);
            }
            else if (list is IList<TransferAccount>)
            {
                IList<TransferAccount> localList = list as IList<TransferAccount>;
                foreach (TransferAccount item in localList)
                    if (!string.IsNullOrEmpty(item.PayAmount))
                        result += double.Parse(item.PayAmount);
            }
            else if (list is IList<ElecTicketRemit>)
            {
                IList<ElecTicketRemit> localList = list as IList<ElecTicketRemit>;
                foreach (ElecTicketRemit item in localList)
                    if (!string.IsNullOrEmpty(item.Amount))
                        result += double.Parse(item.Amount);
            }
            else if (list is IList<InitiativeAllot>)
            {
                IList<InitiativeAllot> localList = list as IList<InitiativeAllot>;
                foreach (InitiativeAllot item in localList)
                    if (!string.IsNullOrEmpty(item.Amount))
                        result += double.Parse(item.Amount);
            }
          
            
           
            else if (list is IList<ElecTicketPool>)
            {
                IList<ElecTicketPool> localList = list as IList<ElecTicketPool>;
                foreach (ElecTicketPool item in localList)
                {
                    if (!string.IsNullOrEmpty(item.Amount))
                        result += double.Parse(item.Amount);
                }
            }
            else if (list is IList<UnitivePaymentRMB>)
            {
                IList<UnitivePaymentRMB> localList = list as IList<UnitivePaymentRMB>;
                foreach (UnitivePaymentRMB item in localList)
                    if (!string.IsNullOrEmpty(item.Amount))
                        result += double.Parse(item.Amount);
            }
            // Rounds to two decimals by formatting and parsing back. A sum of 3.234 becomes "3.23"
            // and then 3.23.
            return double.Parse(result.ToString("0.00"));
        }

        /// <summary>
        /// 大写金额转换成字符串
        /// </summary>
        public string BigAmountToString(string data, long ldata, double sdata)
        {
            // Adds the amount text data to a running whole part ldata and a running fraction
            // sdata, then joins them as "whole.ff". For "1,234.56" with ldata 100 and sdata 0.5:
            // commas are dropped, ldata becomes 1334, and sdata becomes 1.06. The whole 1 is
            // carried, so ldata is 1335, and the result is "1335.06".
            string totalAmount = string.Empty;
            if (!string.IsNullOrEmpty(data))
            {
                // data needs a '.' after the commas are removed, because dataStrings[1] is read as
                // the fraction digits.
                string[] dataStrings = data.Replace(",", "").Split(new string[] { "." }, StringSplitOptions.None);

                long l1 = long.Parse(dataStrings[0]);
                ldata += l1;
                sdata += double.Parse(string.Format("0.{0}", dataStrings[1]));

                // Moves the whole-number part of sdata into ldata. sdata itself keeps that part,
                // but only its digits after the point are written below.
                ldata += (long)sdata;

            }
            // Only the ".ff" slice of sdata's two-decimal text is used. With empty data, ldata 5
            // and sdata 0.3 give "5.30".
            int result = sdata.ToString("0.00").IndexOf('.');
            totalAmount = string.Format("{0}{1}", ldata, sdata.ToString("0.00").Substring(result, 3));
            return totalAmount;
        }

        #region 收款人信息匹配
        /// <summary>
        /// 获取匹配的收款方信息（单项条件）
        /// </summary>
        /// <param name="pno">收款方编号</param>
        /// <param name="account">收款方账号</param>
        /// <param name="name">收款方名称</param>
        /// <return>指定匹配条件的收款方列表</return>
        public List<Entities.PayeeInfo> GetPayeeList(string pno, string account, string name)
        {
            // Matches payees on any one of the three criteria. A payee is kept when its SerialNo
            // contains pno, or its Account contains account, or its Name contains name. Empty
            // criteria take no part.
            List<Entities.PayeeInfo> list;
            list = new List<Entities.PayeeInfo>();
            // With all three criteria empty, the live PayeeList itself is returned, so a caller
            // that changes the result changes the shared list.
            if (string.IsNullOrEmpty(pno) && string.IsNullOrEmpty(account) && string.IsNullOrEmpty(name))
                list = SystemSettings.Instance.PayeeList;
            else
                list = SystemSettings.Instance.PayeeList.FindAll(o => (!string.IsNullOrEmpty(pno) && o.SerialNo.Contains(pno)) || (!string.IsNullOrEmpty(account) && o.Account.Contains(account)) || (!string.IsNullOrEmpty(name) && o.Name.Contains(name)));

            return list;

        }

        /// <summary>
        /// 获取匹配的收款方信息（两项或三项条件）
        /// </summary>
        /// <param name="pno">收款方编号</param>
        /// <param name="account">收款方账号</param>
        /// <param name="name">收款方名称</param>
        /// <param name="act">收款方账户类型</param>
        /// <return>指定匹配条件的收款方列表</return>
        public List<Entities.PayeeInfo> GetPayeeList(string pno, string account, string name, AccountCategoryType act)
        {
            // Combines an account-category filter with AND matching on the three text criteria. A
            // category of Empty falls back to the any-criterion overload above.
            List<Entities.PayeeInfo> list;
            if (act == AccountCategoryType.Empty)
                return GetPayeeList(pno, account, name);

            list = new List<Entities.PayeeInfo>();
            // Keeps only payees of the requested category; every criterion after this narrows the
            // result further.
            if (null != SystemSettings.Instance.PayeeList)
                list = SystemSettings.Instance.PayeeList.FindAll(o => o.AccountType == act);

            // Each non-empty criterion narrows the list. With pno "01" and name "Co", a payee must
            // match both. Once the list is empty, the remaining filters are skipped.
            if (!string.IsNullOrEmpty(pno) && list != null && list.Count > 0)
                list = list.FindAll(o => o.SerialNo.Contains(pno));

            if (!string.IsNullOrEmpty(account) && list != null && list.Count > 0)
                list = list.FindAll(o => o.Account.Contains(account));

            if (!string.IsNullOrEmpty(name) && list != null && list.Count > 0)
                list = list.FindAll(o => o.Name.Contains(name));

            return list;
        }

        /// <summary>
        /// 获取匹配的收款方信息（两项或三项条件）
        /// </summary>
        /// <param name="pno">收款方编号</param>
        /// <param name="account">收款方账号</param>
        /// <param name="name">收款方名称</param>
        /// <param name="abt">收款方账户银行类型</param>
        /// <return>指定匹配条件的收款方列表</return>
        public List<Entities.PayeeInfo> GetPayeeList(string pno, string account, string name, AccountBankType abt)
        {
            // Same AND filtering as the category overload, but keyed on the bank type. An abt of
            // Empty falls back to the any-criterion overload.
            List<Entities.PayeeInfo> list;

            if (abt == AccountBankType.Empty)
                return GetPayeeList(pno, account, name);

            list = new List<Entities.PayeeInfo>();
            list = SystemSettings.Instance.PayeeList.FindAll(o => o.BankType == abt);

            if (!string.IsNullOrEmpty(pno) && list != null && list.Count > 0)
                list = list.FindAll(o => o.SerialNo.Contains(pno));

            if (!string.IsNullOrEmpty(account) && list != null && list.Count > 0)
                list = list.FindAll(o => o.Account.Contains(account));

            if (!string.IsNullOrEmpty(name) && list != null && list.Count > 0)
                list = list.FindAll(o => o.Name.Contains(name));

            return list;
        }

        /// <summary>
        /// 获取匹配的收款方信息（两项或三项条件）
        /// </summary>
        /// <param name="pno">收款方编号</param>
        /// <param name="account">收款方账号</param>
        /// <param name="name">收款方名称</param>
        /// <param name="act">收款方账号类型</param>
        /// <param name="abt">收款方账户银行类型</param>
        /// <return>指定匹配条件的收款方列表</return>
        public List<Entities.PayeeInfo> GetPayeeList(string pno, string account, string name, AccountCategoryType act, AccountBankType abt)
        {
            // The category filter takes precedence. When act is set, abt is ignored. The bank
            // filter applies only when act is Empty, and with both Empty the any-criterion
            // overload runs.
            List<Entities.PayeeInfo> list = new List<Entities.PayeeInfo>();

            if (act != AccountCategoryType.Empty)
                list = GetPayeeList(pno, account, name, act);
            else if (abt != AccountBankType.Empty)
                list = GetPayeeList(pno, account, name, abt);
            else
                list = GetPayeeList(pno, account, name);
            return list;
        }

        /// <summary>
        /// 获取匹配的电子汇票相关法律关系人信息
        /// </summary>
        /// <param name="pno">关系人编号</param>
        /// <param name="account">关系人账户</param>
        /// <param name="name">关系人名称</param>
        /// <param name="rpt">关系人类型</param>
        /// <return>指定匹配条件的关系人列表</return>
        public List<ElecTicketRelationAccount> GetRelationAccountList(string pno, string account, string name, RelatePersonType rpt)
        {
            // Returns no relation accounts when rpt is Empty. Otherwise it filters by person type
            // and then narrows by each non-empty text criterion.
            List<ElecTicketRelationAccount> list;
            list = new List<ElecTicketRelationAccount>();
            if (rpt == RelatePersonType.Empty)
                return list;

            // This is a flag-subset test. An rpt of A|B keeps only accounts whose PersonType holds
            // both A and B, while an rpt of A alone also keeps A|B accounts.
            list = SystemSettings.Instance.ElecTicketRelationAccountList.FindAll(o => (o.PersonType & rpt) == rpt);

            if (!string.IsNullOrEmpty(pno))
                list = list.FindAll(o => o.SerialNo.Contains(pno));
            if (!string.IsNullOrEmpty(account))
                list = list.FindAll(o => o.Account.Contains(account));
            if (!string.IsNullOrEmpty(name))
                list = list.FindAll(o => o.Name.Contains(name));

            return list;
        }

        /// <summary>
        /// 获取匹配的全球电汇收款方信息（单项与多项条件）
        /// </summary>
        /// <param name="pno">收款方编号</param>
        /// <param name="account">收款方账户</param>
        /// <param name="name">收款方名称</param>
        /// <param name="ocpat">收款方账户类型</param>
        /// <return>指定匹配条件的收款方列表</return>
        public List<PayeeInfo4TransferGlobal> GetPayeeTransferGlobalList(string pno, string account, string name, OverCountryPayeeAccountType ocpat)
        {
            // Returns nothing when ocpat is Empty. Otherwise it keeps global-transfer payees of
            // exactly that account type and narrows them by each non-empty criterion.
            List<Entities.PayeeInfo4TransferGlobal> list;
            list = new List<Entities.PayeeInfo4TransferGlobal>();
            if (ocpat == OverCountryPayeeAccountType.Empty)
                return list;

            list = SystemSettings.Instance.PayeeInfo4TransferGlobalList.FindAll(o => o.AccountType == ocpat);

            // The SerialNo and Name filters first drop entries with an empty field, so a payee
            // without a serial never matches a pno search.
            if (!string.IsNullOrEmpty(pno))
                list = list.FindAll(o => !string.IsNullOrEmpty(o.SerialNo) && o.SerialNo.Contains(pno));
            if (!string.IsNullOrEmpty(account))
                list = list.FindAll(o => o.Account.Contains(account));
            if (!string.IsNullOrEmpty(name))
                list = list.FindAll(o => !string.IsNullOrEmpty(o.Name) && o.Name.Contains(name));

            return list;
        }

       

        #endregion

        #region 一些数据设置及其方法

        /// <summary>
        /// 关闭程序时保存数据内容
        /// </summary>
        public void SaveLocationData()
        {
            // The Data folder under the application base directory is created first, when missing.
            // The DataFileHelper calls then save base settings, the batch mapping, notes, payees,
            // payers and global-transfer payees.
            string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            if (!Directory.Exists(filepath))
                Directory.CreateDirectory(filepath);

            //保存系统基础设置信息
            DataFileHelper.Instance.SaveBaseSettings();

            //保存批量模版数据列匹配信息
            DataFileHelper.Instance.SaveBatchChangeSetting(SystemSettings.Instance.BatchMappingSettings);

            //保存备注信息
            DataFileHelper.Instance.SaveNoteList(SystemSettings.Instance.Notices);

            //保存收款方列表信息
            DataFileHelper.Instance.SavePayeeList(SystemSettings.Instance.PayeeList);

            //保存付款方列表信息
            DataFileHelper.Instance.SavePayerList(SystemSettings.Instance.PayerList);

            //保存全球电汇应用收款方列表
            DataFileHelper.Instance.SavePayeeTransferGlobalList(SystemSettings.Instance.PayeeInfo4TransferGlobalList);

            // Saves the four version-gated lists only without v403bar, matching InitBaseSettings.
            if ((SystemSettings.Instance.CurrentVersion & VersionType.v403bar) != VersionType.v403bar)
            {
                //保存全部的数据字段信息
                DataFileHelper.Instance.SaveCommonFieldList(SystemSettings.Instance.CommonFieldList);
                //保存电子汇票关系人信息
                DataFileHelper.Instance.SaveElecTicketRelationAccountList(SystemSettings.Instance.ElecTicketRelationAccountList);
                //自动调拨收款账户配置信息
                DataFileHelper.Instance.SaveInitiativeAllotAccountList(SystemSettings.Instance.InitiativeAllotAccountList);
                //保存虚账户信息
                DataFileHelper.Instance.SaveVirtualAllotAccountList(SystemSettings.Instance.VirtualAllotAccountList);
            }

        }

        /// <summary>
        /// 获取当前应用程序对应的最大允许条数
        /// </summary>
        public int GetFunctionMaximum(AppliableFunctionType aft)
        {
            // Returns the row cap for a batch of the given function type from the configured
            // defaults. Related functions share one cap. Any type not listed, such as the 4Bar
            // types and _Empty, gets int.MaxValue, which sets no cap.
            int result = 0;
            switch (aft)
            {
                case AppliableFunctionType.TransferWithCorp://对公转账
                case AppliableFunctionType.TransferWithIndiv:
                    result = SystemSettings.Instance.DefaultMaxCountTransfer;
                    break;
                

                case AppliableFunctionType.AgentExpressOut://委托转账-行内跨系统,
                case AppliableFunctionType.AgentExpressIn://委托转账-跨行跨系统,
                    result = SystemSettings.Instance.DefaultMaxCountAgentExpress;
                    break;

                case AppliableFunctionType.AgentNormalIn://普通付款委托行内他行人民币,
                    result = SystemSettings.Instance.DefaultMaxCountAgentNormalInRALTAVIO;
                    break;
                case AppliableFunctionType.AgentNormalOut://普通付款委托行外入账,
                    result = SystemSettings.Instance.DefaultMaxCountAgentNormalOutRALTAVIO;
                    break;

                case AppliableFunctionType.TransferOverBankIn://行内汇款,
                case AppliableFunctionType.TransferOverBankOut://跨行汇款,
                    result = SystemSettings.Instance.DefaultMaxCountOverBank;
                    break;

                case AppliableFunctionType.ElecTicketRemit://电子汇票委托收款,
                case AppliableFunctionType.ElecTicketTipExchange://电子汇票提示收票,
                case AppliableFunctionType.ElecTicketBackNote://电子汇票背书转让,
                case AppliableFunctionType.ElecTicketPayMoney://电子汇票出票付款,
                    result = SystemSettings.Instance.DefaultMaxCountElecTicket;
                    break;
                case AppliableFunctionType.ElecTicketPool://电子票据关联池,
                    result = SystemSettings.Instance.DefaultMaxCountElecTicketPool;
                    break;

                case AppliableFunctionType.TransferOverCountry://全球电汇（境外收款）,
                case AppliableFunctionType.TransferForeignMoney://进口押汇,
                    result = SystemSettings.Instance.DefaultMaxCountTransferGlobal;
                    break;

                case AppliableFunctionType.InitiativeAllot://自动调拨,
                    result = SystemSettings.Instance.DefaultMaxCountInitiativeAllot;
                    break;


                case AppliableFunctionType.PurchaserOrder://供应链融资-供方订单融资,
                case AppliableFunctionType.SellerOrder://供应链融资-购方订单融资,
                case AppliableFunctionType.PurchaserOrderMgr://供应链融资-供方订单管理,
                case AppliableFunctionType.SellerOrderMgr://供应链融资-购方订单管理,
                case AppliableFunctionType.BillofDebtReceivablePurchaser://供应链融资-供方账到款,
                case AppliableFunctionType.BillofDebtReceivableSeller://供应链融资-购方账到款,
                case AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser://供应链融资-供应商回款,
                    result = SystemSettings.Instance.DefaultMaxCountSpplyFinancing;
                    break;
                case AppliableFunctionType.ApplyofFranchiserFinancing://供应链融资-经销商申请,
                    result = SystemSettings.Instance.DefaultMaxCountApply;
                    break;
                case AppliableFunctionType.UnitivePaymentRMB://中小锲约收款人民币,
                case AppliableFunctionType.UnitivePaymentFC: ////中小锲约收款外币
                    result = SystemSettings.Instance.DefaultMaxCountUnitivePayment;
                    break;
                case AppliableFunctionType.VirtualAccountTransfer://虚账户配置,
                    result = SystemSettings.Instance.DefaultMaxCountVirtualTransfer;
                    break;
                case AppliableFunctionType.PreproccessTransfer:// 行内预处理转账
                    result = SystemSettings.Instance.DefaultMaxCountPreproccessTransfer;
                    break;
                default:
                    result = int.MaxValue;
                    break;
            }

            return result;
        }
        #endregion

        #region 获取指定信息
        /// <summary>
        /// 判断收款方信息是否存在
        /// </summary>
        public bool IsExistPayeeInfo(PayeeInfo payee)
        {
            // Uses the same Account, Name and OpenBankName key as the payee handler, so a true
            // result means a Submit of this payee would be dropped.
            return SystemSettings.Instance.PayeeList.FindAll(o => o.Account == payee.Account && o.Name == payee.Name && o.OpenBankName == payee.OpenBankName).Count > 0;
        }

        /// <summary>
        /// 清除临时文件
        /// </summary>
        public void ClearTempFile()
        {
            // Deletes the temp folder under the base directory and all its contents. Any exception
            // from the delete is swallowed, so files left locked stay in place and the caller is
            // not told.
            string tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp");
            try
            {
                if (Directory.Exists(tempPath))
                    Directory.Delete(tempPath, true);
            }
            catch
            {

            }


        }

        /// <summary>
        /// 获取特定功能对应的解压文件名称
        /// </summary>
        public string GetBarFileName(AppliableFunctionType aft, AgentTransferBankType bankType, BatchBuesinessType buesinessType = BatchBuesinessType.C2)
        {
            // Builds "Group-Type-yyyyMMdd-Code.DAT" from today's date. A Code of "7" is padded to
            // "007", and a Code longer than three characters is kept whole. The OnOperate handler
            // reads the three characters after the last '-' back out of names built this way.
            StringBuilder builder = new StringBuilder();
            builder.Append(SystemSettings.Instance.CustomerInfo.Group);
            builder.Append("-");
            builder.Append(GetBusinessType(aft, bankType, buesinessType));
            builder.Append("-");
            DateTime now = DateTime.Today;
            builder.Append(now.Year.ToString() + now.Month.ToString().PadLeft(2, '0') + now.Day.ToString().PadLeft(2, '0'));
            builder.Append("-");
            builder.Append(SystemSettings.Instance.CustomerInfo.Code.PadLeft(3, '0'));
            builder.Append(".DAT");
            return builder.ToString();
        }

        /// <summary>
        /// 获取业务类型
        /// </summary>
        public string GetBusinessType(AppliableFunctionType aft, AgentTransferBankType bankType, BatchBuesinessType buesinessType)
        {
            // Only the three 4Bar function types give a code; every other type returns an empty
            // string, which leaves an empty segment between two dashes in GetBarFileName.
            string result = string.Empty;
            switch (aft)
            {
                case AppliableFunctionType.AgentExpressOut4Bar:
                    // The Raltavio bank type always maps to "C1", whatever the business type.
                    // Otherwise C2 stays "C2" and every other business type becomes "C3".
                    result = bankType == AgentTransferBankType.Raltavio ? "C1" : buesinessType == BatchBuesinessType.C2 ? "C2" : "C3";
                    break;
                case AppliableFunctionType.TransferForeignMoney4Bar:
                    // The Raltavio bank type maps to "C1" here too; every other bank type maps to
                    // "C5".
                    result = bankType == AgentTransferBankType.Raltavio ? "C1" : "C5";
                    break;
                case AppliableFunctionType.TransferOverCountry4Bar:
                    result = "C6";
                    break;
            }
            return result;
        }

        /// <summary>
        /// 获取指定功能的模版路径
        /// </summary>
        public string GetTemplateFilepath(AppliableFunctionType aft, FunctionInSettingType fst)
        {
            // Maps a function type, or for _Empty a settings screen, to a template workbook under
            // References in the base directory. Any pair not listed returns an empty string.
            string result = string.Empty;
            switch (aft)
            {
                case AppliableFunctionType._Empty:
                    switch (fst)
                    {
                        case FunctionInSettingType.PayeeMg:
                            result = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "References\\境内人民币.xlsx");
                            break;
                    }
                    break;
                case AppliableFunctionType.AgentExpressOut4Bar:
                    result = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "References\\境内人民币.xlsx");
                    break;
                case AppliableFunctionType.TransferForeignMoney4Bar:
                    result = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "References\\境内外币格式.xlsx");
                    break;
                case AppliableFunctionType.TransferOverCountry4Bar:
                    result = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "References\\跨境外币格式.xlsx");
                    break;
            }
            return result;
        }

        /// <summary>
        /// 设置下一批次序号
        /// </summary>
        public void SetNextOrderNo()
        {
            // Advances CustomerInfo.Code by one, wrapping within three digits. Nothing happens
            // when CustomerInfo is null or Code is empty.
            if (SystemSettings.Instance.CustomerInfo != null && !string.IsNullOrEmpty(SystemSettings.Instance.CustomerInfo.Code))
            {
                try
                {
                    // "041" becomes "042", and "999" becomes 1000 % 1000 = 0, written as "000". A
                    // non-numeric Code makes int.Parse throw, and the catch leaves Code unchanged.
                    SystemSettings.Instance.CustomerInfo.Code = ((int.Parse(SystemSettings.Instance.CustomerInfo.Code) + 1) % 1000).ToString().PadLeft(3, '0');
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// 获取主窗体标题名称
        /// </summary>
        public string GetFormMainTextByVersion()
        {
            // Without v403bar the normal title is used; with it, the bar title.
            return (SystemSettings.Instance.CurrentVersion & VersionType.v403bar) != VersionType.v403bar ? MultiLanguageConvertHelper.Instance.FrmMain_Text : MultiLanguageConvertHelper.Instance.FrmMain_Bar_Text;
        }

        /// <summary>
        /// 获取打印批次号
        /// </summary>
        public string GetPrintSerialNo(AppliableFunctionType aft)
        {
            // Returns the serial stored by the last Save for this function, which is the number
            // that batch used before SetNextOrderNo moved Code on. After any other operation, or
            // when no entry exists, it returns the current Code.
            string result = string.Empty;
            if (SystemSettings.Instance.PrintSerialNoController.ContainsKey(aft))
            {
                if (SystemSettings.Instance.PrintSerialNoController[aft].LastOperate == LastOperateType.Save)
                    result = SystemSettings.Instance.PrintSerialNoController[aft].LastSerialNo;
                else
                    result = SystemSettings.Instance.CustomerInfo.Code;
            }
            else
                result = SystemSettings.Instance.CustomerInfo.Code;

            return result;
        }

        #endregion

    }

    #endregion
}
