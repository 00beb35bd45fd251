/*
 * Turns spreadsheet-style rows read from a text, CSV or Excel file into the business objects
 * needed for each batch function. MatchFieldsData picks a reader by file extension and returns
 * rows of string cells. The MatchBusinessObject overloads then route those rows, by function type,
 * to a per-type matcher that builds the objects. Each matcher lines up a row's cells with the
 * function's configured field mappings by position. Some function types return a single list,
 * while others return a List<object> whose elements callers read by position, such as a batch
 * header followed by its detail rows.
 */
using QUARANIA.EnumTypes;
using System.Collections.Generic;
using System.IO;
using System;
using QUARANIA.FileIO;
using QUARANIA.SysCoach;
using QUARANIA.Entities;
using QUARANIA.ConvertHelper;



namespace QUARANIA.MatchFile
{
    public partial class MatchFileDataHelper
    {
        #region 匹配读取上下文字段

        /// <summary>
        /// 匹配文件字段信息
        /// </summary>
        List<List<string>> MatchFieldsData(string filepath, List<int> indexList, string separator, int maxcount, int startRowIndex)
        {
            List<List<string>> result = new List<List<string>>();

            // A missing file is not an error here: the caller gets an empty row list, just as it
            // would for a file with no data rows.
            if (!File.Exists(filepath)) return result;

            // The extension test is case-insensitive because the path is lower-cased first, so
            // "DATA.TXT" takes the text branch. Any other extension matches no branch and leaves
            // the empty list.
            if (filepath.ToLower().EndsWith(".txt"))
            {
                // Only plain text needs the caller's separator. The CSV and Excel readers below
                // are not passed one.
                result = FileRWHelper.Instance.GetTXTFieldsData(filepath, indexList, separator, maxcount, startRowIndex);
            }
            else if (filepath.ToLower().EndsWith(".csv"))
            {
                result = FileRWHelper.Instance.GetCSVFieldsData(filepath, indexList, maxcount, startRowIndex);
            }
            else if (filepath.ToLower().EndsWith(".xls") || filepath.ToLower().EndsWith(".xlsx"))
            {
                // Both ".xls" and ".xlsx" use the same Excel reader, which also receives a fixed
                // extra argument of 65535 that the other readers do not take.
                result = FileRWHelper.Instance.GetExcelFieldsData(filepath, indexList, maxcount, startRowIndex, 65535);
            }
           
            return result;
        }

        #endregion 匹配读取上下文字段

        #region 匹配相应的批量数据实体

        /// <summary>
        /// 匹配实体
        /// </summary>
        object MatchBusinessObject(AppliableFunctionType aft, List<List<string>> fields,bool isTemplate=false)
        {
            // obj stays null for any function type not listed in the switch, so callers must be
            // ready for a null result.
            object obj = null;

