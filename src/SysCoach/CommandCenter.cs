/*
 * Routes commands between screens and the shared data through one lazily created instance: a
 * caller invokes a Resolve method, and every handler subscribed to the matching event receives a
 * fresh args object holding that call's values. Settings commands carry menu, party, mapping,
 * password, language and panel changes. Business commands carry lists of transfer, agent, ticket,
 * payment and supply chain records, and three of them also carry a batch header. Nothing is
 * queued, so a handler that subscribes after a command was resolved never sees it. An exception
 * thrown by a handler propagates back to the Resolve caller.
 */
using System;
using System.Collections.Generic;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 类说明：命令中心（各界面与公共信息之间的命令总线）
    /// 每个 Resolve 方法由参数生成事件参数，并在调用方线程上立即触发对应事件
    /// </summary>
    public class CommandCenter
    {
        /// <summary>
        /// Holds the single instance and stays null until Instance is first read.
        /// </summary>
        private static CommandCenter m_instance;
        /// <summary>
        /// Lock object used only while the instance is being created.
        /// </summary>
        private static object lock_obj = new object();
        public static CommandCenter Instance
        {
            get
            {
                // Fast path: once the instance exists, reads skip the lock entirely.
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        // Checked again under the lock because two threads can both pass the first
                        // check; only the first to enter creates the instance, and the other
                        // reuses it.
                        if (null == m_instance)
                        {
                            // No constructor is declared, so the class keeps a public default one;
                            // an instance built directly with new has its own events, and callers
                            // of Instance never reach it.
                            m_instance = new CommandCenter();
                        }
                    }
                }
                return m_instance;
            }
        }

        #region 事件
        /// <summary>可用功能设置</summary>
        public event EventHandler<AppliableEventArgs> OnAppliableEventHandler;
        /// <summary>菜单移动</summary>
        public event EventHandler<MoveMenuEventArgs> OnMoveMenuEventHandler;
        /// <summary>付款方</summary>
        public event EventHandler<PayerEventArgs> OnPayerInfoEventHandler;
        /// <summary>收款方</summary>
        public event EventHandler<PayeeEventArgs> OnPayeeInfoEventHandler;
        /// <summary>快捷代收付款人</summary>
        public event EventHandler<PayeeEventArgs> OnAgentExpressPayerEventHandler;
        /// <summary>全球电汇收款方</summary>
        public event EventHandler<Payee4TransferGlobalEventArgs> OnPayeeInfo4TransferGlobalEventHandler;
        /// <summary>电票关系人</summary>
        public event EventHandler<ElecTicketRelateAccountEventArgs> OnElecTicketRelateAccountEventHandler;
        /// <summary>主动调拨账户</summary>
        public event EventHandler<InitiativeAllotAccountEventArgs> OnInitiativeAllotAccountEventHandler;
        /// <summary>虚账户</summary>
        public event EventHandler<VirtualAccountAllotEventArgs> OnVirtualAccountAllotEventHandler;
        /// <summary>备注</summary>
        public event EventHandler<NoticeEventArgs> OnNoticeEventHandler;
        /// <summary>批量字段匹配</summary>
        public event EventHandler<FieldMappingEventArgs> OnFieldMappingEventHandler;
        /// <summary>公共字段固化</summary>
        public event EventHandler<CommonDataEventArgs> OnCommonDataEventHandler;
        /// <summary>加密设置</summary>
        public event EventHandler<EncryptionEventArgs> OnEncryptionEventHandler;
        /// <summary>文件操作（批次序号）</summary>
        public event EventHandler<OperateEventArgs> OnOperateEventHandler;
        /// <summary>语言切换</summary>
        public event EventHandler<LanguageChangedEventArgs> OnLanguageChangedEventHandler;
        /// <summary>显示面板</summary>
        public event EventHandler<ShowPanelEventArgs> OnShowPanelEventHandler;
        /// <summary>银行类型变更</summary>
        public event EventHandler<BankTypeChangedEventArgs> OnBankTypeChangedEventHandler;
        /// <summary>快捷代发用途</summary>
        public event EventHandler<AgentExpressPurposeEventArgs> OnAgentExpressPurposeEventHandler;
        /// <summary>转账</summary>
        public event EventHandler<TransferEventArgs> OnTransferEventHandler;
        /// <summary>快捷代收付</summary>
        public event EventHandler<AgentExpressEventArgs> OnAgentExpressEventHandler;
        /// <summary>普通代收付</summary>
        public event EventHandler<AgentNormalEventArgs> OnAgentNormalEventHandler;
        /// <summary>电票出票</summary>
        public event EventHandler<ElecTicketRemitEventArgs> OnElecTicketRemitEventHandler;
        /// <summary>电票提示承兑</summary>
        public event EventHandler<ElecTicketAutoTipExchangeEventArgs> OnElecTicketAutoTipExchangeEventHandler;
        /// <summary>电票背书</summary>
        public event EventHandler<ElecTicketBackNoteEventArgs> OnElecTicketBackNoteEventHandler;
        /// <summary>电票贴现</summary>
        public event EventHandler<ElecTicketPayMoneyEventArgs> OnElecTicketPayMoneyEventHandler;
        /// <summary>票据池</summary>
        public event EventHandler<ElecTicketPoolEventArgs> OnElecTicketPoolEventHandler;
        /// <summary>跨境/境内外币汇款</summary>
        public event EventHandler<TransferGlobalEventArgs> OnTransferGlobalEventHandler;
        /// <summary>主动调拨</summary>
        public event EventHandler<InitiativeAllotEventArgs> OnInitiativeAllotEventHandler;
        /// <summary>人民币统一支付</summary>
        public event EventHandler<UnitivePaymentRMBEventArgs> OnUnitivePaymentRMBEventHandler;
        /// <summary>外币统一支付</summary>
        public event EventHandler<UnitivePaymentFCEventArgs> OnUnitivePaymentFCEventHandler;
        /// <summary>内部转账</summary>
        public event EventHandler<VirtualAccountEventArgs> OnVirtualAccountEventHandler;
        /// <summary>待处理转账</summary>
        public event EventHandler<PreproccessTransferEventArgs> OnPreproccessTransferEventHandler;
        /// <summary>供应链融资-经销商申请</summary>
        public event EventHandler<SpplyFinancingApplyEventArgs> OnSpplyFinancingApplyEventHandler;
        /// <summary>供应链融资-订单</summary>
        public event EventHandler<SpplyFinancingOrderEventArgs> OnSpplyFinancingOrderEventHandler;
        /// <summary>供应链融资-发票</summary>
        public event EventHandler<SpplyFinancingBillEventArgs> OnSpplyFinancingBillEventHandler;
        /// <summary>供应链融资-收付款</summary>
        public event EventHandler<SpplyFinancingPayOrReceiptEventArgs> OnSpplyFinancingPayOrReceiptEventHandler;
        #endregion

        #region 设置类命令
        /// <summary>
        /// When no handler is subscribed, the null-conditional call skips the whole invocation, so
        /// not even the args object is built; the same holds for every Resolve method below.
        /// </summary>
        public void ResolveAppliable(OperatorCommandType command, AppliableFunctionType visible, AppliableFunctionType visibleBar)
        { OnAppliableEventHandler?.Invoke(this, new AppliableEventArgs() { Command = command, AppVisiable = visible, AppVisiableBar = visibleBar }); }

        /// <summary>
        /// Passes seven values through unchanged, with no range check on the index, count,
        /// positions or width, so handlers must cope with whatever the caller sends; the args spell
        /// the position properties Startposition and Endposition.
        /// </summary>
        public void ResolveMoveMenu(OperatorCommandType command, int showIndex, int showCount, int startPosition, int endPosition, int showMaxWidth, OperatorCommandType batchCommand)
        { OnMoveMenuEventHandler?.Invoke(this, new MoveMenuEventArgs() { Command = command, ShowIndex = showIndex, ShowCount = showCount, Startposition = startPosition, Endposition = endPosition, ShowMaxWidth = showMaxWidth, BatchCommand = batchCommand }); }

        /// <summary>
        /// rowIndex and owner are copied into RowIndex and OwnerType exactly as given.
        /// </summary>
        public void ResolvePayer(OperatorCommandType command, PayerInfo payer, int rowIndex, AppliableFunctionType owner)
        { OnPayerInfoEventHandler?.Invoke(this, new PayerEventArgs() { Command = command, PayerInfo = payer, RowIndex = rowIndex, OwnerType = owner }); }

        /// <summary>
        /// Single-payee form: fills PayeeInfo and RowIndex but leaves PayeeList unset.
        /// </summary>
        public void ResolvePayee(OperatorCommandType command, PayeeInfo payee, int rowIndex, AppliableFunctionType owner)
        { OnPayeeInfoEventHandler?.Invoke(this, new PayeeEventArgs() { Command = command, PayeeInfo = payee, RowIndex = rowIndex, OwnerType = owner }); }

        /// <summary>
        /// List form on the same event as the overload above: fills PayeeList and leaves PayeeInfo
        /// and RowIndex unset, so a handler serving both overloads must tell them apart by which
        /// property is filled or by the command.
        /// </summary>
        public void ResolvePayee(OperatorCommandType command, List<PayeeInfo> payees, AppliableFunctionType owner)
        { OnPayeeInfoEventHandler?.Invoke(this, new PayeeEventArgs() { Command = command, PayeeList = payees, OwnerType = owner }); }

        /// <summary>
        /// Uses PayeeEventArgs and PayeeInfo for a payer, yet raises
        /// OnAgentExpressPayerEventHandler, so handlers of ordinary payee commands do not receive
        /// it.
        /// </summary>
        public void ResolveAgentExpressPayer(OperatorCommandType command, PayeeInfo payer, int rowIndex, AppliableFunctionType owner)
        { OnAgentExpressPayerEventHandler?.Invoke(this, new PayeeEventArgs() { Command = command, PayeeInfo = payer, RowIndex = rowIndex, OwnerType = owner }); }

        /// <summary>
        /// List counterpart of the overload above; RowIndex is left unset.
        /// </summary>
        public void ResolveAgentExpressPayer(OperatorCommandType command, List<PayeeInfo> payers, AppliableFunctionType owner)
        { OnAgentExpressPayerEventHandler?.Invoke(this, new PayeeEventArgs() { Command = command, PayeeList = payers, OwnerType = owner }); }

        /// <summary>
        /// Same single-item shape as ResolvePayee, but with the cross-border payee type and its own
        /// event.
        /// </summary>
        public void ResolvePayee4TransferGlobal(OperatorCommandType command, PayeeInfo4TransferGlobal payee, int rowIndex, AppliableFunctionType owner)
        { OnPayeeInfo4TransferGlobalEventHandler?.Invoke(this, new Payee4TransferGlobalEventArgs() { Command = command, PayeeInfo = payee, RowIndex = rowIndex, OwnerType = owner }); }

        /// <summary>
        /// List form; PayeeInfo and RowIndex stay unset.
        /// </summary>
        public void ResolvePayee4TransferGlobal(OperatorCommandType command, List<PayeeInfo4TransferGlobal> payees, AppliableFunctionType owner)
        { OnPayeeInfo4TransferGlobalEventHandler?.Invoke(this, new Payee4TransferGlobalEventArgs() { Command = command, PayeeList = payees, OwnerType = owner }); }

        /// <summary>
        /// Unlike the payee commands, this one carries no owner function type.
        /// </summary>
        public void ResolveElecTicketRelateAccount(OperatorCommandType command, ElecTicketRelationAccount account, int rowIndex)
        { OnElecTicketRelateAccountEventHandler?.Invoke(this, new ElecTicketRelateAccountEventArgs() { Command = command, RelationAccount = account, RowIndex = rowIndex }); }

        /// <summary>
        /// List form with neither a row index nor an owner.
        /// </summary>
        public void ResolveElecTicketRelateAccount(OperatorCommandType command, List<ElecTicketRelationAccount> accounts)
        { OnElecTicketRelateAccountEventHandler?.Invoke(this, new ElecTicketRelateAccountEventArgs() { Command = command, RelationAccountList = accounts }); }

        /// <summary>
        /// Only a single-account form exists for this event; there is no list overload.
        /// </summary>
        public void ResolveInitiativeAllotAccount(OperatorCommandType command, InitiativeAllotAccount account, int rowIndex)
        { OnInitiativeAllotAccountEventHandler?.Invoke(this, new InitiativeAllotAccountEventArgs() { Command = command, InitiativeAllotAccount = account, RowIndex = rowIndex }); }

        /// <summary>
        /// Single virtual account with its row index, again with no owner and no list overload.
        /// </summary>
        public void ResolveVirtualAccountAllot(OperatorCommandType command, VirtualAccountInfo account, int rowIndex)
        { OnVirtualAccountAllotEventHandler?.Invoke(this, new VirtualAccountAllotEventArgs() { Command = command, VirtualAllotAccount = account, RowIndex = rowIndex }); }

        public void ResolveNotice(OperatorCommandType command, NoticeInfo notice, AppliableFunctionType owner)
        { OnNoticeEventHandler?.Invoke(this, new NoticeEventArgs() { Command = command, Notice = notice, OwnerType = owner }); }

        /// <summary>
        /// List form on the same event as the overload above; Notice stays unset here.
        /// </summary>
        public void ResolveNotice(OperatorCommandType command, List<NoticeInfo> notices, AppliableFunctionType owner)
        { OnNoticeEventHandler?.Invoke(this, new NoticeEventArgs() { Command = command, NoticeList = notices, OwnerType = owner }); }

        /// <summary>
        /// Carries two separate function identifiers, aft as AppType and batchAppType as
        /// BatchAppType, together with the mappings.
        /// </summary>
        public void ResolveFieldMapping(OperatorCommandType command, AppliableFunctionType aft, FunctionInSettingType batchAppType, MappingsRelationSettings mappings)
        { OnFieldMappingEventHandler?.Invoke(this, new FieldMappingEventArgs() { Command = command, AppType = aft, BatchAppType = batchAppType, Mappings = mappings }); }

        /// <summary>
        /// Sends the whole map from function type to common field type in one event rather than one
        /// event per function.
        /// </summary>
        public void ResolveCommonData(OperatorCommandType command, Dictionary<AppliableFunctionType, CommonFieldType> commonFields)
        { OnCommonDataEventHandler?.Invoke(this, new CommonDataEventArgs() { Command = command, CommonFields = commonFields }); }

        /// <summary>
        /// The password string goes into the args as given, and isSetPassword travels alongside it
        /// for handlers to read.
        /// </summary>
        public void ResolveEncryption(OperatorCommandType command, AppliableFunctionType aft, bool isSetPassword, string password)
        { OnEncryptionEventHandler?.Invoke(this, new EncryptionEventArgs() { Command = command, AppType = aft, IsSetPassword = isSetPassword, Password = password }); }

        /// <summary>
        /// Only the command and the function type travel with this command.
        /// </summary>
        public void ResolveOperate(OperatorCommandType command, AppliableFunctionType aft)
        { OnOperateEventHandler?.Invoke(this, new OperateEventArgs() { Command = command, AppType = aft }); }

        /// <summary>
        /// Handlers run in subscription order, and all of them have finished before this returns.
        /// </summary>
        public void ResolveLanguageChanged(OperatorCommandType command, UILang language)
        { OnLanguageChangedEventHandler?.Invoke(this, new LanguageChangedEventArgs() { Command = command, Language = language }); }

        /// <summary>
        /// Same pair of function identifiers as ResolveFieldMapping, without mappings.
        /// </summary>
        public void ResolveShowPanel(OperatorCommandType command, AppliableFunctionType aft, FunctionInSettingType batchAppType)
        { OnShowPanelEventHandler?.Invoke(this, new ShowPanelEventArgs() { Command = command, AppType = aft, BatchAppType = batchAppType }); }

        /// <summary>
        /// isRollBack is passed through unchanged for handlers to act on.
        /// </summary>
        public void ResolveBankTypeChanged(OperatorCommandType command, AppliableFunctionType aft, AgentTransferBankType bankType, bool isRollBack)
        { OnBankTypeChangedEventHandler?.Invoke(this, new BankTypeChangedEventArgs() { Command = command, AppType = aft, BankType = bankType, IsRollBack = isRollBack }); }

        /// <summary>
        /// The owner goes into a property named Owner, rather than OwnerType as in the other
        /// commands.
        /// </summary>
        public void ResolveAgentExpressPurpose(OperatorCommandType command, AppliableFunctionType owner, AgentExpressFunctionType purpose, bool isRollBack)
        { OnAgentExpressPurposeEventHandler?.Invoke(this, new AgentExpressPurposeEventArgs() { Command = command, Owner = owner, Purpose = purpose, IsRollBack = isRollBack }); }
        #endregion

        #region 业务数据命令
        /// <summary>
        /// The business commands below hand over whole record lists; a list is not checked for null
        /// or empty, so handlers receive it exactly as given.
        /// </summary>
        public void ResolveTransferAccount(OperatorCommandType command, List<TransferAccount> list, AppliableFunctionType owner)
        { OnTransferEventHandler?.Invoke(this, new TransferEventArgs() { Command = command, TransferAccountList = list, OwnerType = owner }); }

        /// <summary>
        /// The only business command with a second command value, batchCommand, alongside the batch
        /// header.
        /// </summary>
        public void ResolveAgentExpress(OperatorCommandType command, List<AgentExpress> list, BatchHeader batch, AppliableFunctionType owner, OperatorCommandType batchCommand)
        { OnAgentExpressEventHandler?.Invoke(this, new AgentExpressEventArgs() { Command = command, AgentExpressList = list, BatchInfo = batch, OwnerType = owner, BatchCommand = batchCommand }); }

        /// <summary>
        /// Carries a batch header but, unlike ResolveAgentExpress, no batch command.
        /// </summary>
        public void ResolveAgentNormal(OperatorCommandType command, List<AgentNormal> list, BatchHeader batch, AppliableFunctionType owner)
        { OnAgentNormalEventHandler?.Invoke(this, new AgentNormalEventArgs() { Command = command, AgentNormalList = list, BatchInfo = batch, OwnerType = owner }); }

        /// <summary>
        /// This and the next four ticket commands share the list-plus-owner shape, each on its own
        /// event, so a handler receives only its own ticket type.
        /// </summary>
        public void ResolveElecTicketRemit(OperatorCommandType command, List<ElecTicketRemit> list, AppliableFunctionType owner)
        { OnElecTicketRemitEventHandler?.Invoke(this, new ElecTicketRemitEventArgs() { Command = command, ElecTicketRemitList = list, OwnerType = owner }); }

        public void ResolveElecTicketAutoTipExchange(OperatorCommandType command, List<ElecTicketAutoTipExchange> list, AppliableFunctionType owner)
        { OnElecTicketAutoTipExchangeEventHandler?.Invoke(this, new ElecTicketAutoTipExchangeEventArgs() { Command = command, ElecTicketAutoTipExchangeList = list, OwnerType = owner }); }

        public void ResolveElecTicketBackNote(OperatorCommandType command, List<ElecTicketBackNote> list, AppliableFunctionType owner)
        { OnElecTicketBackNoteEventHandler?.Invoke(this, new ElecTicketBackNoteEventArgs() { Command = command, ElecTicketBackNoteList = list, OwnerType = owner }); }

        public void ResolveElecTicketPayMoney(OperatorCommandType command, List<ElecTicketPayMoney> list, AppliableFunctionType owner)
        { OnElecTicketPayMoneyEventHandler?.Invoke(this, new ElecTicketPayMoneyEventArgs() { Command = command, ElecTicketPayMoneyList = list, OwnerType = owner }); }

        public void ResolveElecTicketPool(OperatorCommandType command, List<ElecTicketPool> list, AppliableFunctionType owner)
        { OnElecTicketPoolEventHandler?.Invoke(this, new ElecTicketPoolEventArgs() { Command = command, ElecTicketPoolList = list, OwnerType = owner }); }

        /// <summary>
        /// Has its own event, so subscribers of OnPayeeInfo4TransferGlobalEventHandler do not
        /// receive it.
        /// </summary>
        public void ResolveTransferGlobal(OperatorCommandType command, List<TransferGlobal> list, AppliableFunctionType owner)
        { OnTransferGlobalEventHandler?.Invoke(this, new TransferGlobalEventArgs() { Command = command, TransferGlobalList = list, OwnerType = owner }); }

        /// <summary>
        /// The third command that carries a batch header.
        /// </summary>
        public void ResolveInitiativeAllot(OperatorCommandType command, List<InitiativeAllot> list, BatchHeader batch, AppliableFunctionType owner)
        { OnInitiativeAllotEventHandler?.Invoke(this, new InitiativeAllotEventArgs() { Command = command, InitiativeAllotList = list, BatchInfo = batch, OwnerType = owner }); }

        public void ResolveUnitivePaymentRMB(OperatorCommandType command, List<UnitivePaymentRMB> list, AppliableFunctionType owner)
        { OnUnitivePaymentRMBEventHandler?.Invoke(this, new UnitivePaymentRMBEventArgs() { Command = command, UnitivePaymentRMBList = list, OwnerType = owner }); }

        /// <summary>
        /// Differs from the RMB form only by the extra accountType, stored as AccountType.
        /// </summary>
        public void ResolveUnitivePaymentFC(OperatorCommandType command, List<UnitivePaymentForeignMoney> list, AppliableFunctionType owner, OverCountryPayeeAccountType accountType)
        { OnUnitivePaymentFCEventHandler?.Invoke(this, new UnitivePaymentFCEventArgs() { Command = command, UnitivePaymentFCList = list, OwnerType = owner, AccountType = accountType }); }

        /// <summary>
        /// Raises OnVirtualAccountEventHandler, which is distinct from
        /// OnVirtualAccountAllotEventHandler used by ResolveVirtualAccountAllot.
        /// </summary>
        public void ResolveVirtualAccount(OperatorCommandType command, List<VirtualAccount> list, AppliableFunctionType owner)
        { OnVirtualAccountEventHandler?.Invoke(this, new VirtualAccountEventArgs() { Command = command, VirtualAccountList = list, OwnerType = owner }); }

        public void ResolvePreproccessTransfer(OperatorCommandType command, List<PreproccessTransfer> list, AppliableFunctionType owner)
        { OnPreproccessTransferEventHandler?.Invoke(this, new PreproccessTransferEventArgs() { Command = command, PreproccessTransferList = list, OwnerType = owner }); }

        /// <summary>
        /// This and the next three supply chain commands share the list-plus-owner shape, each
        /// raising its own event.
        /// </summary>
        public void ResolveSpplyFinancingApply(OperatorCommandType command, List<SpplyFinancingApply> list, AppliableFunctionType owner)
        { OnSpplyFinancingApplyEventHandler?.Invoke(this, new SpplyFinancingApplyEventArgs() { Command = command, SpplyFinancingApplyList = list, OwnerType = owner }); }

        public void ResolveSpplyFinancingOrder(OperatorCommandType command, List<SpplyFinancingOrder> list, AppliableFunctionType owner)
        { OnSpplyFinancingOrderEventHandler?.Invoke(this, new SpplyFinancingOrderEventArgs() { Command = command, SpplyFinancingOrderList = list, OwnerType = owner }); }

        public void ResolveSpplyFinancingBill(OperatorCommandType command, List<SpplyFinancingBill> list, AppliableFunctionType owner)
        { OnSpplyFinancingBillEventHandler?.Invoke(this, new SpplyFinancingBillEventArgs() { Command = command, SpplyFinancingBillList = list, OwnerType = owner }); }

        /// <summary>
        /// Like every Resolve method, this returns nothing, so the caller cannot learn whether any
        /// handler acted on the command.
        /// </summary>
        public void ResolveSpplyFinancingPayOrReceipt(OperatorCommandType command, List<SpplyFinancingPayOrReceipt> list, AppliableFunctionType owner)
        { OnSpplyFinancingPayOrReceiptEventHandler?.Invoke(this, new SpplyFinancingPayOrReceiptEventArgs() { Command = command, SpplyFinancingPayOrReceiptList = list, OwnerType = owner }); }
        #endregion
    }
}
