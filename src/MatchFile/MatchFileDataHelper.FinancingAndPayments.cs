/*
 * Turns imported rows, each a list of cell strings, into typed records for several supply-chain
 * financing and payment function types, producing one record per row. Each method reads the user's
 * batch mapping for the function type to learn which configured keys are mapped to a column. It
 * also takes an ordered key array from SystemInit's mapping relation and compares each entry with
 * a localized label from MultiLanguageConvertHelper to choose the property to fill. Two counters
 * advance together: one over every configured key, and one over the row's cells that moves only
 * for mapped keys, so cells line up with mapped keys in order. Cell text is converted by
 * DataConvertHelper, and MatchInitiativeAllots also returns the batch header it was given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using QUARANIA.ConvertHelper;
namespace QUARANIA.MatchFile
{
    /// <summary>
    /// 将导入的数据单独匹配成相应类型
    /// </summary>
    public partial class MatchFileDataHelper
    {
        /// <summary>
        /// Builds one SpplyFinancingApply per row, but fills properties only when aft is
        /// ApplyofFranchiserFinancing; for any other type each row yields an object with default
        /// values. Rows are walked in order, so result index i comes from fields[i].
        /// </summary>
        private List<SpplyFinancingApply> MatchSpplyFinancingApplys(AppliableFunctionType aft, List<List<string>> fields)
        {
            // Result list; an empty fields list gives an empty list rather than null.
            List<SpplyFinancingApply> spplyFinancingApplys = new List<SpplyFinancingApply>();
            //映射关系匹配
            Dictionary<string, string> fieldsMappings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            // Copy of the setting's keys in dictionary enumeration order; the inner loop relies on
            // this order to pair each key with a position in mappings_Key.
            List<string> keys = new List<string>();
            keys.AddRange(fieldsMappings.Keys);
            //匹配数据
            MappingsRelationSettings mappings = SystemInit.Instance.GetMappingRelation(aft);
            // Array copy of the relation's keys so they can be read by position; entry k is
            // treated as the label for the k-th key in keys, so both dictionaries must enumerate
            // in the same order or every value lands on the wrong property.
            string[] mappings_Key = new string[mappings.FieldsMappings.Count];
            mappings.FieldsMappings.Keys.CopyTo(mappings_Key, 0);
            // A fresh instance is created per row, so rows never share an object.
            SpplyFinancingApply item = null;
            // Index into keys and mappings_Key; it advances for every key, mapped or not.
            int keysPositionIndex;
            // Index into the current row's cells; it advances only for mapped keys. Example: keys
            // A (mapped), B (empty value) and C (mapped) take cells 0 and 1, because A reads cell
            // 0 against mappings_Key[0], B is skipped, and C reads cell 1 against mappings_Key[2].
            int fieldsPositionIndex;
            foreach (List<string> valueDatas in fields)
            {
                // Both counters restart at zero for each row, since every row is laid out by the
                // same mapping.
                keysPositionIndex = 0;
                fieldsPositionIndex = 0;
                item = new SpplyFinancingApply();
                #region 得到匹配好的FunctionType对象
                // Walks every configured key in order for the current row; a mapped key reads
                // valueDatas[fieldsPositionIndex], which throws ArgumentOutOfRangeException if the
                // row has fewer cells than there are mapped keys.
                foreach (string key in keys)
                {
                    if (keysPositionIndex >= keys.Count)
                    {
                        break;
                    }
                    // An empty mapping value marks a key that is not tied to any column; such a
                    // key is skipped without consuming a cell.
                    if (string.IsNullOrEmpty(fieldsMappings[key].ToString()))//现在只有在不录入值的时候才继续
                    {
                        // Only the key counter moves, keeping mappings_Key aligned with keys while
                        // the cell position stays where it is.
                        keysPositionIndex++;
                        continue;//这一步是由于在系统设置中针对主页设置的一些属性没有映射
                    }
                    if (AppliableFunctionType.ApplyofFranchiserFinancing == aft)
                    {
                        // The label identifying each property is compared with the key at the
                        // current position; the first branch that matches wins, and a key matching
                        // no branch still consumes its cell.
                        if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_AgrementNo.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // Cell text is stored as is, including an empty string.
                            item.AgreementNo = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_ApplyAmount.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // An empty cell leaves ApplyAmount at its default instead of passing
                            // empty text to FormatNum.
                            if (!string.IsNullOrEmpty(valueDatas[fieldsPositionIndex]))
                                item.ApplyAmount = DataConvertHelper.Instance.FormatNum(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_ApplyDays.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // The cell is normalized by FormatNum and then parsed; if the returned
                            // text is not a plain integer, for example it holds a decimal point,
                            // int.Parse throws FormatException and the whole call returns no list.
                            if (!string.IsNullOrEmpty(valueDatas[fieldsPositionIndex]))
                                item.ApplyDays = int.Parse(DataConvertHelper.Instance.FormatNum(valueDatas[fieldsPositionIndex]));
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_CashType.EndsWith(mappings_Key[keysPositionIndex]))
                        {
                            // This branch is chosen with EndsWith rather than Equals, so it
                            // matches when the key equals the label or equals its final
                            // characters; branches above are tested first, so a key equal to an
                            // earlier label never reaches here.
                            item.ContractOrOrderCashType = DataConvertHelper.Instance.GetCashType(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_ContractOrOrderNo.EndsWith(mappings_Key[keysPositionIndex]))
                        {
                            // Matched by suffix, like the cash type branch above, so a key that is
                            // the tail end of the label also selects this property.
                            item.ContractOrOrderNo = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_DeliveryDate.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // Dates go through FormatDateTimeFromInt; unlike the amount branches
                            // there is no empty check, so an empty cell reaches the converter.
                            item.DeliveryDate = DataConvertHelper.Instance.FormatDateTimeFromInt(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_GoodsDesc.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.GoodsDesc = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_InterestFloatingPercent.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // The floating percentage is kept as raw text, while the float type in
                            // the next branch is converted to its typed value.
                            item.InterestFloatingPercent = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_InterestFloatType.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.InterestFloatType = DataConvertHelper.Instance.GetInterestFloatType(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_OrderAmount.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // Unlike ApplyAmount, the order amount is formatted even when the cell
                            // is empty; ToString on a string cell returns the same text.
                            item.ContractOrOrderAmount = DataConvertHelper.Instance.FormatNum(valueDatas[fieldsPositionIndex].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_OrderDate.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // Same date conversion as the delivery date, again with no empty
                            // check.
                            item.OrderDate = DataConvertHelper.Instance.FormatDateTimeFromInt(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_ReceiptNo.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.ReceiptNo = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_RiskTakingLetterNo.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.RiskTakingLetterNo = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_SettlementType.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // The settlement type is converted from text by DataConvertHelper
                            // rather than stored raw.
                            item.SettlementType = DataConvertHelper.Instance.GetSettlementType(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingApply_TaxInvoiceNo.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.TaxInvoiceNo = valueDatas[fieldsPositionIndex];
                        }
                        // These increments sit inside the function-type check, so they run only
                        // for ApplyofFranchiserFinancing; for other types nothing is read from the
                        // row.
                        keysPositionIndex++;
                        fieldsPositionIndex++;
                    }
                }
                #endregion
                // Each row adds exactly one item even when no key matched, so the output count
                // always equals the input row count.
                spplyFinancingApplys.Add(item);
            }
            return spplyFinancingApplys;
        }

        /// <summary>
        /// Same row walk as MatchSpplyFinancingApplys, for order records. A switch lets four order
        /// function types share one chain of branches; any other aft leaves each row's order at
        /// default values.
        /// </summary>
        private List<SpplyFinancingOrder> MatchSpplyFinancingOrders(AppliableFunctionType aft, List<List<string>> fields)
        {
            List<SpplyFinancingOrder> spplyFinancingOrders = new List<SpplyFinancingOrder>();
            //映射关系匹配
            Dictionary<string, string> fieldsMappings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> keys = new List<string>();
            keys.AddRange(fieldsMappings.Keys);
            //匹配数据
            MappingsRelationSettings mappings = SystemInit.Instance.GetMappingRelation(aft);
            string[] mappings_Key = new string[mappings.FieldsMappings.Count];
            mappings.FieldsMappings.Keys.CopyTo(mappings_Key, 0);
            SpplyFinancingOrder item = null;
            int keysPositionIndex;
            int fieldsPositionIndex;
            // One SpplyFinancingOrder is built per row, in row order.
            foreach (List<string> valueDatas in fields)
            {
                keysPositionIndex = 0;
                fieldsPositionIndex = 0;
                item = new SpplyFinancingOrder();
                #region 得到匹配好的FunctionType对象
                foreach (string key in keys)
                {
                    if (keysPositionIndex >= keys.Count)
                    {
                        break;
                    }
                    if (string.IsNullOrEmpty(fieldsMappings[key].ToString()))//现在只有在不录入值的时候才继续
                    {
                        keysPositionIndex++;
                        continue;//这一步是由于在系统设置中针对主页设置的一些属性没有映射
                    }
                    // The switch has no default case, so other function types go straight to the
                    // counter updates without reading the cell.
                    switch (aft)
                    {
                        case AppliableFunctionType.PurchaserOrder:
                        case AppliableFunctionType.SellerOrder:
                        case AppliableFunctionType.PurchaserOrderMgr:
                        case AppliableFunctionType.SellerOrderMgr:
                            // The order number label is tested first; further down, some pairs of
                            // different labels write the same property.
                            if (MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_OrderNo.Equals(mappings_Key[keysPositionIndex]))
                            {
                                item.OrderNo = valueDatas[fieldsPositionIndex];
                            }
                            else if (MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_Amount.Equals(mappings_Key[keysPositionIndex])
                                || MultiLanguageConvertHelper.Instance.SpplyFinancingOrderMgr_PayAmountForThisTime.Equals(mappings_Key[keysPositionIndex]))
                            {
                                // Both the order amount label and the pay-amount-for-this-time
                                // label write Amount; if both are mapped, the key that comes later
                                // in order overwrites the earlier value. An empty cell leaves
                                // Amount unchanged.
                                if (!string.IsNullOrEmpty(valueDatas[fieldsPositionIndex]))
                                    item.Amount = DataConvertHelper.Instance.FormatNum(valueDatas[fieldsPositionIndex]);
                            }
                            else if (MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_CashType.Equals(mappings_Key[keysPositionIndex]))
                            {
                                item.CashType = DataConvertHelper.Instance.GetCashType(valueDatas[fieldsPositionIndex]);
                            }
                            else if (MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_CustomerNo_Seller.Equals(mappings_Key[keysPositionIndex]))
                            {
                                // The seller customer number label fills CustomerApplyNo.
                                item.CustomerApplyNo = valueDatas[fieldsPositionIndex];
                            }
                            else if (MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_ERPCode_Seller.Equals(mappings_Key[keysPositionIndex]))
                            {
                                item.ERPCode = valueDatas[fieldsPositionIndex];
                            }
                            else if (MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_PayDate_Seller.Equals(mappings_Key[keysPositionIndex])
                                || MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_PayDate_Purchase.Equals(mappings_Key[keysPositionIndex]))
                            {
                                // Seller and purchase pay date labels both set PayDate; when both
                                // are mapped the later key wins.
                                item.PayDate = DataConvertHelper.Instance.FormatDateTimeFromInt(valueDatas[fieldsPositionIndex]);
                            }
                            else if (MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_CustomerName_Purchase.Equals(mappings_Key[keysPositionIndex]))
                            {
                                item.CustomerName = valueDatas[fieldsPositionIndex];
                            }
                            break;
                    }
                    // Here the counters advance outside the switch, so a cell is consumed for
                    // every mapped key whatever the function type.
                    keysPositionIndex++;
                    fieldsPositionIndex++;
                }
                #endregion
                // One order per row, filled or not.
                spplyFinancingOrders.Add(item);
            }
            return spplyFinancingOrders;
        }

        /// <summary>
        /// Builds bill records, filling properties only for the purchaser and seller receivable
        /// bill types; any other aft produces bills at default values.
        /// </summary>
        private List<SpplyFinancingBill> MatchSpplyFinancingBills(AppliableFunctionType aft, List<List<string>> fields)
        {
            List<SpplyFinancingBill> spplyFinancingBills = new List<SpplyFinancingBill>();
            //映射关系匹配
            Dictionary<string, string> fieldsMappings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> keys = new List<string>();
            keys.AddRange(fieldsMappings.Keys);
            //匹配数据
            MappingsRelationSettings mappings = SystemInit.Instance.GetMappingRelation(aft);
            string[] mappings_Key = new string[mappings.FieldsMappings.Count];
            mappings.FieldsMappings.Keys.CopyTo(mappings_Key, 0);
            SpplyFinancingBill item = null;
            int keysPositionIndex;
            int fieldsPositionIndex;
            // Each row becomes one SpplyFinancingBill, added in row order.
            foreach (List<string> valueDatas in fields)
            {
                keysPositionIndex = 0;
                fieldsPositionIndex = 0;
                item = new SpplyFinancingBill();
                #region 得到匹配好的FunctionType对象
                foreach (string key in keys)
                {
                    if (keysPositionIndex >= keys.Count)
                    {
                        break;
                    }
                    if (string.IsNullOrEmpty(fieldsMappings[key].ToString()))//现在只有在不录入值的时候才继续
                    {
                        keysPositionIndex++;
                        continue;//这一步是由于在系统设置中针对主页设置的一些属性没有映射
                    }
                    // Both bill types share one chain of branches, so purchase and seller labels
                    // for customer name and number end up in the same properties.
                    if (aft == AppliableFunctionType.BillofDebtReceivablePurchaser || aft == AppliableFunctionType.BillofDebtReceivableSeller)
                    {
                        if (MultiLanguageConvertHelper.Instance.SpplyFinancingBill_Amount.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // An empty amount cell leaves Amount at its default.
                            if (!string.IsNullOrEmpty(valueDatas[fieldsPositionIndex]))
                                item.Amount = DataConvertHelper.Instance.FormatNum(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingBill_BillDate.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // BillDate, and below it EndDate and StartDate, are converted with
                            // FormatDateTimeFromInt without an empty check.
                            item.BillDate = DataConvertHelper.Instance.FormatDateTimeFromInt(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingBill_BillSerialNo.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.BillSerialNo = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CashType.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.CashType = DataConvertHelper.Instance.GetCashType(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingBill_ContractNo.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.ContractNo = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CustomerName_Purchase.Equals(mappings_Key[keysPositionIndex])
                            || MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CustomerName_Seller.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // Either the purchase or the seller customer name label sets
                            // CustomerName; a later mapped key overwrites an earlier one.
                            item.CustomerName = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CustomerNo_Purchase.Equals(mappings_Key[keysPositionIndex])
                            || MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CustomerNo_Seller.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // Same pairing for the customer number: either label writes
                            // CustomerNo.
                            item.CustomerNo = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingBill_EndDate.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.EndDate = DataConvertHelper.Instance.FormatDateTimeFromInt(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingBill_StartDate.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.StartDate = DataConvertHelper.Instance.FormatDateTimeFromInt(valueDatas[fieldsPositionIndex]);
                        }
                        // As in the application method, the counters only advance inside the
                        // function-type check.
                        keysPositionIndex++;
                        fieldsPositionIndex++;
                    }
                }
                #endregion
                spplyFinancingBills.Add(item);
            }
            return spplyFinancingBills;
        }

        /// <summary>
        /// Builds payment or receipt records; only PaymentOrReceiptofDebtReceivablePurchaser fills
        /// properties, and any other aft yields one default object per row.
        /// </summary>
        private List<SpplyFinancingPayOrReceipt> MatchSpplyFinancingPayOrReceipts(AppliableFunctionType aft, List<List<string>> fields)
        {
            List<SpplyFinancingPayOrReceipt> spplyFinancingPayOrReceipts = new List<SpplyFinancingPayOrReceipt>();
            //映射关系匹配
            Dictionary<string, string> fieldsMappings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> keys = new List<string>();
            keys.AddRange(fieldsMappings.Keys);
            //匹配数据
            MappingsRelationSettings mappings = SystemInit.Instance.GetMappingRelation(aft);
            string[] mappings_Key = new string[mappings.FieldsMappings.Count];
            mappings.FieldsMappings.Keys.CopyTo(mappings_Key, 0);
            SpplyFinancingPayOrReceipt item = null;
            int keysPositionIndex;
            int fieldsPositionIndex;
            foreach (List<string> valueDatas in fields)
            {
                keysPositionIndex = 0;
                fieldsPositionIndex = 0;
                item = new SpplyFinancingPayOrReceipt();
                #region 得到匹配好的FunctionType对象
                foreach (string key in keys)
                {
                    if (keysPositionIndex >= keys.Count)
                    {
                        break;
                    }
                    if (string.IsNullOrEmpty(fieldsMappings[key].ToString()))//现在只有在不录入值的时候才继续
                    {
                        keysPositionIndex++;
                        continue;//这一步是由于在系统设置中针对主页设置的一些属性没有映射
                    }
                    if (aft == AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser)
                    {
                        if (MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_AmountThisTime.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // The amount-this-time label fills PayAmountForThisTime; an empty cell
                            // leaves it unset.
                            if (!string.IsNullOrEmpty(valueDatas[fieldsPositionIndex]))
                                item.PayAmountForThisTime = DataConvertHelper.Instance.FormatNum(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_BillSerialNo.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.BillSerialNo = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_CashType.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // The cash type is converted with the same GetCashType call used by
                            // the other record types.
                            item.CashType = DataConvertHelper.Instance.GetCashType(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_CustomerName.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.CustomerName = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_CustomerNo.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.CustomerNo = valueDatas[fieldsPositionIndex];
                        }
                        // The counters advance only inside the function-type check, as in the bill
                        // and application methods.
                        keysPositionIndex++;
                        fieldsPositionIndex++;
                    }
                }
                #endregion
                // One record per row regardless of how many keys matched.
                spplyFinancingPayOrReceipts.Add(item);
            }
            return spplyFinancingPayOrReceipts;
        }

        /// <summary>
        /// Builds unified RMB payment records, one per row, filled only when aft is
        /// UnitivePaymentRMB. Bank type, tip flag, transfer channel and payment type are converted
        /// by DataConvertHelper; the other cells are stored as text.
        /// </summary>
        private List<UnitivePaymentRMB> MatchUnitivePaymentRMB(AppliableFunctionType aft, List<List<string>> fields)
        {
            List<UnitivePaymentRMB> unitivePaymentRMBs = new List<UnitivePaymentRMB>();
            //映射关系匹配
            Dictionary<string, string> fieldsMappings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> keys = new List<string>();
            keys.AddRange(fieldsMappings.Keys);
            //匹配数据
            MappingsRelationSettings mappings = SystemInit.Instance.GetMappingRelation(aft);
            string[] mappings_Key = new string[mappings.FieldsMappings.Count];
            mappings.FieldsMappings.Keys.CopyTo(mappings_Key, 0);
            UnitivePaymentRMB item = null;
            int keysPositionIndex;
            int fieldsPositionIndex;
            foreach (List<string> valueDatas in fields)
            {
                keysPositionIndex = 0;
                fieldsPositionIndex = 0;
                item = new UnitivePaymentRMB();
                #region 得到匹配好的FunctionType对象
                foreach (string key in keys)
                {
                    if (keysPositionIndex >= keys.Count)
                    {
                        break;
                    }
                    if (string.IsNullOrEmpty(fieldsMappings[key].ToString()))//现在只有在不录入值的时候才继续
                    {
                        keysPositionIndex++;
                        continue;//这一步是由于在系统设置中针对主页设置的一些属性没有映射
                    }
                    if (aft == AppliableFunctionType.UnitivePaymentRMB)
                    {
                        if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_Amount.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // An empty amount cell leaves Amount at its default instead of
                            // reaching FormatNum.
                            if (!string.IsNullOrEmpty(valueDatas[fieldsPositionIndex]))
                                item.Amount = DataConvertHelper.Instance.FormatNum(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_BankType.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // Unlike the other converters here, GetAccountBankTypeObject receives
                            // aft along with the cell text.
                            item.BankType = DataConvertHelper.Instance.GetAccountBankTypeObject(valueDatas[fieldsPositionIndex], aft);
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_CustomerBusinissNo.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.CustomerBusinissNo = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_IsTipPayee.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // The tip flag is converted from text; TipPayeePhone further down is
                            // stored as raw text and this method does not tie it to the flag.
                            item.IsTipPayee = DataConvertHelper.Instance.GetIsTipPayee(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_NominalPayerAccount.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.NominalPayerAccount = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_NominalPayerName.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.NominalPayerName = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_OrderPayDate.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // The order pay date is converted without an empty check, like the
                            // other date fields in this file.
                            item.OrderPayDate = DataConvertHelper.Instance.FormatDateTimeFromInt(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayeeAccount.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.PayeeAccount = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayeeCNAPS.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.PayeeCNAPS = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayeeName.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.PayeeName = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayeeOpenBankName.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.PayeeOpenBankName = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayerAccount.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.PayerAccount = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayerName.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.PayerName = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_Purpose.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.Purpose = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_TipPayeePhone.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.TipPayeePhone = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_TransferChanelType.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // The transfer channel is converted from text into its typed value.
                            item.TransferChanelType = DataConvertHelper.Instance.GetTransferChanelType(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_UnitivePaymentType.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // The unified payment type is likewise converted rather than stored
                            // raw.
                            item.UnitivePaymentType = DataConvertHelper.Instance.GetUnitivePaymentType(valueDatas[fieldsPositionIndex]);
                        }
                        // The counters advance only inside the function-type check.
                        keysPositionIndex++;
                        fieldsPositionIndex++;
                    }
                }
                #endregion
                // One payment per row, in row order.
                unitivePaymentRMBs.Add(item);
            }
            return unitivePaymentRMBs;
        }

        /// <summary>
        /// Unlike the other methods this returns a two-entry object list: index 0 is the batch
        /// header passed in, unchanged by this method, and index 1 is the
        /// List&lt;InitiativeAllot&gt; built from the rows, so callers must cast each entry by
        /// position.
        /// </summary>
        private List<object> MatchInitiativeAllots(AppliableFunctionType aft, List<List<string>> fields, BatchHeader batch)
        {
            List<object> results = new List<object>();
            List<InitiativeAllot> initiativeAllots = new List<InitiativeAllot>();
            //映射关系匹配
            Dictionary<string, string> batchFieldsMappings = SystemSettings.Instance.BatchMappingSettings[aft].BatchFieldsMappings;
            Dictionary<string, string> fieldsMappings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> keys = new List<string>();
            keys.AddRange(batchFieldsMappings.Keys);
            //匹配数据
            MappingsRelationSettings mappings = SystemInit.Instance.GetMappingRelation(aft);
            // mappings_Key comes from the relation's detail field mappings and is paired by
            // position with the keys built below.
            string[] mappings_Key = new string[mappings.FieldsMappings.Count];
            mappings.FieldsMappings.Keys.CopyTo(mappings_Key, 0);

            // Rebuilt from the detail field mappings, so the row loop pairs cells with detail
            // keys.
            keys = new List<string>();
            keys.AddRange(fieldsMappings.Keys);
            InitiativeAllot item = null;
            int keysPositionIndex;
            int fieldsPositionIndex;
            foreach (List<string> valueDatas in fields)
            {
                keysPositionIndex = 0;
                fieldsPositionIndex = 0;
                // A fresh InitiativeAllot per row; none of its properties is set when aft is not
                // InitiativeAllot.
                item = new InitiativeAllot();

                #region 得到匹配好的FunctionType对象

                foreach (string key in keys)
                {
                    if (keysPositionIndex >= keys.Count)
                    {
                        break;
                    }
                    if (string.IsNullOrEmpty(fieldsMappings[key].ToString()))//现在只有在不录入值的时候才继续
                    {
                        keysPositionIndex++;
                        continue;//这一步是由于在系统设置中针对主页设置的一些属性没有映射
                    }
                    // The counters advance outside this check, as in the order method, so cells
                    // are consumed for every mapped key.
                    if (AppliableFunctionType.InitiativeAllot == aft)
                    {
                        if (MultiLanguageConvertHelper.Instance.InitiativeAllot_AccountIn.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // Account and name cells for both sides of the transfer are stored as
                            // raw text.
                            item.AccountIn = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.InitiativeAllot_AccountOut.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.AccountOut = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.InitiativeAllot_Addition.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.Addition = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.InitiativeAllot_Amount.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // Amount has no empty check here, so an empty cell is passed to
                            // FormatNum, unlike the amount fields in the other methods.
                            item.Amount = DataConvertHelper.Instance.FormatNum(valueDatas[fieldsPositionIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.InitiativeAllot_CashType.Equals(mappings_Key[keysPositionIndex]))
                        {
                            // ToString on the string cell returns the same text before the cash
                            // type conversion.
                            item.CashType = DataConvertHelper.Instance.GetCashType(valueDatas[fieldsPositionIndex].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.InitiativeAllot_NameIn.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.NameIn = valueDatas[fieldsPositionIndex];
                        }
                        else if (MultiLanguageConvertHelper.Instance.InitiativeAllot_NameOut.Equals(mappings_Key[keysPositionIndex]))
                        {
                            item.NameOut = valueDatas[fieldsPositionIndex];
                        }
                    }
                    keysPositionIndex++;
                    fieldsPositionIndex++;
                }
                #endregion
                initiativeAllots.Add(item);
            }
            // The order of these two Adds fixes the result layout: batch header first, allot list
            // second.
            results.Add(batch);
            results.Add(initiativeAllots);
            return results;
        }

    }
}
