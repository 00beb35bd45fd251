/*
 * Maps a function type to the ordered list of localized validation hint strings for that
 * function's input fields, reading every string from the MultiLanguageConvertHelper singleton each
 * time it is called. GetRegexDescription is a single switch: each case builds a fresh List<string>
 * in a fixed field order. Some cases rewrite a helper string with String.Replace or add a prefix
 * or suffix with String.Format before storing it. Three cases also read
 * SystemSettings.Instance.CurrentVersion flags to choose between two forms of some entries.
 * Nothing is cached between calls, and a function type with no case gets an empty list, not null.
 */
using System;
using System.Collections.Generic;
using QUARANIA.EnumTypes;
using QUARANIA.ConvertHelper;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 系统初始化设置
    /// </summary>
    public partial class SystemInit
    {
        /// <summary>
        /// 根据不同功能获取验证描述列表
        /// </summary>
        public List<string> GetRegexDescription(AppliableFunctionType item)
        {
            // This is the default result: an empty list, not null. There is no default branch, so
            // it is returned unchanged only when item matches none of the case labels. Every
            // matched case replaces it with a new list, and this first instance is then simply
            // dropped.
            List<string> resultList = new List<string> ();
            // Each case assigns resultList and breaks. Two pairs of stacked labels (order
            // management and receivable bills) share one body and so get identical lists. The
            // order of entries is what ties a hint to its field: entry n describes field n of that
            // function. Inserting, removing or swapping an entry therefore shifts every later
            // position, not just the one edited.
            switch (item)
            {
                #region 电票池
                // Electronic ticket pool: 22 hints, positions 0 to 21 as numbered in the trailing
                // comments. Each is taken from the helper as is, with no rewriting and no version
                // check.
                case AppliableFunctionType.ElecTicketPool:            //电票池
                    // The list is built anew on every call, so its text is whatever the helper's
                    // properties return at that moment. If what the helper returns changes between
                    // calls, the next call picks up the new text without any reset here.
                    resultList = new List<string> ()
                    {
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_CustomerRef_RegexDescription,      //电票业务客户编号//0  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeBank_RegexDescription ,  //票据交易所//1  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_ElecTicketSerialNo_RegexDescription ,  //电票序列号//2  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_Amount_RegexDescription ,   //电票金额//3   
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_RemitDate_RegexDescription ,   //出票日//4  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_EndDate_RegexDescription ,   //到期日//5  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_RemitName_RegexDescription ,   //出票人名称//6  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_RemitAccount_RegexDescription ,   //出票人银行账号//7  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeBankName_RegexDescription ,   //承兑人开户行名称//8  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeBankNo_RegexDescription ,   //承兑人开户行行号//9  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeName_RegexDescription ,   //承兑人名称//10  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeAccount_RegexDescription ,   //承兑人账号//11  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeOpenBankName_RegexDescription ,  //承兑行名称//12  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeOpenBankNo_RegexDescription ,  //承兑行行号//13  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeDate_RegexDescription ,   //承兑日 //14          
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_PayeeName_RegexDescription ,    //收款人//15  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_PayeeAccount_RegexDescription ,   //收款人账号//16  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_PayeeOpenBankName_RegexDescription ,   //收款人开户行//17  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_PayeeOpenBankNo_RegexDescription ,   //收款人开户行行号//18  
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_PreBackNotedPerson_RegexDescription ,   //前手背书人全称//19
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_EndDateOperate_RegexDescription,   //是否到期委托提示//20
                    MultiLanguageConvertHelper.Instance.ElecTicketPool_BusinessType_RegexDescription   //业务类型//21
                    };
                    // Without this break the code would not compile, because C# forbids falling
                    // from one non-empty case body into the next. Sharing a list between function
                    // types is done only with stacked labels, as the order-management and
                    // receivable-bill cases further down do.
                    break;
                #endregion
                #region 对外付款
                // Outbound payment: 41 hints, positions 0 to 40. It reads mostly the same
                // TransferGlobal_* keys as TransferForeignMoney below. Several name, address, bank
                // and note entries are rewritten here, though, so the same key can show different
                // text in the two cases. Positions 27 and 28 use the _Country variants of the fee
                // keys, and positions 29 to 40 follow the personalized-field marker.
                case AppliableFunctionType.TransferOverCountry:
                    // Rewrites are chained String.Replace calls. Each call replaces every
                    // occurrence of the old text, not only the first, and returns the input
                    // unchanged when that text is absent. In the name and address entries, "7"
                    // becomes "14" and the phrase "和中文" (and Chinese) is deleted, so a hint
                    // holding both comes out with "14" in place of the "7" and without that
                    // phrase. If a helper property returned null, a chained Replace would throw
                    // NullReferenceException, while a plain entry would just place null in the
                    // list.
                    resultList = new List<string> ()
                    {
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayDate_RegexDescription,      //付款日期//0  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentType_RegexDescription ,  //付款方式//1  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_SendPriority_RegexDescription ,  //发报指令优先级//2  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentCashType_RegexDescription ,   //付款币种 //3   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAmount_RegexDescription ,   //汇款金额 //4  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAccount_RegexDescription ,   //现汇账号//5  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAmount_RegexDescription ,   //现汇金额 //6  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAccount_RegexDescription ,   //购汇账号//7 
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAmount_RegexDescription ,   //购汇金额//8  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_OtherAccount_RegexDescription ,   //其他账户//9  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_OtherAmount_RegexDescription ,  //其他账户金额//10 
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeAccount_RegexDescription ,  //扣费账号//11  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_OrgCode_RegexDescription ,   //组织机构代码//12
                    MultiLanguageConvertHelper.Instance.TransferGlobal_RemitName_RegexDescription.Replace("7","14").Replace("和中文",""),  //汇款人名称//13
                    MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAddress_RegexDescription.Replace("7","14").Replace("和中文",""),  //汇款人地址//14
                    MultiLanguageConvertHelper.Instance.TransferGlobal_CutomerRef_RegexDescription ,   //汇款人客户编号//15
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccount_RegexDescription ,   //收款人账号//16
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeName_RegexDescription.Replace("7","14").Replace("和中文","") ,   //收款人名称//17
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAddress_RegexDescription.Replace("7","14").Replace("和中文","") ,   //收款人地址//18
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeCodeofCountry_RegexDescription,   //收款人国家或者地区代码 //19
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeNameofCountry_RegexDescription ,   //收款人国家或者地区名称//20
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankName_RegexDescription.Replace("7","14").Replace("和中文","").Replace("非必输","必输") ,   //收款人开户行名称//21           
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankAddress_RegexDescription.Replace("7","14").Replace("和中文","") ,   //收款人开户行地址//22  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankName_RegexDescription.Replace("7","14").Replace("和中文","") ,   //收款人银行的代理行名称//23  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankAddress_RegexDescription.Replace("7","14").Replace("和中文","") ,   //收款人银行的代理行地址//24  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccountInCorrespondentBank_RegexDescription ,   //收款人在代理行账号//25   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_RemitNote_RegexDescription.Replace("和中文","").Replace("50","140"),   //用途摘要 //26
                    MultiLanguageConvertHelper.Instance.TransferGlobal_AssumeFeeType_Country_RegexDescription ,   //承担费用类型//27
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeType_Country_RegexDescription ,   //收费类型//28
                     //个性化域定义
                    MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoF_RegexDescription ,   //第一笔交易顺序号//29
                    MultiLanguageConvertHelper.Instance.TransferGlobal_AmountF_RegexDescription ,   //第一笔交易金额//30
                    MultiLanguageConvertHelper.Instance.TransferGlobal_DealNoteF_RegexDescription ,   //第一笔交易备注//31
                    MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoS_RegexDescription ,   //第二笔交易顺序号//32
                    MultiLanguageConvertHelper.Instance.TransferGlobal_AmountS_RegexDescription ,   //第二笔交易金额//33
                    MultiLanguageConvertHelper.Instance.TransferGlobal_DealNoteS_RegexDescription,   //第二笔交易备注//34
                    MultiLanguageConvertHelper.Instance.TransferGlobal_IsPayOffLine_RegexDescription,   //是否在线支付//35
                    MultiLanguageConvertHelper.Instance.TransferGlobal_ContactNo_RegexDescription ,   //合同号//36
                    MultiLanguageConvertHelper.Instance.TransferGlobal_BillSerialNo_RegexDescription.Replace("20","50"),   //账单号//37
                    MultiLanguageConvertHelper.Instance.TransferGlobal_BatchNoOrTNoOrSerialNo_RegexDescription ,   //批次号或交易号或流水号//38
                    MultiLanguageConvertHelper.Instance.TransferGlobal_ProposerName_RegexDescription ,   //申请人名称//39
                    MultiLanguageConvertHelper.Instance.TransferGlobal_Telephone_RegexDescription,  //联系电话//40                 
                    };
                    // Besides the "7" and "和中文" edits, three entries above change more. The payee
                    // bank name at position 21 also turns "非必输" (not required) into "必输"
                    // (required); the phrases hold no digits, so the order of these three Replace
                    // calls does not change the result. The note at 26 turns "50" into "140", and
                    // the bill number at 37 turns "20" into "50".
                    break;
                #endregion
                #region 境外中银付款 OC
                // Overseas payment builds its list in three stages. A 22-entry initializer covers
                // positions 0 to 21, one version-dependent Add fills 22, and an AddRange of 17
                // more fills 23 to 39, for 40 entries in all. Unlike TransferOverCountry, it
                // applies no "7"/"14" or "和中文" edits and uses the plain AssumeFeeType and
                // PayFeeType keys. It also adds PaymentPropertyType and has no DealNoteF or
                // DealNoteS entries.
                case AppliableFunctionType.TransferForeignMoney:
                    // The only rewrite in this initializer is on the payee bank name at position
                    // 21, where "非必输" (not required) becomes "必输" (required). Every other entry
                    // here is passed through as the helper returns it, including name and address
                    // hints that TransferOverCountry edits.
                    resultList = new List<string> ()
                    {
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayDate_RegexDescription,      //付款日期//0  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentType_RegexDescription ,  //付款方式//1  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_SendPriority_RegexDescription ,  //发报指令优先级//2  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentCashType_RegexDescription ,   //付款币种 //3   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAmount_RegexDescription ,   //汇款金额 //4  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAccount_RegexDescription ,   //现汇账号//5  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAmount_RegexDescription ,   //现汇金额 //6  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAccount_RegexDescription ,   //购汇账号//7 
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAmount_RegexDescription ,   //购汇金额//8  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_OtherAccount_RegexDescription ,   //其他账户//9  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_OtherAmount_RegexDescription ,  //其他账户金额//10 
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeAccount_RegexDescription ,  //扣费账号//11  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_OrgCode_RegexDescription ,   //组织机构代码//12
                    MultiLanguageConvertHelper.Instance.TransferGlobal_RemitName_RegexDescription ,  //汇款人名称//13
                    MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAddress_RegexDescription ,  //汇款人地址//14
                    MultiLanguageConvertHelper.Instance.TransferGlobal_CutomerRef_RegexDescription ,   //汇款人客户编号//15
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccount_RegexDescription ,   //收款人账号//16
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeName_RegexDescription ,   //收款人名称//17
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAddress_RegexDescription ,   //收款人地址//18
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeCodeofCountry_RegexDescription,   //收款人国家或者地区代码//19
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeNameofCountry_RegexDescription ,   //收款人国家或者地区名称//20
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankName_RegexDescription.Replace("非必输","必输") ,   //收款人开户行名称//21               
                    };
                    // This is a flag test. (CurrentVersion & t43) == t43 is true only when every
                    // bit of t43 is set in CurrentVersion, so it stays true when other version
                    // bits are also set. The branch sits between the initializer and the AddRange
                    // so that the bank address lands at position 22 whichever way it goes.
                    if ((SystemSettings.Instance.CurrentVersion & VersionType.t43) == VersionType.t43)
                    {
                        // With t43 set, the payee bank address hint is marked required by
                        // replacing "非必输" with "必输", matching what the bank name at position 21
                        // already received.
                        resultList.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankAddress_RegexDescription.Replace("非必输", "必输") ); //收款人开户行地址//22
                    }
                    else
                    {
                        // Without t43 the helper's text is used as is. Both branches add exactly
                        // one entry, so positions 23 onward are the same in either version.
                        resultList.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankAddress_RegexDescription);
                    }
                   // These entries are appended in array order at positions 23 to 39. The
                   // correspondent-bank account uses the _FM key here rather than the key
                   // TransferOverCountry uses. Appending with AddRange after the Add keeps the
                   // version-dependent entry ahead of these, which the position order needs.
                   resultList.AddRange(new string[]{   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankName_RegexDescription ,   //收款人银行的代理行名称//23  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankAddress_RegexDescription ,   //收款人银行的代理行地址//24  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccountInCorrespondentBank_FM_RegexDescription ,   //收款人在代理行账号//25
                    MultiLanguageConvertHelper.Instance.TransferGlobal_RemitNote_RegexDescription,   //汇款附言//26
                    MultiLanguageConvertHelper.Instance.TransferGlobal_AssumeFeeType_RegexDescription ,   //承担费用类型//27
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeType_RegexDescription ,   //收费类型//28 
                     //个性化域定义
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentPropertyType_RegexDescription ,   //支付性质类型//29
                    MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoF_RegexDescription ,   //第一笔交易顺序号//30
                    MultiLanguageConvertHelper.Instance.TransferGlobal_AmountF_RegexDescription ,   //第一笔交易金额//31
                    MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoS_RegexDescription ,   //第二笔交易顺序号//32
                    MultiLanguageConvertHelper.Instance.TransferGlobal_AmountS_RegexDescription ,   //第二笔交易金额//33
                    MultiLanguageConvertHelper.Instance.TransferGlobal_IsPayOffLine_RegexDescription,   //是否在线支付//35
                    MultiLanguageConvertHelper.Instance.TransferGlobal_ContactNo_RegexDescription ,   //合同号//36
                    MultiLanguageConvertHelper.Instance.TransferGlobal_BillSerialNo_RegexDescription ,   //账单号//37
                    MultiLanguageConvertHelper.Instance.TransferGlobal_BatchNoOrTNoOrSerialNo_RegexDescription ,   //批次号或交易号或流水号//38
                    MultiLanguageConvertHelper.Instance.TransferGlobal_ProposerName_RegexDescription ,   //申请人名称//39
                    MultiLanguageConvertHelper.Instance.TransferGlobal_Telephone_RegexDescription,  //联系电话//40                
                    });
                    // At this point the list holds 40 entries whether or not t43 is set, because
                    // the branch above changes only the text of position 22, never the count.
                    break;
                #endregion               
                #region 供应链融资
                // Supply-chain financing application: 15 hints, with no positions numbered in the
                // trailing comments. They run from contract or order fields through invoice and
                // goods fields to loan amount, days, agreement number and the two interest-float
                // fields. No entry is rewritten and no version flag is read.
                case AppliableFunctionType.ApplyofFranchiserFinancing:
                    // The loan-term hints come last (positions 10 to 14). A field added to the
                    // financing form must go at its matching position, not simply at the end, if
                    // it belongs among the earlier contract or document fields.
                    resultList = new List<string>()
                    {
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_ContractOrOrderNo_RegexDescription,  //合同/订单号
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_OrderDate_RegexDescription,  //合同/订单签署日期
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_CashType_RegexDescription,  //币种
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_OrderAmount_RegexDescription,  //合同/订单金额
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_DeliveryDate_RegexDescription,  //交货日期
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_SettlementType_RegexDescription,  //结算方式
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_TaxInvoiceNo_RegexDescription,  //增值税发票号码
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_ReceiptNo_RegexDescription,  //进项票号码
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_RiskTakingLetterNo_RegexDescription,  //货物承运风险函编号
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_GoodsDesc_RegexDescription,  //货物描述
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_ApplyAmount_RegexDescription,  //贷款申请金额
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_ApplyDays_RegexDescription,  //贷款天数
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_AgrementNo_RegexDescription,  //惠贷+协议编号
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_InterestFloatingPercent_RegexDescription,  //利率浮动百分比
                     MultiLanguageConvertHelper.Instance.SpplyFinancingApply_InterestFloatType_RegexDescription,  //利率浮动类型
                    };
                    // Each financing call returns a separate list, so a caller that edits the
                    // result does not affect what the next call returns.
                    break;
                #endregion
                #region 采购商订单维护
                // Purchaser order maintenance: 6 hints. It shares the order number, currency,
                // amount and pay-date keys with SellerOrder and adds the seller-side ERP code and
                // customer number. As a result the pay date sits at position 5 here but at
                // position 4 in the seller list.
                case AppliableFunctionType.PurchaserOrder:
                    // The two seller-side entries (ERP supplier code at 3, customer number at 4)
                    // come between amount and pay date, which is why the shared pay-date key moves
                    // by one position relative to SellerOrder.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_OrderNo_RegexDescription,  //订单号
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_CashType_RegexDescription,  //币种
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_Amount_RegexDescription,  //金额
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_ERPCode_Seller_RegexDescription,  //ERP供应商代码
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_CustomerNo_Seller_RegexDescription,  //客户号
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_PayDate_RegexDescription  //付款日期
                    };
                    break;
                #endregion
                #region 供应商订单维护
                // Seller order maintenance: 5 hints. Its single counterparty entry, at position 3,
                // is the purchaser-side customer name.
                case AppliableFunctionType.SellerOrder:
                    // Order number, currency and amount keep positions 0 to 2, as in the purchaser
                    // list, so only positions 3 and later differ between the two order-maintenance
                    // cases.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_OrderNo_RegexDescription,  //订单号
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_CashType_RegexDescription,  //币种
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_Amount_RegexDescription,  //金额
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_CustomerName_Purchase_RegexDescription,  //客户名称
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_PayDate_RegexDescription  //付款日期
                    };
                    break;
                #endregion
                #region 采购商、供应商订单管理公共部分
                // Both management types share one body through stacked labels, so they always
                // receive the same two-entry list: order number at 0, amount at 1.
                case AppliableFunctionType.PurchaserOrderMgr:
                case AppliableFunctionType.SellerOrderMgr:
                    // These two keys are the same ones at positions 0 and 2 of the maintenance
                    // lists. Here they sit at 0 and 1, because currency is left out.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_OrderNo_RegexDescription, //订单号
                    MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_Amount_RegexDescription //金额
                    };
                    break;
                #endregion
                #region 采购商、供应商应收账款
                // Receivable bills for purchaser and seller share one body and so get identical
                // nine-entry lists.
                case AppliableFunctionType.BillofDebtReceivablePurchaser:
                case AppliableFunctionType.BillofDebtReceivableSeller:
                    // The dates are not grouped: bill date is at 1, end date at 7 and start date
                    // at 8. Amount comes first and currency sits at 3, after the bill serial
                    // number.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.SpplyFinancingBill_Amount_RegexDescription,  //金额
                    MultiLanguageConvertHelper.Instance.SpplyFinancingBill_BillDate_RegexDescription,  //出账日期
                    MultiLanguageConvertHelper.Instance.SpplyFinancingBill_BillSerialNo_RegexDescription,  //账单交易流水号
                    MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CashType_RegexDescription,  //币种
                    MultiLanguageConvertHelper.Instance.SpplyFinancingBill_ContractNo_RegexDescription,  //合同号
                    MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CustomerName_RegexDescription,  //客户名称
                    MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CustomerNo_RegexDescription,  //客户号
                    MultiLanguageConvertHelper.Instance.SpplyFinancingBill_EndDate_RegexDescription,  //到期日期
                    MultiLanguageConvertHelper.Instance.SpplyFinancingBill_StartDate_RegexDescription  //起始日期
                    };
                    break;
                #endregion
                #region 采购商应付账款收款
                // Purchaser payable collection: 5 hints. The amount claimed this time (本次认领金额) is
                // last, at position 4, after the bill serial number, currency and the two customer
                // fields.
                case AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser:
                    resultList = new List<string>()
                    {
                        MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_BillSerialNo_RegexDescription,   //账单交易流水号
                        MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_CashType_RegexDescription,  //币种
                        MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_CustomerName_RegexDescription,  //客户名称
                        MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_CustomerNo_RegexDescription,  //客户号
                        MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_AmountThisTime_RegexDescription  //本次认领金额
                    };
                    break;
                #endregion
                #region 统一缴款（人民币）
                // Unified payment in RMB: 17 hints read straight from the UnitivePaymentRMB_* keys
                // with no rewriting.
                case AppliableFunctionType.UnitivePaymentRMB:
                    // The nominal payer account (position 7) comes before the nominal payer name
                    // (position 8). The foreign-currency case below uses the reverse order, so the
                    // two lists cannot be matched position for position.
                    resultList = new List<string>() 
                    {
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayerAccount_RegexDescription,  //付款方账号
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayerName_RegexDescription,  //付款方名称
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayeeAccount_RegexDescription,  //收款方账号
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayeeName_RegexDescription,  //收款方名称
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_BankType_RegexDescription,  //收款方账号类型
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayeeCNAPS_RegexDescription,  //收款方账号联行号
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayeeOpenBankName_RegexDescription,  //收款方账号开户行
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_NominalPayerAccount_RegexDescription,  //名义付款方账号
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_NominalPayerName_RegexDescription,  //名义付款方名称
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_Amount_RegexDescription,  //缴款金额
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_Purpose_RegexDescription,  //缴款用途
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_UnitivePaymentType_RegexDescription,  //统一缴款类型
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_OrderPayDate_RegexDescription,  //订单缴款日期
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_CustomerBusinissNo_RegexDescription,  //客户业务编号
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_TransferChanelType_RegexDescription,  //预计转账渠道类型
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_IsTipPayee_RegexDescription,  //是否通知收款人
                       MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_TipPayeePhone_RegexDescription  //收款人通知电话
                    };
                    // The payee notification pair ends the list: the flag at 15 and the phone
                    // number at 16.
                    break;
                #endregion
                #region 统一缴款（外币）
                // Unified payment in foreign currency: 42 hints, positions 0 to 41, read from the
                // UnitivePaymentFC_* keys with no rewriting or version check.
                case AppliableFunctionType.UnitivePaymentFC:
                    // The nominal payer name (position 2) comes before the nominal payer account
                    // (position 3), the reverse of the RMB case. The numbered pairs sit at 25 to
                    // 30: transaction codes 1 and 2, balance-of-payments currency and amount 1 and
                    // 2, and transaction notes 1 and 2. Send priority, payee address, payment
                    // country and the two account-type hints come last, at 37 to 41.
                    resultList = new List<string>() 
                    {
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayerAccount_RegexDescription,  //付款方账号
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayerName_RegexDescription,  //付款方名称
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_NominalPayerName_RegexDescription,  //名义付款人
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_NominalPayerAccount_RegexDescription,  //名义付款方账号
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CashType_RegexDescription,  //交易币种
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeAccount_RegexDescription,  //收款方账号
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeName_RegexDescription,  //收款方名称
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeOpenBankName_RegexDescription,  //收款方开户行名称
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_OrgCode_RegexDescription,  //组织机构代码
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_OpenBankAddress_RegexDescription,  //银行地址
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeOpenBankSwiftCode_RegexDescription,  //银行SWIFT号
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CorrespondentBankName_RegexDescription,  //中间行名称
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CorrespondentBankSwiftCode_RegexDescription,  //中间行SWIFT号
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CorrespondentBankAddress_RegexDescription,  //中间行银行地址
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeAccountInCorrespondentBank_RegexDescription,  //中间行账号
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Amount_RegexDescription,  //金额
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Address_RegexDescription,  //客户汇款地址
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CustomerBusinissNo_RegexDescription,  //客户业务号
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Purpose_RegexDescription,  //缴款用途
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_OrderPayDate_RegexDescription,  //交易日期
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Addtion_RegexDescription,  //汇款附言
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CodeofCountry_RegexDescription,   //收款方地区代码
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_IsNoSavePay_RegexDescription   ,  //非本金结售汇
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_UnitivePaymentType_RegexDescription,  //统一缴款类型
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PaymentNature_RegexDescription,   // 支付性质
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_TransactionCode1_RegexDescription,   //交易编码1
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_TransactionCode2_RegexDescription,   // 交易编码2
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_IPPSMoneyTypeAmount1_RegexDescription,   //国际收支币种和金额1
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_IPPSMoneyTypeAmount2_RegexDescription,  //国际收支币种和金额2
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_TransactionAddtion1_RegexDescription,  //交易附言1
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_TransactionAddtion2_RegexDescription,  //交易附言2
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_IsPayOffLineString_RegexDescription,   //是否实时付款
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_ContractNo_RegexDescription,   //合同编号
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_InvoiceNo_RegexDescription,   //发票编号
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_BatchNoOrTNoOrSerialNo_RegexDescription,  //批次号或交易号或流水号
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_ApplicantName_RegexDescription,  //申请人名称
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Contactnumber_RegexDescription,   //联系电话
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_SendPriority_RegexDescription,  //发报指令优先级
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_realPayAddress_RegexDescription,  //收款人地址  
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PaymentCountryOrArea_RegexDescription,  //支付国家或地区
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeAccountType_RegexDescription,  //收款方账号类型
                    MultiLanguageConvertHelper.Instance.UnitivePaymentFC_FCPayeeAccountType_RegexDescription    //收款方外币账号类型
                    };
                    // Nothing after the break is reached for this type. The list leaves the method
                    // as built, with all 42 entries in place.
                    break;
                #endregion
                #region 虚账户结转
                // Virtual account transfer: 8 hints in this order: payer account, payer name,
                // payee account, payee name, currency, amount, purpose, then customer business
                // number. None is rewritten.
                case AppliableFunctionType.VirtualAccountTransfer:
                    // Account comes before name on both the payer side (0, 1) and the payee side
                    // (2, 3). This is the opposite of the unified foreign-currency payment's
                    // nominal-payer pair.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.Virtual_AccountOut_RegexDescription,    //付款账号
                    MultiLanguageConvertHelper.Instance.Virtual_NameOut_RegexDescription,    //付款人名称
                    MultiLanguageConvertHelper.Instance.Virtual_AccountIn_RegexDescription,     //收款账号
                    MultiLanguageConvertHelper.Instance.Virtual_NameIn_RegexDescription,    //收款人名称
                    MultiLanguageConvertHelper.Instance.Virtual_CashType_RegexDescription,  //币种
                    MultiLanguageConvertHelper.Instance.Virtual_Amount_RegexDescription,    //金额
                    MultiLanguageConvertHelper.Instance.Virtual_Pursion_RegexDescription,   //用途
                    MultiLanguageConvertHelper.Instance.Virtual_CustomerBusinissNo_RegexDescription   //客户业务号  
                    };
                    break;
                #endregion
                #region 预处理转账
                // Preprocessing transfer: 13 hints. Positions 0 to 4 describe the preprocessing
                // account and main account (name, account, current balance, currency, main
                // account). The rest describe a transaction: serial numbers, counterparty, date,
                // purpose, booking account and amount.
                case AppliableFunctionType.PreproccessTransfer:
                    // Two amount hints appear: the account's current balance at 2 and the
                    // transaction amount at 12. They come from different keys, so editing one does
                    // not change the other.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.Preproccess_PreproccessName_RegexDescription,  //预处理账户名称
                    MultiLanguageConvertHelper.Instance.Preproccess_PreproccessAccount_RegexDescription, //预处理账户
                    MultiLanguageConvertHelper.Instance.Preproccess_PreproccessAmount_RegexDescription,  //预处理账户当前余额
                    MultiLanguageConvertHelper.Instance.Preproccess_CashType_RegexDescription,  //币种
                    MultiLanguageConvertHelper.Instance.Preproccess_MainAccount_RegexDescription,  //主账户
                    MultiLanguageConvertHelper.Instance.Preproccess_TradeSerialNo_RegexDescription,  //交易流水号
                    MultiLanguageConvertHelper.Instance.Preproccess_BatchTradeSerialNo_RegexDescription,  //批次流水号
                    MultiLanguageConvertHelper.Instance.Preproccess_InvolvedName_RegexDescription,  //关联人名称
                    MultiLanguageConvertHelper.Instance.Preproccess_InvolvedAccount_RegexDescription,  //关联人账户
                    MultiLanguageConvertHelper.Instance.Preproccess_TradeDate_RegexDescription,   //交易日期
                    MultiLanguageConvertHelper.Instance.Preproccess_Content_RegexDescription,   //业务用途
                    MultiLanguageConvertHelper.Instance.Preproccess_VirtualAccount_RegexDescription,  //记账账户
                    MultiLanguageConvertHelper.Instance.Preproccess_TradeAmount_RegexDescription  //交易金额
                    };
                    break;
                #endregion
                #region 资金归集-1
                // Fund collection, first variant (AgentNormalOut): 8 hints. Amount, the three
                // payee entries and the bank name come first, then the payee certificate type and
                // number at 5 and 6, and purpose last at 7.
                case AppliableFunctionType.AgentNormalOut:
                    // Position 3 is a single hint covering either a bank link number or a CNAPS
                    // number, not two separate entries.
                    resultList = new List<string>()
                    {
                        MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Amount_RegexDescription,     //付款金额
                        MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeName_RegexDescription,       //收款人名称
                        MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeAccount_RegexDescription,       //收款人账号
                        MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_BankLinkNoOrCNAPSNo_RegexDescription,         //联行号或行号
                        MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeBankName_RegexDescription,       //他行收款行行名
                        MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeCertifyCardType_RegexDescription,   //收款人证件类型
                        MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeCertifyNo_RegexDescription,       //收款人证件号
                        MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Usege_RegexDescription       //用途
                    };
                    break;
                #endregion
                #region 资金归集-2
                // AgentNormalIn: 9 hints. Positions 0 to 4 match the AgentNormalOut layout, using
                // this type's own keys. The certificate entries at 5 and 6 describe the payer
                // instead of the payee, and a business serial number is added at position 8.
                case AppliableFunctionType.AgentNormalIn:
                    // Purpose sits at 7, ahead of the serial number at 8. AgentExpressIn below
                    // puts the serial number before purpose.
                    resultList = new List<string>()
                    {
                        MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Amount_RegexDescription,     //付款金额
                        MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayeeName_RegexDescription,       //收款人名称
                        MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayeeAccount_RegexDescription,    //收款人账号
                        MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_BankLinkNoOrCNAPSNo_RegexDescription,    //联行号
                        MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayeeBankName_RegexDescription,    //他行收款行行名
                        MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerCertifyCardType_RegexDescription,       //付款人证件类型
                        MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerCertifyNo_RegexDescription,        //付款人证件号
                        MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Usege_RegexDescription,        //用途
                        MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_SerialNo_RegexDescription        //业务流水号（账户流水号）
                    };
                    break;
                #endregion
                #region 资金归集-3
                // Fund collection, express outbound: 7 hints. It has no separate bank-name entry:
                // position 3 is the combined open-bank-number-or-CNAPS hint, followed by the
                // certificate pair and purpose.
                case AppliableFunctionType.AgentExpressOut:
                    // This key set is reused, with edits, by AgentExpressOut4Bar and by
                    // TransferForeignMoney4Bar. A text change in the helper for these keys
                    // therefore also shows up in those cases.
                    resultList = new List<string>()
                    {
                        MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Amount_RegexDescription,   //付款金额
                        MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeName_RegexDescription,   //收款人名称
                        MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccount_RegexDescription,   //收款人账号
                        MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankNoOrCNAPSNo_RegexDescription,   //开户行行号或CNAPS编号
                        MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyCardType_RegexDescription,   //收款人证件类型
                        MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyNo_RegexDescription,   //收款人证件号
                        MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Usage_RegexDescription   //用途
                    };
                    break;
                #endregion
                #region 资金归集-3（gardevo）
                // This variant builds 9 hints from the AgentExpressOut_* keys. It adds an
                // open-bank-name entry at 3, which the plain case lacks, and an addition (附言)
                // entry at 8. The payee name turns "20" into "58", and the bank name drops "他行时".
                // The bank-number hint drops "必须" and then has "中行时" prepended with no separator
                // between.
                case AppliableFunctionType.AgentExpressOut4Bar:
                    // For the payee account at position 2, a ternary reads the t53bar flag. When
                    // every t53bar bit is set, "25" in the hint becomes "32"; otherwise the entry
                    // is the same as position 2 of AgentExpressOut. Either way one entry is
                    // produced, so the list always has 9 entries. The trailing comma after the
                    // last element is allowed by collection initializers and adds nothing.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Amount_RegexDescription,   //付款金额
                    MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeName_RegexDescription.Replace("20","58"),         //收款人名称
                    (SystemSettings.Instance.CurrentVersion & VersionType.t53bar)==VersionType.t53bar?MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccount_RegexDescription.Replace("25","32"):MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccount_RegexDescription,     //收款人账号
                     MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankName_RegexDescription.Replace("他行时",""),   //开户行名称
                    string .Format("{0}{1}","中行时",MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankNoOrCNAPSNo_RegexDescription.Replace("必须","")),//开户行行号或CNAPS编号
                     MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyCardType_RegexDescription, //收款人证件类型
                    MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyNo_RegexDescription,     //收款人证件号
                   
                    MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Usage_RegexDescription ,  //用途
                   MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Bar_Addition_RegexDescription,  //附言
                    };
                    // The Replace calls above run on the helper's text before it is stored. Only
                    // this case's entries are changed; the plain AgentExpressOut case reads the
                    // same properties again and gets the unedited text.
                    break;
                #endregion
                #region 资金归集-4
                // Fund collection, express inbound: 8 hints from the payer's side: amount, payer
                // name and account, bank number or CNAPS, and the payer certificate pair.
                case AppliableFunctionType.AgentExpressIn:
                    // The business serial number (position 6) comes before purpose (position 7),
                    // the reverse of AgentNormalIn, where purpose precedes the serial number.
                    resultList = new List<string>()
                    {
                        MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Amount_RegexDescription,     //付款金额
                        MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerName_RegexDescription,     //付款人名称
                        MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerAccount_RegexDescription,     //付款人账号
                        MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerOpenBankNoOrCNAPSNo_RegexDescription,      //开户行行号或者CNAPS编号
                        MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerCertifyCardType_RegexDescription,      //付款人证件类型
                        MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerCertifyNo_RegexDescription,      //付款人证件号
                        MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_SerialNo_RegexDescription,      //业务流水号（账户流水号）
                        MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Usage_RegexDescription      //用途
                    };
                    // No rewriting or version check applies here, so this list matches the
                    // helper's text one for one.
                    break;
                #endregion
                #region 汇款1-1
                // Remittance to a corporate payee: 13 hints. Payee details come first (0 to 4),
                // then the payer and fee accounts, expected date, addition, operation sequence
                // number and email. The post-pay flag is at 11 and the customer number last, at
                // 12.
                case AppliableFunctionType.TransferWithCorp:
                    // The email key is the only entry with no Chinese label in the trailing
                    // comments. Like every entry here, it is read unchanged from the helper.
                    resultList = new List<string>()
                    {
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_Amount_RegexDescription,       //付款金额
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayeeName_RegexDescription ,       //收款人名称
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayeeAccount_RegexDescription ,       //收款人账号
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayeeOpenBankName_RegexDescription ,       //开户行
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_CNAPSNo_RegexDescription,         //联行号
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayerAccount_RegexDescription ,         //付款人账号
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayFeeAccount_RegexDescription ,       //扣费账户
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayDate_RegexDescription ,       //期望交易日期
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_Addtion_RegexDescription ,       //附言
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_OperateOrder_RegexDescription ,       //操作序列号
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_Email_RegexDescription,     //Email
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_IsRALTAVIOFlag_RegexDescription,     //本后付标识
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_CustomerRef_RegexDescription     //客户编号                    
                    };
                    break;
                #endregion
                #region 汇款1-2
                // Remittance to an individual payee uses exactly the same keys in the same order
                // as TransferWithCorp. Both types therefore give equal text at every position, but
                // each call still returns its own list instance.
                case AppliableFunctionType.TransferWithIndiv:
                    // The trailing comma after the customer-number entry is allowed by the
                    // initializer syntax and adds no element, so the count stays 13, equal to the
                    // corporate list.
                    resultList = new List<string>()
                    {
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_Amount_RegexDescription,       //付款金额
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayeeName_RegexDescription ,       //收款人名称
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayeeAccount_RegexDescription ,       //收款人账号
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayeeOpenBankName_RegexDescription ,       //开户行
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_CNAPSNo_RegexDescription,         //联行号
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayerAccount_RegexDescription ,         //付款人账号
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayFeeAccount_RegexDescription ,       //扣费账户
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayDate_RegexDescription ,       //期望交易日期
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_Addtion_RegexDescription ,       //附言
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_OperateOrder_RegexDescription ,       //操作序列号
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_Email_RegexDescription,     //Email
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_IsRALTAVIOFlag_RegexDescription,     //本后付标识
                        MultiLanguageConvertHelper.Instance.Transfer_Mappings_CustomerRef_RegexDescription,     //客户编号
                    };
                    break;
                #endregion
                #region 跨行汇出
                // Cross-bank outbound: 12 hints with their own Transfer_OverBankOut_* keys. Order
                // differs from the remittance lists above: the customer number is at 6 right after
                // the payer account, the addition comes before the expected date (8, 9), and the
                // operation sequence number is last at 11.
                case AppliableFunctionType.TransferOverBankOut:
                    // Position 4 is the payee bank's clearing number, where the remittance lists
                    // have a CNAPS number at the same position. There is no post-pay flag entry.
                    resultList = new List<string>()
                    {
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_Amount_RegexDescription,       //付款金额
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayeeName_RegexDescription,       //收款人名称
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayeeAccount_RegexDescription,       //收款人账号
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayeeBankName_RegexDescription,       //收款行行名
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayeeClearBankNo_RegexDescription,       //收款行清算行号
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayerAccount_RegexDescription,       //付款人账号
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_CutomerRef_RegexDescription,       //客户编号
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayFeeAccount_RegexDescription,       //扣费账户
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_Addtion_RegexDescription,       //附言
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayDate_RegexDescription,       //期望交易日期
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_Email_RegexDescription,       //Email
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_OperateOrder_RegexDescription       //操作序列号
                    };
                    break;
                #endregion
                #region 跨行汇入
                // Cross-bank inbound: 10 hints. The payer side takes name, account and bank name
                // (3 to 5); the payee side has only an account, at 6. The list closes with
                // customer number, addition and transaction time.
                case AppliableFunctionType.TransferOverBankIn:
                    // The payment serial number and business type (1, 2) come straight after
                    // amount, ahead of any party details. This layout differs from the outbound
                    // list, so the two cannot be matched position for position.
                    resultList = new List<string>()
                    {
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_Amount_RegexDescription,       //金额
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PaySerialNo_RegexDescription,       //缴费流水号
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_BusinessType_RegexDescription,       //业务类型
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayerName_RegexDescription,       //付款人名称
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayerAccount_RegexDescription,       //付款人账号
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayerBankName_RegexDescription,       //付款行行名
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayeeAccount_RegexDescription,       //收款人账号
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_CutomerRef_RegexDescription,       //客户编号
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_Addtion_RegexDescription,       //附言
                        MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayDateTime_RegexDescription       //交易时间
                    };
                    // As in every case, the list is returned through the single return at the end
                    // of the method; nothing is post-processed after the switch.
                    break;
                #endregion
                #region 境外汇款（gardevo）
                // This overseas remittance variant has 40 entries, positions 0 to 39. Entries come
                // in three forms. Some are used as the helper returns them. Some have "他行时填写,"
                // prepended, and some have "中行时填写,". The prefixes use String.Format("{0}{1}"),
                // which simply joins the two strings. Its only purchase-side data is the spot
                // account and amount; there is no purchase account or fee account entry.
                case AppliableFunctionType.TransferForeignMoney4Bar:
                    // Most entries from the country code (11) and from the remit note through the
                    // telephone (19 to 32) are ternaries on the v501bar flag. With all v501bar
                    // bits set, the entry carries no "他行时填写," prefix; otherwise it gets one. In
                    // the country code, "数字" becomes "大写字母". In the unflagged branch that Replace
                    // runs after the prefix is added, but the prefix holds no "数字", so the result
                    // is the same. The payee name turns "非必输" into "必输" and "70" into "64", then
                    // has ".行内时长度<=58" appended.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentType_Bar_FM_RegexDescription,   //付款方式//0
                    MultiLanguageConvertHelper.Instance.TransferGlobal_SendPriority_Bar_FM_RegexDescription ,   //发报指令优先级//1
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentCashType_Bar_FM_RegexDescription,   //付款币种 //2港币不可为空，其他币种可不录入 
                    MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAccount_Bar_FM_RegexDescription ,   //现汇账号//3 付款金额和扣费金额录入到任一账户中
                    MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAmount_Bar_FM_RegexDescription ,   //现汇金额 //4   港币不能为空
                    MultiLanguageConvertHelper.Instance.TransferGlobal_OrgCode_Bar_FM_RegexDescription ,   //组织机构代码//5
                    string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAddress_Bar_FM_RegexDescription.Replace("70","64")),  //汇款人地址//6
                    MultiLanguageConvertHelper.Instance.TransferGlobal_CutomerRef_Bar_FM_RegexDescription ,   //汇款人客户编号//7
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccount_Bar_FM_RegexDescription ,   //收款人账号//8
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeName_Bar_FM_RegexDescription.Replace("非必输","必输").Replace("70","64") +".行内时长度<=58" ,   //收款人名称//9
                    string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAddress_Bar_FM_RegexDescription.Replace("70","64")) ,   //收款人地址//10
                        (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeCodeofCountry_Bar_FM_RegexDescription.Replace("数字","大写字母"): string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeCodeofCountry_Bar_FM_RegexDescription).Replace("数字","大写字母"),   //收款人国家或者地区代码//11
                    string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeNameofCountry_Bar_FM_RegexDescription),  //收款人国家或者地区名称//12
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankName_Bar_FM_RegexDescription.Replace("非必输","必输"),   //收款人开户行名称//13               
                    string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankSwiftCode_Bar_FM_RegexDescription) ,   //收款人开户行SWIFT代码 //14
                    string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankAddress_Bar_FM_RegexDescription) ,   //收款人开户行地址//15  
                    string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankName_Bar_FM_RegexDescription) ,   //收款人银行的代理行名称//16  
                    string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankAddress_Bar_FM_RegexDescription)  ,   //收款人银行的代理行地址//18  
                    string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccountInCorrespondentBank_Bar_FM_RegexDescription),   //收款人在代理行账号//19
                    (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?
                    MultiLanguageConvertHelper.Instance.TransferGlobal_RemitNote_Bar_FM_RegexDescription.Replace("50","140"):string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_RemitNote_Bar_FM_RegexDescription.Replace("50","140")) ,   //用途摘要 //20
                     (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?
                    MultiLanguageConvertHelper.Instance.TransferGlobal_AssumeFeeType_Bar_FM_RegexDescription:string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_AssumeFeeType_Bar_FM_RegexDescription) ,   //承担费用类型//21    
                     (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeType_Bar_FM_RegexDescription:string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeType_Bar_FM_RegexDescription) ,   //收费类型//22 
                     (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentPropertyType_Bar_FM_RegexDescription:string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentPropertyType_Bar_FM_RegexDescription) ,   //付款性质类型//23 
                     (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoF_Bar_FM_RegexDescription:string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoF_Bar_FM_RegexDescription) ,   //第一笔交易顺序号//24
                    (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_AmountF_Bar_FM_RegexDescription:string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_AmountF_Bar_FM_RegexDescription) ,   //第一笔交易金额//25
                     (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoS_Bar_FM_RegexDescription:string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoS_Bar_FM_RegexDescription) ,   //第二笔交易顺序号//26
                     (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_AmountS_Bar_FM_RegexDescription:string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_AmountS_Bar_FM_RegexDescription) ,   //第二笔交易金额//27
                    (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_IsPayOffLine_Bar_FM_RegexDescription:string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_IsPayOffLine_Bar_FM_RegexDescription) ,   //是否在线支付//28
                     (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_ContactNo_Bar_FM_RegexDescription:string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_ContactNo_Bar_FM_RegexDescription) ,   //合同号//29
                    (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_BillSerialNo_Bar_FM_RegexDescription.Replace("20","35"):string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_BillSerialNo_Bar_FM_RegexDescription.Replace("20","35")) ,   //账单号//30
                    (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_BatchNoOrTNoOrSerialNo_Bar_FM_RegexDescription:string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_BatchNoOrTNoOrSerialNo_Bar_FM_RegexDescription) ,   //批次号或交易号或流水号//31
                    (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_ProposerName_Bar_FM_RegexDescription:string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_ProposerName_Bar_FM_RegexDescription) ,   //申请人名称//32
                    (SystemSettings.Instance.CurrentVersion & VersionType.v501bar)==VersionType.v501bar?   
                    MultiLanguageConvertHelper.Instance.TransferGlobal_Telephone_Bar_FM_RegexDescription:string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_Telephone_Bar_FM_RegexDescription) ,  //联系电话//33   
                    string .Format("{0}{1}","中行时填写,",MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccountProvince_RegexDescription),  //开户行省市//34   
                    string .Format("{0}{1}","中行时填写,",MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyCardType_RegexDescription),  //收款人证件类型//36
                    string .Format("{0}{1}","中行时填写,",MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyNo_RegexDescription),  //收款人证件号//37
                    string .Format("{0}{1}","中行时填写,",MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Usage_RegexDescription.Replace("非必输项","必输项")) ,  //用途//38
                    string .Format("{0}{1}","中行时填写,",MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Bar_Addition_RegexDescription),  //附言//39
                    string .Format("{0}{1}","他行时填写,",MultiLanguageConvertHelper.Instance.TransferGlobal_BarBusinessType_RegexDescription)  ,    //业务类型//40
                    MultiLanguageConvertHelper.Instance.TransferGlobal_BarApplyFlagType_RegexDescription//申请类型标志//41
                    };
                    // Positions 33 to 37 reuse AgentExpressOut_* keys (province, certificate type
                    // and number, purpose, addition), each with "中行时填写," prepended. The purpose
                    // entry also turns "非必输项" into "必输项". Position 38, business type, gets the
                    // "他行时填写," prefix, and the apply-flag type at 39 is used as is. Within the
                    // ternaries, "50" becomes "140" in the remit note and "20" becomes "35" in the
                    // bill number, before any prefix.
                    break;
                #endregion
                #region 境外汇款（OC）
                // Overseas payment through the _Bar_OC keys: 38 entries, positions 0 to 37, with
                // no version check. "和中文" is deleted from the name, address, bank and remit-note
                // entries. In the country code, "数字" becomes "大写字母". The remit note turns "50"
                // into "140", both deal notes turn "100" into "50", and the bill number turns "20"
                // into "35". Position 25 reads TransferGlobal_PayFeeType_RegexDescription, a key
                // without the _Bar_OC suffix, which TransferForeignMoney also uses at position 28.
                case AppliableFunctionType.TransferOverCountry4Bar:
                    // The spot account (3) and purchase account (5) use String.Format("{0},{1}")
                    // to add a comma and "现汇账户与购汇账户二者选其一" (choose one of the spot and purchase
                    // accounts). A helper text T thus becomes "T,现汇账户与购汇账户二者选其一". The
                    // correspondent SWIFT code at 20 gets "非" in front. The payee bank name at 16
                    // first loses "和中文", then has "非必输" turned into "必输".
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentType_Bar_OC_RegexDescription,   //付款方式//0
                    MultiLanguageConvertHelper.Instance.TransferGlobal_SendPriority_Bar_OC_RegexDescription ,   //发报指令优先级//1
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentCashType_Bar_OC_RegexDescription,   //付款币种 //2港币不可为空，其他币种可不录入 
                    string .Format("{0},{1}",MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAccount_Bar_OC_RegexDescription,"现汇账户与购汇账户二者选其一") ,   //现汇账号//3 付款金额和扣费金额录入到任一账户中
                    MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAmount_Bar_OC_RegexDescription ,   //现汇金额 //4   港币不能为空
                    string .Format("{0},{1}",MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAccount_Bar_OC_RegexDescription,"现汇账户与购汇账户二者选其一") ,   //购汇账号//5  不能与现汇账户相同
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAmount_Bar_OC_RegexDescription ,   //购汇金额//6  港币不能为空
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeAccount_Bar_OC_RegexDescription ,  //扣费账号//7  港币不能为空
                    MultiLanguageConvertHelper.Instance.TransferGlobal_OrgCode_Bar_OC_RegexDescription ,   //组织机构代码//8
                    MultiLanguageConvertHelper.Instance.TransferGlobal_RemitName_Bar_OC_RegexDescription.Replace("和中文",""),  //汇款人名称//9
                    MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAddress_Bar_OC_RegexDescription.Replace("和中文",""),  //汇款人地址//10
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccount_Bar_OC_RegexDescription ,   //收款人账号//11
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeName_Bar_OC_RegexDescription.Replace("和中文","") ,   //收款人名称//12
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAddress_Bar_OC_RegexDescription.Replace("和中文","") ,   //收款人地址//13
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeCodeofCountry_Bar_OC_RegexDescription.Replace("数字","大写字母"),   //收款人国家或者地区代码//14
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeNameofCountry_Bar_OC_RegexDescription,  //收款人国家或者地区名称//15
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankName_Bar_OC_RegexDescription.Replace("和中文","").Replace("非必输","必输"),   //收款人开户行名称//16                
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankSwiftCode_Bar_OC_RegexDescription ,   //收款人开户行SWIFT代码 //17
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankAddress_Bar_OC_RegexDescription.Replace("和中文","") ,   //收款人开户行地址//18    
                    MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankName_Bar_OC_RegexDescription.Replace("和中文","") ,   //收款人银行的代理行名称//19  
                    String .Format("非{0}",MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankSwiftCode_Bar_OC_RegexDescription) ,   //代理行SWIFT代码//20
                    MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankAddress_Bar_OC_RegexDescription.Replace("和中文","")  ,   //收款人银行的代理行地址//21  
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccountInCorrespondentBank_Bar_OC_RegexDescription ,   //收款人在代理行账号//22
                    MultiLanguageConvertHelper.Instance.TransferGlobal_RemitNote_Bar_OC_RegexDescription.Replace("和中文","").Replace("50","140"),   //用途摘要 //23
                    MultiLanguageConvertHelper.Instance.TransferGlobal_AssumeFeeType_Bar_OC_RegexDescription ,   //承担费用类型//24         
                    MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeType_RegexDescription ,   //收费类型//25         
                    
                    //个性化域定义
                    MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoF_Bar_OC_RegexDescription ,   //第一笔交易顺序号//26
                    MultiLanguageConvertHelper.Instance.TransferGlobal_AmountF_Bar_OC_RegexDescription ,   //第一笔交易金额//27
                    MultiLanguageConvertHelper.Instance.TransferGlobal_DealNoteF_Bar_OC_RegexDescription.Replace("100","50") ,   //第一笔交易备注//28
                    MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoS_Bar_OC_RegexDescription ,   //第二笔交易顺序号//29
                    MultiLanguageConvertHelper.Instance.TransferGlobal_AmountS_Bar_OC_RegexDescription ,   //第二笔交易金额//30
                    MultiLanguageConvertHelper.Instance.TransferGlobal_DealNoteS_Bar_OC_RegexDescription.Replace("100","50"),   //第二笔交易备注//31
                    MultiLanguageConvertHelper.Instance.TransferGlobal_IsPayOffLine_Bar_OC_RegexDescription ,   //是否在线支付//32
                    MultiLanguageConvertHelper.Instance.TransferGlobal_ContactNo_Bar_OC_RegexDescription ,   //合同号//33
                    MultiLanguageConvertHelper.Instance.TransferGlobal_BillSerialNo_Bar_OC_RegexDescription.Replace("20","35"),   //账单号//34
                    MultiLanguageConvertHelper.Instance.TransferGlobal_BatchNoOrTNoOrSerialNo_Bar_OC_RegexDescription ,   //批次号或交易号或流水号//35
                    MultiLanguageConvertHelper.Instance.TransferGlobal_ProposerName_Bar_OC_RegexDescription ,   //申请人名称//36
                    MultiLanguageConvertHelper.Instance.TransferGlobal_Telephone_Bar_OC_RegexDescription,  //联系电话//37                
                    };
                    // Unlike the other overseas lists, this one has no customer-reference entry.
                    // The payee data therefore starts at position 11, after the remitter's name
                    // and address.
                    break;
                #endregion
                #region 电子汇票-出票
                // Electronic draft issue: 17 hints used as the helper returns them. Ticket type,
                // amount, dates and the drawer account come first. Then come the acceptor and
                // payee groups (name, account, bank name, bank number), the three permission flags
                // at 13 to 15, and the note last at 16.
                case AppliableFunctionType.ElecTicketRemit:
                    // The acceptor group (5 to 8) comes before the payee group (9 to 12), and both
                    // list name, account, bank name and bank number in that order.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_TicketType_RegexDescription,   //电票类型
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_Amount_RegexDescription ,     //出票金额 
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_RemitDate_RegexDescription ,     //出票日期
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_EndDate_RegexDescription ,     //汇票到期日
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_RemitAccount_RegexDescription ,   //出票人账号
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_ExchangeName_RegexDescription,   //承兑人名称
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_ExchangeAccount_RegexDescription ,   //承兑人账号
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_ExchangeOpenBankName_RegexDescription ,   //承兑人开户银行
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_ExchangeOpenBankNo_RegexDescription ,    //承兑人开户行连行号
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_PayeeName_RegexDescription ,     //收款人名称                                  
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_PayeeAccount_RegexDescription,   //收款人账号                 
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_PayeeOpenBankName_RegexDescription ,  //收款行名称                   
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_PayeeOpenBankNo_RegexDescription ,  //收款人开户行行号
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_CanChange_RegexDescription ,  //允许转让标志
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_CanAutoTipExchange_RegexDescription ,    //允许自动提示贴现标志
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_CanAutoReceiveTicket_RegexDescription ,   //允许质押及强制收票标志
                    MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_Note_RegexDescription    //备注 
                    };
                    // The note is always the last entry of this list; any field added to the issue
                    // form must be placed relative to it if the positions are to stay aligned.
                    break;
                #endregion                            
                #region 电子汇票-背书
                // Electronic draft endorsement: 7 hints. The account and ticket serial number come
                // first (0, 1), then the endorsee's name, account, bank name and bank number (2 to
                // 5), and the note last at 6.
                case AppliableFunctionType.ElecTicketBackNote:
                    // Two account entries exist: position 0 from the account key and position 3
                    // from the endorsee-account key. They are separate properties, so their text
                    // can differ.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_Account_RegexDescription ,   //被背书人账号
                    MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_TicketSerialNo_RegexDescription ,    //被背书电票序列号
                    MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_BackNotedName_RegexDescription,   //被背书人
                    MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_BackNotedAccount_RegexDescription ,      //被背书人账户
                    MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_BackNotedOpenBankName_RegexDescription ,     //被背书人开户行
                    MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_BackNotedOpenBankNo_RegexDescription,    //被背书人开户行行号
                    MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_Note_RegexDescription    //备注
                    };
                    // No flags or rewrites apply here, so the list length is always 7.
                    break;
                #endregion
                
                #region 电子汇票-指定付款
                // Electronic draft designated payment: 18 hints. Account, ticket serial number,
                // payment and clearing type, date and deposit ratio come first (0 to 5). Then come
                // the designated payer's account, bank name and bank number (6 to 8), and the
                // discount applicant's four fields (9 to 12).
                case AppliableFunctionType.ElecTicketPayMoney:
                    // After the two party groups come the advance flag and agreed advance ratio
                    // (13, 14), bill number and contract number (15, 16), and the note at 17. None
                    // is rewritten.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_Account_RegexDescription,   //指定付款账户
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_TicketSerialNo_RegexDescription ,     //指定付款电子汇票序列号
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyType_RegexDescription ,     //指定付款方式
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_ClearType_RegexDescription ,    //清结算方式
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayDate_RegexDescription ,   //付款日期
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyPercent_RegexDescription,   //指定付款保证金比例
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyAccount_RegexDescription ,   //指定付款人账户
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyOpenBankName_RegexDescription ,   //指定付款人银行行名
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyOpenBankNo_RegexDescription,   //指定付款人连行号
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_StickOnName_RegexDescription,   //委托指定付款贴现申请人名称
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_StickOnccount_RegexDescription ,     //委托指定付款贴现申请人账号
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_StickOnOpenBankName_RegexDescription,    //委托指定付款贴现申请人银行行名
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_StickOnOpenBankNo_RegexDescription ,       //委托指定付款贴现申请人连行号
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_IsContainMoney_RegexDescription ,   //是否包含垫款
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_ProtocolMoneyPercent_RegexDescription ,   //协议垫款比例
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_BillSerialNo_RegexDescription ,     //账单号
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_ContactNo_RegexDescription ,      //合同号
                    MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_Note_RegexDescription    //备注
                    };
                    // The list's length and order are fixed at 18 for every call, since this case
                    // reads no version flag.
                    break;
                #endregion
                #region 电子汇票-自动提示贴现
                // Electronic draft automatic discount prompt: 9 hints. Account and ticket serial
                // number come first, then the acceptor's name, account, bank name and bank number
                // (2 to 5), then bill number, contract number and note.
                case AppliableFunctionType.ElecTicketTipExchange:
                    // Only the acceptor side is described here, unlike the issue list, which also
                    // carries a payee group.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_Account_RegexDescription ,   //账户
                    MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_TicketSerialNo_RegexDescription ,     //电子汇票序列号
                    MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ExchangeName_RegexDescription,   //承兑人名称
                    MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ExchangeAccount_RegexDescription,        //承兑人账号
                    MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ExchangeOpenBankName_RegexDescription ,     //承兑人开户银行
                    MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ExchangeOpenBankNo_RegexDescription ,     //承兑行行号
                    MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_BillSerialNo_RegexDescription ,     //账单号
                    MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ContactNo_RegexDescription ,    //合同号
                    MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_Note_RegexDescription    //备注
                    };
                    break;
                #endregion
                #region 主动调拨
                // Active fund allocation: 6 hints. Outgoing account and name (0, 1), incoming
                // account and name (2, 3), then the allocation amount and the addition.
                case AppliableFunctionType.InitiativeAllot:
                    // Account comes before name on both sides, matching the virtual-account
                    // transfer layout rather than the unified foreign-currency payment.
                    resultList = new List<string>()
                    {
                    MultiLanguageConvertHelper.Instance.InitiativeAllot_AccountOut_RegexDescription,  //付款账户
                    MultiLanguageConvertHelper.Instance.InitiativeAllot_NameOut_RegexDescription, //付款账户名称
                    MultiLanguageConvertHelper.Instance.InitiativeAllot_AccountIn_RegexDescription,  //收款账户
                    MultiLanguageConvertHelper.Instance.InitiativeAllot_NameIn_RegexDescription, //收款账户名
                    MultiLanguageConvertHelper.Instance.InitiativeAllot_Amount_RegexDescription ,  //调拨金额
                    MultiLanguageConvertHelper.Instance.InitiativeAllot_Addition_RegexDescription //附言
                    };
                    break;
                #endregion
            }
            // The method returns the list built by the matched case, or the empty list from the
            // start when no case matched. Every path assigns a new instance, so the result is
            // never null and is never shared with another call.
            return resultList;
        }
    }
}
