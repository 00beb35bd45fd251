using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 每个交易可用功能
    /// </summary>
    public enum AppliableFunctionType
    {
        /// <summary>
        /// Each function is a single bit, so several functions can be combined in one int with |.
        /// </summary>
        _Empty = 0x00000000,

        [TranslatingKey("Key1201", "对公汇款", "Corporate Remittance", "對公匯款")]
        TransferWithCorp = 0x00000001,

        [TranslatingKey("Key1202", "对私汇款", "Personal Remittance", "對私匯款")]
        TransferWithIndiv = 0x00000002,

        [TranslatingKey("Key1203", "跨行速汇(付款)", "Interbank Quick Batch Payment", "跨行速匯(付款)")]
        TransferOverBankOut = 0x00000004,

        [TranslatingKey("Key1204", "跨行速汇(收款)", "Interbank Quick Batch Collection", "跨行速匯(收款)")]
        TransferOverBankIn = 0x00000008,

        [TranslatingKey("Key1205", "快捷代发", "Quick Agency Payment", "快捷代發")]
        AgentExpressOut = 0x00000010,

        /// <summary>
        /// The value is unchecked((int)0xFFFFFFF0), which is -16. It has every bit from 0x10 upward
        /// set, so it overlaps every later flag.
        /// </summary>
        [TranslatingKey("Key1245", "境内人民币汇划", "", "")]
        AgentExpressOut4Bar = unchecked((int)0xFFFFFFF0),

        [TranslatingKey("Key1206", "快捷代收", "Quick Agency Collection", "快捷代收")]
        AgentExpressIn = 0x00000020,

        [TranslatingKey("Key1207", "普通代发", "Common Agency Payment", "普通代發")]
        AgentNormalOut = 0x00000040,

        [TranslatingKey("Key1208", "普通代收", "Common Agency Collection", "普通代收")]
        AgentNormalIn = 0x00000080,

        [TranslatingKey("Key1209", "批量主动调拨", "Active Transfer", "主動調撥")]
        InitiativeAllot = 0x00000100,

        [TranslatingKey("Key1210", "电票出票", "Draw E-draft", "電票出票")]
        ElecTicketRemit = 0x00000200,

        [TranslatingKey("Key1211", "电票提示承兑", "Batch Presentation for Acceptance", "電票提示承兌")]
        ElecTicketTipExchange = 0x00000400,

        [TranslatingKey("Key1212", "电票背书", "E-draft Endorsement", "電票背書")]
        ElecTicketBackNote = 0x00000800,

        [TranslatingKey("Key1213", "电票贴现", "E-draft Discount", "電票貼現")]
        ElecTicketPayMoney = 0x00001000,

        [TranslatingKey("Key1214", "票据池", "Bill Pool", "票據池")]
        ElecTicketPool = 0x00002000,

        [TranslatingKey("Key1215", "跨境汇款", "Cross-Border Remittance", "跨境匯款")]
        TransferOverCountry = 0x00004000,

        /// <summary>
        /// The value is 0xFFFFC000, which is -16384. It has bit 0x4000 and every higher bit set.
        /// </summary>
        [TranslatingKey("Key1255", "跨境汇款", "Cross-Border Remittance", "跨境匯款")]
        TransferOverCountry4Bar = unchecked((int)0xFFFFC000),

        [TranslatingKey("Key1216", "境内外币汇款", "Domestic Foreign Currency Remittance", "境內外幣匯款")]
        TransferForeignMoney = 0x00008000,

        /// <summary>
        /// The value is 0xFFFF8000, which is -32768. It has bit 0x8000 and every higher bit set.
        /// </summary>
        [TranslatingKey("Key1256", "境内外币汇划", "Domestic Foreign Currency Remittance", "境內外幣匯劃")]
        TransferForeignMoney4Bar = unchecked((int)0xFFFF8000),

        [TranslatingKey("Key1217", "买方订单提交(订单融资)", "", "買方訂單提交")]
        PurchaserOrder = 0x00010000,

        [TranslatingKey("Key1218", "卖方订单提交(订单融资)", "", "賣方訂單提交")]
        SellerOrder = 0x00020000,

        [TranslatingKey("Key1219", "买方订单管理(订单融资)", "", "買方訂單管理")]
        PurchaserOrderMgr = 0x00040000,

        [TranslatingKey("Key1220", "卖方订单管理(订单融资)", "", "賣方訂單管理")]
        SellerOrderMgr = 0x00080000,

        [TranslatingKey("Key1221", "应收账款买方发票(应收账款保理池融资)", "", "應收賬款買方發票")]
        BillofDebtReceivablePurchaser = 0x00100000,

        [TranslatingKey("Key1222", "应收账款卖方发票(应收账款保理池融资)", "", "應收賬款賣方發票")]
        BillofDebtReceivableSeller = 0x00200000,

        [TranslatingKey("Key1223", "收付款信息提交(应收账款保理池融资)", "", "收付款信息")]
        PaymentOrReceiptofDebtReceivablePurchaser = 0x00400000,

        [TranslatingKey("Key1224", "融资申请(经销商融资)", "DealersFinancing", "經銷商融資申請")]
        ApplyofFranchiserFinancing = 0x00800000,

        [TranslatingKey("Key1225", "人民币统一支付", "", "")]
        UnitivePaymentRMB = 0x01000000,

        [TranslatingKey("Key1226", "外币统一支付", "", "")]
        UnitivePaymentFC = 0x02000000,

        [TranslatingKey("Key1227", "内部转账", "", "")]
        VirtualAccountTransfer = 0x04000000,

        /// <summary>
        /// The highest single-bit flag is 0x08000000, which leaves room for four more bits before
        /// the sign bit.
        /// </summary>
        [TranslatingKey("Key1228", "待处理转账", "", "")]
        PreproccessTransfer = 0x08000000

    }
}