            switch (aft)
            {
                // Company and individual transfers share one matcher, which returns a
                // List<TransferAccount> with one entry per input row.
                case AppliableFunctionType.TransferWithCorp:
                case AppliableFunctionType.TransferWithIndiv:
                    obj = MatchTransferAccounts(aft, fields);
                    break;

                // These agent-express types return a List<object> of [BatchHeader,
                // List<AgentExpress>]. The header is built inside the matcher from the row cells,
                // because this overload has no caller batch.
                case AppliableFunctionType.AgentExpressOut4Bar:
                case AppliableFunctionType.AgentExpressOut:
                case AppliableFunctionType.AgentExpressIn:

                    obj = MatchAgentExpress(aft, fields);
                    break;

                case AppliableFunctionType.AgentNormalOut:
                case AppliableFunctionType.AgentNormalIn:

                    obj = MatchAgentNormals(aft, fields);
                    break;

                case AppliableFunctionType.TransferOverBankOut:
                case AppliableFunctionType.TransferOverBankIn:

                    obj = MatchOverBankTransfers(aft, fields);
                    break;

                case AppliableFunctionType.ElecTicketRemit:

                    obj = MatchElecTicketRemits(aft, fields);
                    break;

                case AppliableFunctionType.ElecTicketBackNote:

                    obj = MatchElecTicketBackNotes(aft, fields);
                    break;

                case AppliableFunctionType.ElecTicketPayMoney:

                    obj = MatchElecTicketPayMoneys(aft, fields);
                    break;

                case AppliableFunctionType.ElecTicketTipExchange:

                    obj = MatchElecTicketAutoTipExchanges(aft, fields);
                    break;

                case AppliableFunctionType.ElecTicketPool:
                    obj = MatchElecTicketPools(aft, fields);
                    break;
                                
                // isTemplate is passed on only to the global transfer matcher. None of the other
                // cases in this overload use it.
                case AppliableFunctionType.TransferOverCountry4Bar:
                case AppliableFunctionType.TransferOverCountry:
                case AppliableFunctionType.TransferForeignMoney:
                    obj = MatchTransferGlobals(aft, fields,isTemplate);
                    break;

                case AppliableFunctionType.TransferForeignMoney4Bar:
                    var transfers = MatchTransferGlobals(aft, fields,isTemplate);
                    // FindAll keeps the matcher's row order within each list. A row whose
                    // PayeeOpenBankType is neither of the two values appears in neither list.
                    var raltavioAccountlist = transfers.FindAll(o => o.PayeeOpenBankType == AccountBankType.RaltavioAccount);
                    var otherBanklist = transfers.FindAll(o => o.PayeeOpenBankType == AccountBankType.OtherBankAccount);
                    // The order is fixed, with Raltavio rows first and other-bank rows second, and
                    // callers read the lists by position.
                    obj = new List<object>() {  raltavioAccountlist, otherBanklist };

                    break;

                case AppliableFunctionType.PurchaserOrder:
                case AppliableFunctionType.SellerOrder:
                case AppliableFunctionType.PurchaserOrderMgr:
                case AppliableFunctionType.SellerOrderMgr:

                    obj = MatchSpplyFinancingOrders(aft, fields);
                    break;

                case AppliableFunctionType.BillofDebtReceivablePurchaser:
                case AppliableFunctionType.BillofDebtReceivableSeller:

                    obj = MatchSpplyFinancingBills(aft, fields);
                    break;

                case AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser:

                    obj = MatchSpplyFinancingPayOrReceipts(aft, fields);
                    break;

                case AppliableFunctionType.ApplyofFranchiserFinancing:

                    obj = MatchSpplyFinancingApplys(aft, fields);
                    break;

                case AppliableFunctionType.UnitivePaymentRMB:
                    obj = MatchUnitivePaymentRMB(aft, fields);
                    break;

                case AppliableFunctionType.UnitivePaymentFC:
                    obj = MatchUnitivePaymentForeignMoney(aft, fields);
                    break;
                case AppliableFunctionType.VirtualAccountTransfer:
                    obj = MatchVirtualAccount(aft, fields);
                    break;

                case AppliableFunctionType.PreproccessTransfer:
                    obj = MatchPreproccessTransfer(aft, fields);
                    break;

            }

            return obj;
        }

        /// <summary>
        /// 匹配实体
        /// </summary>
        object MatchBusinessObject(FunctionInSettingType fst, List<List<string>> fields, string separator)
        {
            // Routes the settings-screen function types. The separator is passed on only to the
            // trade-info matcher, and any other FunctionInSettingType returns null.
            object obj = null;

            switch (fst)
            {
                case FunctionInSettingType.PayeeMg:

                    obj = MatchPayee(fst, fields);
                    break;

                case FunctionInSettingType.TodayTransferMg:
                case FunctionInSettingType.HistoryTransferMg:

                    obj = MatchTradeInfos(fst, fields, separator);
                    break;

            }

            return obj;
        }

        /// <summary>
        /// 匹配实体
        /// 满足一定条件则返回指定类型，否则根据FunctionType返回
        /// </summary>
        object MatchBusinessObject(AppliableFunctionType aft, List<List<string>> fields, List<string> batch)
        {
            // Only the four plain agent types are handled, and they produce the same results as in
            // the first overload. Every other type, including AgentExpressOut4Bar, returns null.
            object obj = null;

