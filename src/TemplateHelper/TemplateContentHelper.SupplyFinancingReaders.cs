/*
 * Turns rows of text cells (a list of rows, each a list of strings read by fixed column position)
 * into supply-financing entities: application records, orders, bills and payment-or-receipt
 * records. Each reader first picks a row cap. For applications it comes from CommonInformations;
 * the other readers use the per-template BatchMappingSettings entry and fall back to
 * CommonInformations when that entry is zero. Each row then goes through the DataConvertHelper
 * singleton to convert cash types, numbers and dates. The conversion runs in try/catch/finally, so
 * a failing cell never stops the batch: the row's object is still added, holding whatever was set
 * before the failure. The RALTAVIO readers assign more columns without an emptiness check than
 * GetSpplyFinancingOrder and GetSpplyFinancingBill do.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using QUARANIA.SysCoach;
using QUARANIA.EnumTypes;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;

namespace QUARANIA.TemplateHelper {
    public partial class TemplateContentHelper {
        /// <summary>
        /// The loop reads at most MaxCount rows. When the input is longer, one more row (index
        /// MaxCount) is converted and appended, so the result holds min(n, MaxCount) items, or
        /// MaxCount + 1 when n exceeds the cap. Example: MaxCount 50 with 60 rows gives 51 objects,
        /// and rows 51 to 59 are never read. With MaxCount 0 and any rows, the loop stops at once
        /// and the list holds only the object for row 0.
        /// </summary>
        public List<SpplyFinancingApply> GetSpplyFinancingApplyRALTAVIO(List<List<string>> contentData, AppliableFunctionType templateType) {
            List<SpplyFinancingApply> GetObject = new List<SpplyFinancingApply>();
            // The cap here comes only from CommonInformations; BatchMappingSettings is not
            // consulted, unlike in the other readers.
            int MaxCount = CommonInformations.Instance.GetFunctionMaximum(templateType);
            string[]   strSeparator = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            int i = 0;
            // Rows are visited in order. A null row throws on item[0] inside the try and is still
            // added as an all-default object.
            foreach(List<string> item in contentData) {
                // i rises in finally, so rows whose conversion threw still count toward the cap.
                if (i >= MaxCount) break;
                SpplyFinancingApply spFinancingApply = new SpplyFinancingApply();
                // Columns by position: 0 contract or order number, 1 order date, 2 cash type, 3
                // contract amount, 4 delivery date, 5 settlement type, 6 tax invoice, 7 receipt, 8
                // risk-taking letter, 9 goods description, 10 apply amount, 11 apply days, 12
                // agreement, 13 interest float type, 14 floating percent. A row with fewer than 15
                // cells throws at the first missing index and keeps only the fields set before it.
                try {
                    // Columns 0, 2, 3, 5, 8, 10 and 11 are used whether blank or not. Blank
                    // guarded columns leave their field at its default instead.
                    spFinancingApply.ContractOrOrderNo = item[0];
                    // The cell goes through FormatDateTimeFromInt and DateTime.Parse before being
                    // reformatted with the invariant culture, so the "/" in "yyyy/MM/dd" is always a
                    // literal slash.
                    if (!string.IsNullOrEmpty(item[1])) spFinancingApply.OrderDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[1])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    // GetCashType and GetSettlementType receive the raw cell even when it is
                    // blank, so their handling of blank input decides what these fields hold.
                    spFinancingApply.ContractOrOrderCashType = DataConvertHelper.Instance.GetCashType(item[2]);
                    // Amounts keep the string FormatNum returns; only ApplyDays is turned into a
                    // number.
                    spFinancingApply.ContractOrOrderAmount = DataConvertHelper.Instance.FormatNum(item[3]);
                    // DateTime.Parse reads the FormatDateTimeFromInt result with the current
                    // culture, so which inputs parse depends on the machine's regional settings,
                    // even though the output format is fixed.
                    if (!string.IsNullOrEmpty(item[4])) spFinancingApply.DeliveryDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[4])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    spFinancingApply.SettlementType = DataConvertHelper.Instance.GetSettlementType(item[5]);
                    if (!string.IsNullOrEmpty(item[6])) spFinancingApply.TaxInvoiceNo = item[6];
                    if (!string.IsNullOrEmpty(item[7])) spFinancingApply.ReceiptNo = item[7];
                    spFinancingApply.RiskTakingLetterNo = item[8];
                    if (!string.IsNullOrEmpty(item[9])) spFinancingApply.GoodsDesc = item[9];
                    spFinancingApply.ApplyAmount = DataConvertHelper.Instance.FormatNum(item[10]);
                    // int.Parse uses the default integer style, so the FormatNum result must be a
                    // plain whole number. A decimal point or group separator throws, and the catch
                    // then leaves columns 12 to 14 unset on this row.
                    spFinancingApply.ApplyDays = int.Parse(DataConvertHelper.Instance.FormatNum(item[11]));
                    if (!string.IsNullOrEmpty(item[12])) spFinancingApply.AgreementNo = item[12];
                    if (!string.IsNullOrEmpty(item[13])) spFinancingApply.InterestFloatType = DataConvertHelper.Instance.GetInterestFloatType(item[13]);
                    if (!string.IsNullOrEmpty(item[14])) spFinancingApply.InterestFloatingPercent = item[14];
                }
                catch {
                }
                finally {
                    // The add runs in finally, so each visited row yields exactly one object even
                    // when a conversion throws partway. Nothing records which rows failed.
                    GetObject.Add(spFinancingApply);
                    i++;
                }
            }

            // This holds only when the loop stopped at the cap and a row at index MaxCount exists.
            // The body repeats the loop's column mapping line for line, so any column change must
            // be made in both places.
            if (GetObject.Count == MaxCount && contentData.Count > MaxCount) {
                SpplyFinancingApply spFinancingApply = new SpplyFinancingApply();
                // The loop read indices 0 to MaxCount - 1, so index MaxCount is the first row it
                // skipped.
                List<string> item = contentData[MaxCount];
                try {
                    spFinancingApply.ContractOrOrderNo = item[0];
                    if (!string.IsNullOrEmpty(item[1])) spFinancingApply.OrderDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[1])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    spFinancingApply.ContractOrOrderCashType = DataConvertHelper.Instance.GetCashType(item[2]);
                    spFinancingApply.ContractOrOrderAmount = DataConvertHelper.Instance.FormatNum(item[3]);
                    if (!string.IsNullOrEmpty(item[4])) spFinancingApply.DeliveryDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[4])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    spFinancingApply.SettlementType = DataConvertHelper.Instance.GetSettlementType(item[5]);
                    if (!string.IsNullOrEmpty(item[6])) spFinancingApply.TaxInvoiceNo = item[6];
                    if (!string.IsNullOrEmpty(item[7])) spFinancingApply.ReceiptNo = item[7];
                    spFinancingApply.RiskTakingLetterNo = item[8];
                    if (!string.IsNullOrEmpty(item[9])) spFinancingApply.GoodsDesc = item[9];
                    spFinancingApply.ApplyAmount = DataConvertHelper.Instance.FormatNum(item[10]);
                    spFinancingApply.ApplyDays = int.Parse(DataConvertHelper.Instance.FormatNum(item[11]));
                    if (!string.IsNullOrEmpty(item[12])) spFinancingApply.AgreementNo = item[12];
                    if (!string.IsNullOrEmpty(item[13])) spFinancingApply.InterestFloatType = DataConvertHelper.Instance.GetInterestFloatType(item[13]);
                    if (!string.IsNullOrEmpty(item[14])) spFinancingApply.InterestFloatingPercent = item[14];
                }
                catch {
                }
                finally {
                    // i is not incremented here; this object is the single entry beyond MaxCount.
                    GetObject.Add(spFinancingApply);
                }
            }

            return GetObject;
        }

        /// <summary>
        /// Every cell here is guarded by IsNullOrEmpty, so blank cells leave fields at their
        /// defaults instead of being converted. Compare GetSpplyFinancingOrderRALTAVIO, which
        /// assigns most columns unguarded.
        /// </summary>
        public List<SpplyFinancingOrder> GetSpplyFinancingOrder(List<List<string>> contentData, AppliableFunctionType templateType) {
            List<SpplyFinancingOrder> GetObject = new List<SpplyFinancingOrder>();
            // The per-template setting is used unless it is exactly 0. Example: a setting of 20
            // caps at 20, while 0 falls back to GetFunctionMaximum(templateType). The lookup sits
            // outside any try, so an exception from it reaches the caller.
            int MaxCount = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            if (MaxCount == 0) MaxCount =CommonInformations.Instance.GetFunctionMaximum(templateType);
            string[] strSeparator = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            int i = 0;
            // This loop has no cap check: every row of contentData is converted and added, one
            // object per row, and i only counts them.
            foreach(var item in contentData) {
                SpplyFinancingOrder spFinancingOrder = new SpplyFinancingOrder();
                try {
                    // The template type picks the column layout. PurchaserOrder reads six cells,
                    // with ERPCode at 3, CustomerApplyNo at 4 and PayDate at 5. SellerOrder reads
                    // five, with CustomerName at 3 and PayDate at 4. The two Mgr types read only
                    // order number and amount. Any other type yields an object with every field at
                    // its default.
                    if (templateType == AppliableFunctionType.PurchaserOrder) {
                        if (!string.IsNullOrEmpty(item[0])) spFinancingOrder.OrderNo = item[0];
                        if (!string.IsNullOrEmpty(item[1])) spFinancingOrder.CashType = DataConvertHelper.Instance.GetCashType(item[1]);
                        if (!string.IsNullOrEmpty(item[2])) spFinancingOrder.Amount = DataConvertHelper.Instance.FormatNum(item[2]);
                        if (!string.IsNullOrEmpty(item[3])) spFinancingOrder.ERPCode = item[3];
                        if (!string.IsNullOrEmpty(item[4])) spFinancingOrder.CustomerApplyNo = item[4];
                        // PayDate is the last field set, so a row that fails earlier leaves it at
                        // its default.
                        if (!string.IsNullOrEmpty(item[5])) spFinancingOrder.PayDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[5])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    }
                    else if (templateType == AppliableFunctionType.SellerOrder) {
                        if (!string.IsNullOrEmpty(item[0])) spFinancingOrder.OrderNo = item[0];
                        if (!string.IsNullOrEmpty(item[1])) spFinancingOrder.CashType = DataConvertHelper.Instance.GetCashType(item[1]);
                        if (!string.IsNullOrEmpty(item[2])) spFinancingOrder.Amount = DataConvertHelper.Instance.FormatNum(item[2]);
                        if (!string.IsNullOrEmpty(item[3])) spFinancingOrder.CustomerName = item[3];
                        if (!string.IsNullOrEmpty(item[4])) spFinancingOrder.PayDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[4])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    }
                    else if(templateType == AppliableFunctionType.PurchaserOrderMgr || templateType == AppliableFunctionType.SellerOrderMgr) {
                        if (!string.IsNullOrEmpty(item[0])) spFinancingOrder.OrderNo = item[0];
                        if (!string.IsNullOrEmpty(item[1])) spFinancingOrder.Amount = DataConvertHelper.Instance.FormatNum(item[1]);
                    }
                }
                catch {
                }
                finally {
                    // Added in finally, so a row that throws partway still contributes an object
                    // holding the fields set before the failure.
                    GetObject.Add(spFinancingOrder);
                    i++;
                }
            }

            // The body repeats the per-type mapping of the loop line for line. Keep both in step
            // when columns change.
            if (GetObject.Count == MaxCount && contentData.Count > MaxCount) {
                SpplyFinancingOrder spFinancingOrder = new SpplyFinancingOrder();
                var item = contentData[MaxCount];
                try {
                    if (templateType == AppliableFunctionType.PurchaserOrder) {
                        if (!string.IsNullOrEmpty(item[0])) spFinancingOrder.OrderNo = item[0];
                        if (!string.IsNullOrEmpty(item[1])) spFinancingOrder.CashType = DataConvertHelper.Instance.GetCashType(item[1]);
                        if (!string.IsNullOrEmpty(item[2])) spFinancingOrder.Amount = DataConvertHelper.Instance.FormatNum(item[2]);
                        if (!string.IsNullOrEmpty(item[3])) spFinancingOrder.ERPCode = item[3];
                        if (!string.IsNullOrEmpty(item[4])) spFinancingOrder.CustomerApplyNo = item[4];
                        if (!string.IsNullOrEmpty(item[5])) spFinancingOrder.PayDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[5])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    }
                    else if (templateType == AppliableFunctionType.SellerOrder) {
                        if (!string.IsNullOrEmpty(item[0])) spFinancingOrder.OrderNo = item[0];
                        if (!string.IsNullOrEmpty(item[1])) spFinancingOrder.CashType = DataConvertHelper.Instance.GetCashType(item[1]);
                        if (!string.IsNullOrEmpty(item[2])) spFinancingOrder.Amount = DataConvertHelper.Instance.FormatNum(item[2]);
                        if (!string.IsNullOrEmpty(item[3])) spFinancingOrder.CustomerName = item[3];
                        if (!string.IsNullOrEmpty(item[4])) spFinancingOrder.PayDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[4])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    }
                    else if (templateType == AppliableFunctionType.PurchaserOrderMgr || templateType == AppliableFunctionType.SellerOrderMgr) {
                        if (!string.IsNullOrEmpty(item[0])) spFinancingOrder.OrderNo = item[0];
                        if (!string.IsNullOrEmpty(item[1])) spFinancingOrder.Amount = DataConvertHelper.Instance.FormatNum(item[1]);
                    }
                }
                catch {
                }
                finally {
                    GetObject.Add(spFinancingOrder);
                }
            }

            return GetObject;
        }

        /// <summary>
        /// Uses the same layouts, cap lookup and row handling as GetSpplyFinancingOrder, but only
        /// ERPCode and CustomerApplyNo are guarded. Every other column is read and converted even
        /// when blank, so a blank cell reaches GetCashType, FormatNum or DateTime.Parse, or is
        /// stored as an empty string, instead of leaving a default.
        /// </summary>
        public List<SpplyFinancingOrder> GetSpplyFinancingOrderRALTAVIO(List<List<string>> contentData, AppliableFunctionType templateType) {
            List<SpplyFinancingOrder> GetObject = new List<SpplyFinancingOrder>();
            // As in GetSpplyFinancingOrder, only a setting of exactly 0 falls back to
            // GetFunctionMaximum.
            int MaxCount = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            if (MaxCount == 0) MaxCount = CommonInformations.Instance.GetFunctionMaximum(templateType);
            string[] strSeparator = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            int i = 0;
            // Every row is converted; i is counted but never compared with MaxCount.
            foreach(var item in contentData) {
                SpplyFinancingOrder spFinancingOrder = new SpplyFinancingOrder();
                try {
                    if (templateType == AppliableFunctionType.PurchaserOrder) {
                        spFinancingOrder.OrderNo = item[0];
                        spFinancingOrder.CashType = DataConvertHelper.Instance.GetCashType(item[1]);
                        spFinancingOrder.Amount = DataConvertHelper.Instance.FormatNum(item[2]);
                        if (!string.IsNullOrEmpty(item[3])) spFinancingOrder.ERPCode = item[3];
                        if (!string.IsNullOrEmpty(item[4])) spFinancingOrder.CustomerApplyNo = item[4];
                        // PayDate is converted last in this branch. If its parse throws, the
                        // earlier fields of the row are already set. An earlier failure leaves
                        // PayDate and the fields after the failing one at their defaults.
                        spFinancingOrder.PayDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[5])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    }
                    else if (templateType == AppliableFunctionType.SellerOrder) {
                        spFinancingOrder.OrderNo = item[0];
                        spFinancingOrder.CashType =  DataConvertHelper.Instance.GetCashType(item[1]);
                        spFinancingOrder.Amount = DataConvertHelper.Instance.FormatNum(item[2]);
                        spFinancingOrder.CustomerName = item[3];
                        // In SellerOrder the pay date sits in column 4, one place left of its
                        // PurchaserOrder position, because this layout has no ERPCode or
                        // CustomerApplyNo.
                        spFinancingOrder.PayDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[4])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    }
                    else if (templateType == AppliableFunctionType.PurchaserOrderMgr || templateType == AppliableFunctionType.SellerOrderMgr) {
                        spFinancingOrder.OrderNo = item[0];
                        spFinancingOrder.Amount = DataConvertHelper.Instance.FormatNum(item[1]);
                    }
                }
                catch {
                }
                finally {
                    // Every row is kept, converted fully, partly or not at all, so the output
                    // count matches the input row count.
                    GetObject.Add(spFinancingOrder);
                    i++;
                }
            }

            // This block mirrors the loop's mapping line for line, so both must be edited
            // together.
            if (GetObject.Count == MaxCount && contentData.Count > MaxCount) {
                SpplyFinancingOrder spFinancingOrder = new SpplyFinancingOrder();
                var item = contentData[MaxCount];
                try {
                    if (templateType == AppliableFunctionType.PurchaserOrder) {
                        spFinancingOrder.OrderNo = item[0];
                        spFinancingOrder.CashType = DataConvertHelper.Instance.GetCashType(item[1]);
                        spFinancingOrder.Amount = DataConvertHelper.Instance.FormatNum(item[2]);
                        if (!string.IsNullOrEmpty(item[3])) spFinancingOrder.ERPCode = item[3];
                        if (!string.IsNullOrEmpty(item[4])) spFinancingOrder.CustomerApplyNo = item[4];
                        spFinancingOrder.PayDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[5])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    }
                    else if (templateType == AppliableFunctionType.SellerOrder) {
                        spFinancingOrder.OrderNo = item[0];
                        spFinancingOrder.CashType = DataConvertHelper.Instance.GetCashType(item[1]);
                        spFinancingOrder.Amount = DataConvertHelper.Instance.FormatNum(item[2]);
                        spFinancingOrder.CustomerName = item[3];
                        spFinancingOrder.PayDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[4])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    }
                    else if (templateType == AppliableFunctionType.PurchaserOrderMgr || templateType == AppliableFunctionType.SellerOrderMgr) {
                        spFinancingOrder.OrderNo = item[0];
                        spFinancingOrder.Amount = DataConvertHelper.Instance.FormatNum(item[1]);
                    }
                }
                catch {
                }
                finally {
                    GetObject.Add(spFinancingOrder);
                }
            }

            return GetObject;
        }

        /// <summary>
        /// Only the two BillofDebtReceivable template types fill fields. Any other template yields
        /// one all-default bill per row.
        /// </summary>
        public List<SpplyFinancingBill> GetSpplyFinancingBill(List<List<string>> contentData, AppliableFunctionType templateType) {
            List<SpplyFinancingBill> GetObject = new List<SpplyFinancingBill>();
            // The cap comes from the template's BatchMappingSettings entry, with
            // GetFunctionMaximum used when that value is 0.
            int MaxCount = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            if (MaxCount == 0) MaxCount = CommonInformations.Instance.GetFunctionMaximum(templateType);
            string[] strSeparator = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            int i = 0;
            // No cap check here either: each input row produces one bill.
            foreach(var item in contentData) {
                SpplyFinancingBill spFinancingBill = new SpplyFinancingBill();
                try {
                    // Nine columns, all guarded: 0 bill serial, 1 contract, 2 customer number, 3
                    // customer name, 4 cash type, 5 amount, 6 bill date, 7 start date, 8 end date.
                    // A row shorter than nine cells stops at the first missing index.
                    if(templateType == AppliableFunctionType.BillofDebtReceivablePurchaser||templateType == AppliableFunctionType.BillofDebtReceivableSeller) {
                        if (!string.IsNullOrEmpty(item[0])) spFinancingBill.BillSerialNo = item[0];
                        if (!string.IsNullOrEmpty(item[1])) spFinancingBill.ContractNo = item[1];
                        if (!string.IsNullOrEmpty(item[2])) spFinancingBill.CustomerNo = item[2];
                        if (!string.IsNullOrEmpty(item[3])) spFinancingBill.CustomerName = item[3];
                        if (!string.IsNullOrEmpty(item[4])) spFinancingBill.CashType = DataConvertHelper.Instance.GetCashType(item[4]);
                        if (!string.IsNullOrEmpty(item[5])) spFinancingBill.Amount = DataConvertHelper.Instance.FormatNum(item[5]);
                        // The three dates go through the same FormatDateTimeFromInt,
                        // DateTime.Parse and invariant reformat in the order bill, start, end. A
                        // bad bill date throws before the start and end dates are read.
                        if (!string.IsNullOrEmpty(item[6])) spFinancingBill.BillDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[6])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                        if (!string.IsNullOrEmpty(item[7])) spFinancingBill.StartDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[7])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                        if (!string.IsNullOrEmpty(item[8])) spFinancingBill.EndDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[8])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    }
                }
                catch {
                }
                finally {
                    // The object is added whether or not the try finished, so partly filled bills
                    // appear in the result.
                    GetObject.Add(spFinancingBill);
                    i++;
                }
            }

            // Repeats the loop's column mapping; keep the two copies in step.
            if (GetObject.Count == MaxCount && contentData.Count > MaxCount) {
                SpplyFinancingBill spFinancingBill = new SpplyFinancingBill();
                var item = contentData[MaxCount];
                try {
                    if (templateType == AppliableFunctionType.BillofDebtReceivablePurchaser || templateType == AppliableFunctionType.BillofDebtReceivableSeller) {
                        if (!string.IsNullOrEmpty(item[0])) spFinancingBill.BillSerialNo = item[0];
                        if (!string.IsNullOrEmpty(item[1])) spFinancingBill.ContractNo = item[1];
                        if (!string.IsNullOrEmpty(item[2])) spFinancingBill.CustomerNo = item[2];
                        if (!string.IsNullOrEmpty(item[3])) spFinancingBill.CustomerName = item[3];
                        if (!string.IsNullOrEmpty(item[4])) spFinancingBill.CashType = DataConvertHelper.Instance.GetCashType(item[4]);
                        if (!string.IsNullOrEmpty(item[5])) spFinancingBill.Amount = DataConvertHelper.Instance.FormatNum(item[5]);
                        if (!string.IsNullOrEmpty(item[6])) spFinancingBill.BillDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[6])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                        if (!string.IsNullOrEmpty(item[7])) spFinancingBill.StartDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[7])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                        if (!string.IsNullOrEmpty(item[8])) spFinancingBill.EndDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[8])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    }
                }
                catch {
                }
                finally {
                    GetObject.Add(spFinancingBill);
                }
            }

            return GetObject;
        }

        /// <summary>
        /// Same layout and template check as GetSpplyFinancingBill, but only the serial and
        /// contract columns are guarded. Columns 2 to 8 are read and converted even when blank, so
        /// a blank date cell reaches DateTime.Parse.
        /// </summary>
        public List<SpplyFinancingBill> GetSpplyFinancingBillRALTAVIO(List<List<string>> contentData, AppliableFunctionType templateType) {
            List<SpplyFinancingBill> GetObject = new List<SpplyFinancingBill>();
            int MaxCount = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            if (MaxCount == 0) MaxCount = CommonInformations.Instance.GetFunctionMaximum(templateType);
            string[] strSeparator = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            int i = 0;
            foreach(var item in contentData) {
                SpplyFinancingBill spFinancingBill = new SpplyFinancingBill();
                try {
                    if (templateType == AppliableFunctionType.BillofDebtReceivablePurchaser || templateType == AppliableFunctionType.BillofDebtReceivableSeller) {
                        if (!string.IsNullOrEmpty(item[0])) spFinancingBill.BillSerialNo = item[0];
                        if (!string.IsNullOrEmpty(item[1])) spFinancingBill.ContractNo = item[1];
                        // From here on there is no emptiness check, so a blank customer number or
                        // name is stored as an empty string rather than left at its default.
                        spFinancingBill.CustomerNo = item[2];
                        spFinancingBill.CustomerName = item[3];
                        spFinancingBill.CashType = DataConvertHelper.Instance.GetCashType(item[4]);
                        spFinancingBill.Amount = DataConvertHelper.Instance.FormatNum(item[5]);
                        // The dates are converted in the order bill, start, end. The first one
                        // that throws leaves itself and every later date at its default, while the
                        // customer, cash type and amount fields stay set.
                        spFinancingBill.BillDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[6])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                        spFinancingBill.StartDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[7])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                        spFinancingBill.EndDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[8])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                        
                    }
                }
                catch {
                }
                finally {
                    // Added in finally, so every input row yields one bill regardless of
                    // conversion failures.
                    GetObject.Add(spFinancingBill);
                    i++;
                }
            }

            // Mirrors the loop's mapping for this template pair; edit both together.
            if (GetObject.Count == MaxCount && contentData.Count > MaxCount) {
                SpplyFinancingBill spFinancingBill = new SpplyFinancingBill();
                var item = contentData[MaxCount];
                try {
                    if (templateType == AppliableFunctionType.BillofDebtReceivablePurchaser || templateType == AppliableFunctionType.BillofDebtReceivableSeller) {
                        if (!string.IsNullOrEmpty(item[0])) spFinancingBill.BillSerialNo = item[0];
                        if (!string.IsNullOrEmpty(item[1])) spFinancingBill.ContractNo = item[1];
                        spFinancingBill.CustomerNo = item[2];
                        spFinancingBill.CustomerName = item[3];
                        spFinancingBill.CashType = DataConvertHelper.Instance.GetCashType(item[4]);
                        spFinancingBill.Amount = DataConvertHelper.Instance.FormatNum(item[5]);
                        spFinancingBill.BillDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[6])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                        spFinancingBill.StartDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[7])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                        spFinancingBill.EndDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(item[8])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    }
                }
                catch {

                }
                finally {
                    GetObject.Add(spFinancingBill);
                }
            }

            return GetObject;
        }


        /// <summary>
        /// Handles only PaymentOrReceiptofDebtReceivablePurchaser. It reads five guarded columns: 0
        /// bill serial, 1 customer number, 2 customer name, 3 cash type and 4 the amount paid this
        /// time. For any other template, every row becomes an all-default object.
        /// </summary>
        public List<SpplyFinancingPayOrReceipt> GetSpplyFinancingPayOrReceipt(List<List<string>> contentData, AppliableFunctionType templateType) {
            List<SpplyFinancingPayOrReceipt> GetObject = new List<SpplyFinancingPayOrReceipt>();
            // The cap follows the same rule as in the order and bill readers: the configured
            // value, or GetFunctionMaximum when that is 0.
            int MaxCount = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            if (MaxCount == 0) MaxCount = CommonInformations.Instance.GetFunctionMaximum(templateType);
            string[] strSeparator = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            int i = 0;
            // Like the order and bill readers, this loop has no cap check and converts every row.
            foreach(var item in contentData) {
                SpplyFinancingPayOrReceipt spFinancingPayOrReceipt = new SpplyFinancingPayOrReceipt();
                try {
                    if (templateType == AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser) {
                        if (!string.IsNullOrEmpty(item[0])) spFinancingPayOrReceipt.BillSerialNo = item[0];
                        if (!string.IsNullOrEmpty(item[1])) spFinancingPayOrReceipt.CustomerNo = item[1];
                        if (!string.IsNullOrEmpty(item[2])) spFinancingPayOrReceipt.CustomerName = item[2];
                        if (!string.IsNullOrEmpty(item[3])) spFinancingPayOrReceipt.CashType = DataConvertHelper.Instance.GetCashType(item[3]);
                        // The amount keeps the string FormatNum returns; a blank cell leaves the
                        // field at its default.
                        if (!string.IsNullOrEmpty(item[4])) spFinancingPayOrReceipt.PayAmountForThisTime = DataConvertHelper.Instance.FormatNum(item[4]);
                    }
                }
                catch {
                }
                finally {
                    // Runs in finally, so a row that fails at its cash type still yields an object
                    // holding the serial, customer number and customer name already set.
                    GetObject.Add(spFinancingPayOrReceipt);
                    i++;
                }
            }

            // Repeats the loop's single-template mapping; a column change must be made in both
            // copies.
            if (GetObject.Count == MaxCount && contentData.Count > MaxCount) {
                SpplyFinancingPayOrReceipt spFinancingPayOrReceipt = new SpplyFinancingPayOrReceipt();
                var item = contentData[MaxCount];
                try {
                    if (templateType == AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser) {
                        if (!string.IsNullOrEmpty(item[0])) spFinancingPayOrReceipt.BillSerialNo = item[0];
                        if (!string.IsNullOrEmpty(item[1])) spFinancingPayOrReceipt.CustomerNo = item[1];
                        if (!string.IsNullOrEmpty(item[2])) spFinancingPayOrReceipt.CustomerName = item[2];
                        if (!string.IsNullOrEmpty(item[3])) spFinancingPayOrReceipt.CashType = DataConvertHelper.Instance.GetCashType(item[3]);
                        if (!string.IsNullOrEmpty(item[4])) spFinancingPayOrReceipt.PayAmountForThisTime = DataConvertHelper.Instance.FormatNum(item[4]);
                    }
                }
                catch {
                }
                finally {
                    GetObject.Add(spFinancingPayOrReceipt);
                }
            }

            return GetObject;
        }


    }
}