            switch (aft)
            {
                case AppliableFunctionType.AgentExpressOut:
                case AppliableFunctionType.AgentExpressIn:

                    obj = MatchAgentExpress(aft, fields);
                    break;

                case AppliableFunctionType.AgentNormalOut:
                case AppliableFunctionType.AgentNormalIn:

                    obj = MatchAgentNormals(aft, fields);
                    break;

            }

            return obj;
        }

        /// <summary>
        /// 匹配实体
        /// </summary>
        object MatchBusinessObject(AppliableFunctionType aft, List<List<string>> fields, BatchHeader batch,bool isTemplate=false)
        {
            // Unlike the first overload, the agent matchers here get a caller-supplied
            // BatchHeader, and the results come back in the shapes those matcher overloads return.
            object obj = null;
            switch (aft)
            {
                // One set of rows is matched twice, first as the Raltavio batch and then as an
                // Other batch that copies the payer and express function type. The result is
                // [raltavio, other] in that order, and the caller's batch is changed to the
                // Raltavio bank type.
                case AppliableFunctionType.AgentExpressOut4Bar:
                    batch.BankType = AgentTransferBankType.Raltavio;
                    var batchObjs = MatchAgentExpress(aft, fields, batch,isTemplate);
                    // Only the three properties set in the initializer are taken from the caller's
                    // header. Every other property of batch2 keeps the value a new BatchHeader
                    // starts with.
                    BatchHeader batch2 = new BatchHeader() { BankType = AgentTransferBankType.Other,Payer=batch.Payer,AgentFunctionType_Express=batch.AgentFunctionType_Express };
                    var otherBatchObjs = MatchAgentExpress(aft, fields, batch2,isTemplate);
                    obj = new List<object>() { batchObjs, otherBatchObjs };

                    break;
                case AppliableFunctionType.AgentExpressOut:
                case AppliableFunctionType.AgentExpressIn:
                    // isTemplate is always passed as false for the non-4Bar express types,
                    // whatever the caller passed in.
                    obj = MatchAgentExpress(aft, fields, batch, false);
                    break;

                case AppliableFunctionType.AgentNormalOut:
                case AppliableFunctionType.AgentNormalIn:
                    obj = MatchAgentNormals(aft, fields, batch);
                    break;

                case AppliableFunctionType.InitiativeAllot:
                    // Initiative allotment is handled only by this overload, which passes the
                    // caller's header on.
                    obj = MatchInitiativeAllots(aft, fields, batch);
                    break;

                case AppliableFunctionType.VirtualAccountTransfer:
                    // Virtual account transfers are matched from the rows alone, the same call as
                    // in the first overload.
                    obj = MatchVirtualAccount(aft, fields);
                    break;
            }

            return obj;
        }

        #endregion 匹配相应的批量数据实体

        #region 匹配对应实体
                

        /// <summary>
        /// 匹配转出联机数据
        /// </summary>
        /// <param name="fields">数据</param>
        List<TransferAccount> MatchTransferAccounts(AppliableFunctionType aft, List<List<string>> fields)
        {
            var list = new List<TransferAccount>();
            // The configured mappings for this function give the walk order. A key whose value is
            // empty is a field the file does not supply.
            var appliableMappings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            var appliableArr = new List<string>();
            appliableArr.AddRange(appliableMappings.Keys);

            // mArr holds the relation's field names by position. The walk below pairs the i-th
            // configured key with mArr[i], so both key collections must be in the same order and
            // mArr must have at least as many entries as appliableArr.
            var mapping = SystemInit.Instance.GetMappingRelation(aft);
            String[] mArr = new String[mapping.FieldsMappings.Count];
            mapping.FieldsMappings.Keys.CopyTo(mArr, 0);

            TransferAccount model = null;
            int appliableArrIndex, fieldsIndex;
            foreach (var f in fields)
            {
                // Both cursors restart for each row. appliableArrIndex follows the mapping
                // entries, and fieldsIndex follows the row's cells.
                appliableArrIndex = 0;
                fieldsIndex = 0;
                model = new TransferAccount();

                foreach (var appName in appliableArr)
                {
                    if (appliableArrIndex >= appliableArr.Count) break;
                    // An unmapped entry advances only the mapping cursor. For mappings A (mapped),
                    // B (empty), C (mapped), A reads f[0], B is skipped, and C reads f[1] while
                    // being compared with mArr[2]. A row therefore needs one cell for each mapped
                    // entry.
                    if (string.IsNullOrEmpty(appliableMappings[appName].ToString()))
                    {
                        appliableArrIndex++;
                        continue;
                    }
                    // The field is identified by comparing the positional name with localized
                    // mapping names, and the first match in the chain wins. An unmapped name still
                    // uses up a cell.
                    if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_Amount.Equals(mArr[appliableArrIndex]))
                    {
                        // An empty amount cell leaves PayAmount at the value a new TransferAccount
                        // starts with, instead of passing "" to FormatNum. The fee-account cell
                        // below is treated the same way.
                        if (!string.IsNullOrEmpty(f[fieldsIndex]))
                            model.PayAmount = DataConvertHelper.Instance.FormatNum(f[fieldsIndex]);
                    }
                    else if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayeeName.Equals(mArr[appliableArrIndex]))
                        model.PayeeName = f[fieldsIndex].ToString();
                    else if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayeeAccount.Equals(mArr[appliableArrIndex]))
                        model.PayeeAccount = DataConvertHelper.Instance.FormatNum(f[fieldsIndex]);
                    else if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayeeOpenBankName.Equals(mArr[appliableArrIndex]))
                        model.PayeeOpenBank = f[fieldsIndex].ToString();
                    else if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_CNAPSNo.Equals(mArr[appliableArrIndex]))
                        model.CNAPSNo = DataConvertHelper.Instance.FormatNum(f[fieldsIndex]);
                    else if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayerAccount.Equals(mArr[appliableArrIndex]))
                        model.PayerAccount = DataConvertHelper.Instance.FormatNum(f[fieldsIndex]);
                    else if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayFeeAccount.Equals(mArr[appliableArrIndex]))
                    {
                        if (!string.IsNullOrEmpty(f[fieldsIndex]))
                            model.PayFeeNo = DataConvertHelper.Instance.FormatNum(f[fieldsIndex]);
                    }
                    else if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_Addtion.Equals(mArr[appliableArrIndex]))
                        model.Addition = f[fieldsIndex].ToString();
                    else if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_OperateOrder.Equals(mArr[appliableArrIndex]))
                        model.TChanel = DataConvertHelper.Instance.GetTransferChanelType(f[fieldsIndex].ToString());
                    else if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_Email.Equals(mArr[appliableArrIndex]))
                        model.Email = f[fieldsIndex].ToString();
                    else if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_CustomerRef.Equals(mArr[appliableArrIndex]))
                        model.CustomerRef = f[fieldsIndex].ToString();
                    else if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayDate.Equals(mArr[appliableArrIndex]))
                        model.PayDatetime = DataConvertHelper.Instance.FormatDateTimeFromInt(f[fieldsIndex].ToString()).Replace("/", "");
                    else if (MultiLanguageConvertHelper.Instance.Transfer_Mappings_IsRALTAVIOFlag.Equals(mArr[appliableArrIndex]))
                        model.AccountBankType = DataConvertHelper.Instance.GetAccountBankTypeObject(f[fieldsIndex], aft);

                    // Both cursors advance together for a mapped entry, whether or not one of the
                    // names above matched.
                    appliableArrIndex++;
                    fieldsIndex++;
                }

                // The fee type is set only when the fee account and payer account compare equal as
                // strings. Otherwise PayFeeType stays as it was.
                if (model.PayFeeNo == model.PayerAccount)
                    model.PayFeeType = ChargingFeeAccountType.SameAsPayingAccount;

                // The bank type is inferred only when the file gave no flag and a clearing code is
                // present and passes the check. A code starting with "104" counts as a Raltavio
                // account and any other valid code as another bank, so an invalid code leaves the
                // type Empty.
                if (model.AccountBankType == AccountBankType.Empty && !string.IsNullOrEmpty(model.CNAPSNo))
                {
                    ResultData result = DataCheckCenter.Instance.CheckCNAPSNo(null, model.CNAPSNo);
                    if (result.Result)
                        model.AccountBankType = model.CNAPSNo.StartsWith("104") ? AccountBankType.RaltavioAccount : AccountBankType.OtherBankAccount;
                }
                // Every input row adds a model, even one where no cell matched a known field, so
                // the list always has the same count as fields.
                list.Add(model);
            }

            return list;
        }

        /// <summary>
        /// 同行速汇 文件转换
        /// </summary>
        List<object> MatchAgentExpress(AppliableFunctionType aft, List<List<string>> fields)
        {
            // result is returned as [BatchHeader, List<AgentExpress>], and callers read the two
            // elements by position.
            List<object> result = new List<object>();
            List<AgentExpress> list = new List<AgentExpress>();
            var appliableMappings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            var appliableArr = new List<string>();
            appliableArr.AddRange(appliableMappings.Keys);

            var mapping = SystemInit.Instance.GetMappingRelation(aft);
            String[] mArr = new String[mapping.FieldsMappings.Count];
            mapping.FieldsMappings.Keys.CopyTo(mArr, 0);

            // One header is shared by every row of the file. Batch-level cells fill it, while the
            // remaining cells fill the per-row AgentExpress.
            var batch = new BatchHeader();
            AgentExpress model;
            int appliableArrIndex, fieldsIndex;
            foreach (var f in fields)
            {
                appliableArrIndex = 0;
                fieldsIndex = 0;
                model = new AgentExpress();

                foreach (var appName in appliableArr)
                {
                    // Skipping an unmapped entry works as in MatchTransferAccounts: the mapping
                    // cursor moves and the cell cursor stays.
                    if (string.IsNullOrEmpty(appliableMappings[appName].ToString()))
                    {
                        appliableArrIndex++;
                        continue;
                    }

                    // AgentExpressOut and AgentExpressOut4Bar use the Out mappings. Every other
                    // type that reaches this method is matched against the In
                    // mappings.
                    if (AppliableFunctionType.AgentExpressOut == aft || AppliableFunctionType.AgentExpressOut4Bar == aft)
                    {
                        if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_CutomerRef.Equals(mArr[appliableArrIndex]))
                        {
                            // The header takes the first non-empty value seen across rows. For
                            // example, if row 1 has "" and row 2 has "X", ProtecolNo becomes "X",
                            // and later rows cannot change it. The other batch fields with the
                            // same guard behave alike.
                            if (string.IsNullOrEmpty(batch.ProtecolNo))
                                batch.ProtecolNo = DataConvertHelper.Instance.FormatNum(f[fieldsIndex]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayerAccount.Equals(mArr[appliableArrIndex]))
                        {
                            if (string.IsNullOrEmpty(batch.Payer.Account))
                                batch.Payer.Account = f[fieldsIndex].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayeeBankName.Equals(mArr[appliableArrIndex]))
                        {
                            if (string.IsNullOrEmpty(batch.Bank))
                                batch.Bank = f[fieldsIndex].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_Usege.Equals(mArr[appliableArrIndex]))
                        {
                            if (string.IsNullOrEmpty(batch.UseType))
                                batch.UseType = f[fieldsIndex].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayDate.Equals(mArr[appliableArrIndex]))
                        {
                            // The transfer date has no guard, so each row overwrites it and the
                            // last row's date is kept. DateTime.Parse throws FormatException for
                            // an empty or unparseable cell, and that exception leaves this method.
                            batch.TransferDatetime = DateTime.Parse(f[fieldsIndex].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_Addtion.Equals(mArr[appliableArrIndex]))
                        {
                            if (string.IsNullOrEmpty(batch.Addtion))
                                batch.Addtion = f[fieldsIndex].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Amount.Equals(mArr[appliableArrIndex]))
                        {
                            // An empty amount cell leaves Amount unset. Otherwise the text is
                            // stored as read, without the FormatNum step used for transfers.
                            if (!string.IsNullOrEmpty(f[fieldsIndex]))
                                model.Amount = f[fieldsIndex].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeName.Equals(mArr[appliableArrIndex]))
                            model.AccountName = f[fieldsIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccount.Equals(mArr[appliableArrIndex]))
                            model.AccountNo = f[fieldsIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankNoOrCNAPSNo.Equals(mArr[appliableArrIndex]))
                        {
                            // The bank-number or clearing-code cell is not stored as such. It is
                            // passed to GetProvince, and only the derived province is kept.
                            model.Province = DataConvertHelper.Instance.GetProvince(f[fieldsIndex].ToString());

                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyCardType.Equals(mArr[appliableArrIndex]))
                            model.CertifyPaperType = DataConvertHelper.Instance.GetAgentExpressCertifyPaperType(f[fieldsIndex].ToString());
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyNo.Equals(mArr[appliableArrIndex]))
                            model.CertifyPaperNo = f[fieldsIndex].ToString();
                    }
                    else
                    {
                        // The In mappings fill the same header and model properties. The one
                        // difference is that ProtecolNo is stored raw here, while the Out branch
                        // passes it through FormatNum.
                        if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_CutomerRef.Equals(mArr[appliableArrIndex]))
                        {
                            if (string.IsNullOrEmpty(batch.ProtecolNo))
                                batch.ProtecolNo = f[fieldsIndex].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_PayeeAccount.Equals(mArr[appliableArrIndex]))
                        {
                            // For incoming express, the batch payee-account cell fills
                            // batch.Payer.Account, so the header's payer property carries the
                            // account named by the In mapping.
                            if (string.IsNullOrEmpty(batch.Payer.Account))
                                batch.Payer.Account = f[fieldsIndex].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_Usege.Equals(mArr[appliableArrIndex]))
                        {
                            if (string.IsNullOrEmpty(batch.UseType))
                                batch.UseType = f[fieldsIndex].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_PayDate.Equals(mArr[appliableArrIndex]))
                        {
                            batch.TransferDatetime = DateTime.Parse(f[fieldsIndex].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_Addtion.Equals(mArr[appliableArrIndex]))
                        {
                            if (string.IsNullOrEmpty(batch.Addtion))
                                batch.Addtion = f[fieldsIndex].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Amount.Equals(mArr[appliableArrIndex]))
                        {
                            if (!string.IsNullOrEmpty(f[fieldsIndex]))
                                model.Amount = f[fieldsIndex].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerName.Equals(mArr[appliableArrIndex]))
                            model.AccountName = f[fieldsIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerAccount.Equals(mArr[appliableArrIndex]))
                            model.AccountNo = f[fieldsIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerOpenBankNoOrCNAPSNo.Equals(mArr[appliableArrIndex]))
                        {
                            model.Province = DataConvertHelper.Instance.GetProvince(f[fieldsIndex].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerCertifyCardType.Equals(mArr[appliableArrIndex]))
                            model.CertifyPaperType = DataConvertHelper.Instance.GetAgentExpressCertifyPaperType(f[fieldsIndex].ToString());
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerCertifyNo.Equals(mArr[appliableArrIndex]))
                            model.CertifyPaperNo = f[fieldsIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_SerialNo.Equals(mArr[appliableArrIndex]))
                            model.ProtecolNo = f[fieldsIndex].ToString();
                    }                                        

                    appliableArrIndex++;
                    fieldsIndex++;
                }

                // Each row adds one AgentExpress, so the detail list has the same count as fields,
                // while the header is shared.
                list.Add(model);
            }
            // The header is added before the list, and callers depend on that order when they
            // index the result.
            result.Add(batch);
            result.Add(list);
            return result;
        }

        #endregion 匹配对应实体
    }
}
