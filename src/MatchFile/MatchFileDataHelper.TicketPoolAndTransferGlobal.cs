/*
 * Converts rows of cell text from a batch file into electronic ticket pool entities or
 * cross-border transfer entities. Each method walks the configured field mappings for its function
 * type in order and skips entries whose mapping value is empty. Each remaining entry is paired
 * with the next cell of the row, and the field name at the same position in the mapping relation,
 * compared against localized labels, decides which property that cell fills. Transfer rows of the
 * two Bar types then get derived fee account, remit amount and province values. Once all rows are
 * built, configured filter strings are stripped from selected name, account and bank fields.
 */
using System;
using System.Collections.Generic;
using QUARANIA.ConvertHelper;

namespace QUARANIA.MatchFile
{
    public partial class MatchFileDataHelper
    {
        /// <summary>
        /// Returns one entity per input row, in row order, and an empty fields list gives an empty
        /// result. Properties are filled only when aft is ElecTicketPool. For any other function
        /// type, each row still yields an entity, but with default values.
        /// </summary>
        private List<Entities.ElecTicketPool> MatchElecTicketPools(EnumTypes.AppliableFunctionType aft, List<List<string>> fields)
        {
            // Result list, despite its name; one ticket pool entity is appended per row once its
            // key loop ends.
            var TransferGlobals = new List<Entities.ElecTicketPool>();

            // Configured mappings for this function type. A key whose value is empty marks a field
            // that has no column in the file, so it takes no cell from the row.
            var electicketMappings = SysCoach.SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;

            var electicketKeys = new List<string>();
            // The keys are copied once, so every row walks the same sequence in the same order.
            electicketKeys.AddRange(electicketMappings.Keys);

            // The mapping relation supplies the field names that are compared against the
            // localized labels below.
            var mappingsFields = SysCoach.SystemInit.Instance.GetMappingRelation(aft);
            var mappingkeys = new string[mappingsFields.FieldsMappings.Count];
            // Copied into an array so names can be read by position. mappingkeys[index] is taken
            // to name the same field as the settings key at that position, so both collections
            // must list their keys in matching order, and the array must be at least as long as
            // electicketKeys.
            mappingsFields.FieldsMappings.Keys.CopyTo(mappingkeys, 0);

            // Declared outside the row loop but replaced with a new instance for each row.
            Entities.ElecTicketPool etp = null;

            foreach (var list in fields)
            {
                // index counts every key visited, skipped ones included, and selects the field
                // name. For example, with keys A mapped, B empty and C mapped: A reads
                // mappingkeys[0] and cell 0, B only moves index to 2, and C reads mappingkeys[2]
                // and cell 1.
                int index = 0;
                // rowIndex counts only mapped keys, because the row holds cells just for those.
                int rowIndex = 0;
                // A new entity for each row keeps values from one row out of the next.
                etp = new Entities.ElecTicketPool();
                foreach (var key in electicketKeys)
                {
                    // Stops the walk if index ever reaches the number of keys.
                    if (index >= electicketKeys.Count)
                        break;

                    // An unmapped key advances index but not rowIndex, since no cell in the row
                    // belongs to it.
                    if (string.IsNullOrEmpty(electicketMappings[key].ToString()))
                    {
                        index++;
                        continue;
                    }

                    // Only this function type fills properties. Other types fall through without
                    // moving either counter.
                    if (aft == EnumTypes.AppliableFunctionType.ElecTicketPool)
                    {
                        // The label checks form a single chain, so the first matching label wins.
                        // A field name that matches no label still consumes its cell, because the
                        // counters advance after the chain.
                        if (MultiLanguageConvertHelper.Instance.ElecTicketPool_Amount.Equals(mappingkeys[index]))
                        {
                            // An empty amount cell leaves Amount at its default instead of passing
                            // empty text to FormatNum. Every other branch assigns the cell even
                            // when it is empty.
                            if (!string.IsNullOrEmpty(list[rowIndex]))
                                etp.Amount = DataConvertHelper.Instance.FormatNum(list[rowIndex].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeBank.Equals(mappingkeys[index]))
                            etp.BankType = DataConvertHelper.Instance.GetAccountBankTypeObject(list[rowIndex].ToString(), aft);
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_BusinessType.Equals(mappingkeys[index]))
                            etp.BusinessType = DataConvertHelper.Instance.GetElecTicketPoolBusinessType(list[rowIndex].ToString());
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_CustomerRef.Equals(mappingkeys[index]))
                            etp.CustomerRef = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_ElecTicketSerialNo.Equals(mappingkeys[index]))
                            etp.ElecTicketSerialNo = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_ElecTicketType.Equals(mappingkeys[index]))
                            etp.ElecTicketType = DataConvertHelper.Instance.GetElecTicketType(list[rowIndex].ToString(), aft);
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_EndDate.Equals(mappingkeys[index]))
                            etp.EndDate = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_EndDateOperate.Equals(mappingkeys[index]))
                            etp.EndDateOperate = DataConvertHelper.Instance.GetEndDateOperateType(list[rowIndex].ToString());
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeAccount.Equals(mappingkeys[index]))
                            etp.ExchangeAccount = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeOpenBankName.Equals(mappingkeys[index]))
                            etp.ExchangeBankName = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeBankNo.Equals(mappingkeys[index]) || MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeOpenBankNo.Equals(mappingkeys[index]))
                            etp.ExchangeBankNo = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeDate.Equals(mappingkeys[index]))
                            etp.ExchangeDate = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeName.Equals(mappingkeys[index]) || MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeBankName.Equals(mappingkeys[index]))
                            etp.ExchangeName = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_PayeeAccount.Equals(mappingkeys[index]))
                            etp.PayeeAccount = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_PayeeName.Equals(mappingkeys[index]))
                            etp.PayeeName = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_PayeeOpenBankName.Equals(mappingkeys[index]))
                            etp.PayeeOpenBankName = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_PayeeOpenBankNo.Equals(mappingkeys[index]))
                            etp.PayeeOpenBankNo = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_PreBackNotedPerson.Equals(mappingkeys[index]))
                            etp.PreBackNotedPerson = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_RemitAccount.Equals(mappingkeys[index]))
                            etp.RemitAccount = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_RemitDate.Equals(mappingkeys[index]))
                            etp.RemitDate = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.ElecTicketPool_RemitName.Equals(mappingkeys[index]))
                            etp.RemitName = list[rowIndex].ToString();

                        // Both counters advance together after each mapped key. If a row has fewer
                        // cells than there are mapped keys, list[rowIndex] throws
                        // ArgumentOutOfRangeException.
                        index++; rowIndex++;
                    }
                }
                // The entity is added however many of its properties were set.
                TransferGlobals.Add(etp);
            }
            // The list is in the same order as the input rows.
            return TransferGlobals;
        }

        /// <summary>
        /// Builds one transfer entity per row, in row order, then removes filter strings from
        /// selected fields of every entity. isTemplate only changes which mapping settings supply
        /// the keys; the mapping relation is the same in both cases.
        /// </summary>
        private List<Entities.TransferGlobal> MatchTransferGlobals(EnumTypes.AppliableFunctionType aft, List<List<string>> fields,bool isTemplate=false)
        {
            var TransferGlobals = new List<Entities.TransferGlobal>();

            // Template and normal settings are both paired with the same relation keys by
            // position, so either set must list its keys in the relation's order.
            var transferGlobalMappings = isTemplate? SysCoach.SystemSettings.Instance.BatchMappingSettingsTemplate[aft].FieldsMappings :  SysCoach.SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;

            var transferGlobalKeys = new List<string>();
            // The keys are copied once, so each row walks the same ordered sequence.
            transferGlobalKeys.AddRange(transferGlobalMappings.Keys);

            var mappingsFields = SysCoach.SystemInit.Instance.GetMappingRelation(aft);
            var mappingkeys = new string[mappingsFields.FieldsMappings.Count];
            // Field names are read by position. mappingkeys[index] must describe the same field as
            // the settings key at that position.
            mappingsFields.FieldsMappings.Keys.CopyTo(mappingkeys, 0);

            // Declared outside the row loop and reassigned with a new instance for each row.
            Entities.TransferGlobal transGlobal = null;

            foreach (var list in fields)
            {
                // index follows every key, including unmapped ones, and picks the field name.
                // rowIndex follows only mapped keys and picks the cell.
                int index = 0;
                int rowIndex = 0;
                // A new entity per row, so no values carry over between rows.
                transGlobal = new Entities.TransferGlobal();
                foreach (var key in transferGlobalKeys)
                {
                    // Stops the walk if index reaches the number of keys.
                    if (index >= transferGlobalKeys.Count)
                        break;

                    // Unmapped key: index moves on, while rowIndex stays on the same cell.
                    if (string.IsNullOrEmpty(transferGlobalMappings[key].ToString()))
                    {
                        index++;
                        continue;
                    }

                    // Only these four function types fill properties. Rows of any other type
                    // become default entities, but they still go through the post-processing and
                    // filtering below.
                    if (aft == EnumTypes.AppliableFunctionType.TransferOverCountry || aft == EnumTypes.AppliableFunctionType.TransferForeignMoney
                        || aft == EnumTypes.AppliableFunctionType.TransferOverCountry4Bar || aft == EnumTypes.AppliableFunctionType.TransferForeignMoney4Bar)
                    {
                        // The date text is formatted by FormatDateTimeFromInt and then every slash
                        // is removed. The next branch sets PaymentType to a fixed literal
                        // regardless of the cell, though that cell is still consumed.
                        if (MultiLanguageConvertHelper.Instance.TransferGlobal_PayDate.Equals(mappingkeys[index]))
                            transGlobal.PayDate = DataConvertHelper.Instance.FormatDateTimeFromInt(list[rowIndex].ToString()).Replace("/", "");
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentType.Equals(mappingkeys[index]))
                            transGlobal.PaymentType = "电汇";
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_SendPriority.Equals(mappingkeys[index]))
                            transGlobal.SendPriority = DataConvertHelper.Instance.GetTransferChanelType(list[rowIndex].ToString());
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentCashType.Equals(mappingkeys[index]))
                            transGlobal.PaymentCashType = DataConvertHelper.Instance.GetCashType(list[rowIndex].ToString());
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAmount.Equals(mappingkeys[index]))
                        {
                            // The JPY flag is read from PaymentCashType at the moment this column
                            // is reached. The currency column must therefore come earlier in key
                            // order than any amount column, or the amount is formatted with
                            // whatever currency the entity held before. Empty cells leave the
                            // amount unset.
                            if (!string.IsNullOrEmpty(list[rowIndex]))
                                transGlobal.RemitAmount = DataConvertHelper.Instance.FormatCash(list[rowIndex].ToString(), transGlobal.PaymentCashType == EnumTypes.CashType.JPY);
                        }
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAccount.Equals(mappingkeys[index])) transGlobal.SpotAccount = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAmount.Equals(mappingkeys[index]))
                        {
                            // Same rule as the remit amount: an empty cell is skipped, and the JPY
                            // flag depends on the currency column having been read already.
                            if (!string.IsNullOrEmpty(list[rowIndex]))
                                transGlobal.SpotAmount = DataConvertHelper.Instance.FormatCash(list[rowIndex].ToString(), transGlobal.PaymentCashType == EnumTypes.CashType.JPY);
                        }
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAccount.Equals(mappingkeys[index]))
                            transGlobal.PurchaseAccount = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAmount.Equals(mappingkeys[index]))
                        {
                            // The purchase amount is formatted the same way. It is later used as
                            // the fallback remit amount for the Bar types.
                            if (!string.IsNullOrEmpty(list[rowIndex]))
                                transGlobal.PurchaseAmount = DataConvertHelper.Instance.FormatCash(list[rowIndex].ToString(), transGlobal.PaymentCashType == EnumTypes.CashType.JPY);
                        }
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_OtherAccount.Equals(mappingkeys[index]))
                            transGlobal.OtherAccount = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_OtherAmount.Equals(mappingkeys[index]))
                        {
                            // An empty cell leaves OtherAmount unset, and a non-empty one is
                            // formatted with the current JPY flag.
                            if (!string.IsNullOrEmpty(list[rowIndex]))
                                transGlobal.OtherAmount = DataConvertHelper.Instance.FormatCash(list[rowIndex].ToString(), transGlobal.PaymentCashType == EnumTypes.CashType.JPY);
                        }
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeAccount.Equals(mappingkeys[index]))
                            transGlobal.PayFeeAccount = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_OrgCode.Equals(mappingkeys[index])) transGlobal.OrgCode = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_RemitName.Equals(mappingkeys[index])) transGlobal.RemitName = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAddress.Equals(mappingkeys[index])) transGlobal.RemitAddress = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_CutomerRef.Equals(mappingkeys[index])) transGlobal.CustomerRef = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccount.Equals(mappingkeys[index])) transGlobal.PayeeAccount = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeName.Equals(mappingkeys[index])) transGlobal.PayeeName = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAddress.Equals(mappingkeys[index])) transGlobal.PayeeAddress = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeCodeofCountry.Equals(mappingkeys[index])) transGlobal.PayeeCodeofCountry = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeNameofCountry.Equals(mappingkeys[index])) transGlobal.PayeeNameofCountry = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankType.Equals(mappingkeys[index]))
                        {
                            // For the two foreign-money types the cell is turned into a bank type.
                            // For the two over-country types the cell only becomes the bank name,
                            // and PayeeOpenBankType keeps its default.
                            if (aft == EnumTypes.AppliableFunctionType.TransferForeignMoney || aft == EnumTypes.AppliableFunctionType.TransferForeignMoney4Bar)
                            {
                                // The function type is passed along, so the same text can resolve
                                // differently per type.
                                transGlobal.PayeeOpenBankType = DataConvertHelper.Instance.GetAccountBankTypeObject(list[rowIndex].ToString(), aft);
                                // A cell that resolves to Empty, such as one the converter cannot
                                // match, is counted as another bank.
                                if (transGlobal.PayeeOpenBankType == EnumTypes.AccountBankType.Empty)
                                    transGlobal.PayeeOpenBankType = EnumTypes.AccountBankType.OtherBankAccount;
                                // The Bar variant always keeps the raw cell as the bank name. The
                                // non-Bar variant keeps it only for other-bank accounts, so a
                                // TransferForeignMoney row whose cell resolves to another type
                                // ends with PayeeOpenBankName unset.
                                if (aft == EnumTypes.AppliableFunctionType.TransferForeignMoney4Bar || transGlobal.PayeeOpenBankType == EnumTypes.AccountBankType.OtherBankAccount)
                                    transGlobal.PayeeOpenBankName = list[rowIndex].ToString();
                            }
                            else if (aft == EnumTypes.AppliableFunctionType.TransferOverCountry || aft == EnumTypes.AppliableFunctionType.TransferOverCountry4Bar)
                                transGlobal.PayeeOpenBankName = list[rowIndex].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankAddress.Equals(mappingkeys[index])) transGlobal.PayeeOpenBankAddress = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankName.Equals(mappingkeys[index])) transGlobal.CorrespondentBankName = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankAddress.Equals(mappingkeys[index])) transGlobal.CorrespondentBankAddress = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccountInCorrespondentBank.Equals(mappingkeys[index])) transGlobal.PayeeAccountInCorrespondentBank = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_RemitNote.Equals(mappingkeys[index])) transGlobal.RemitNote = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_AssumeFeeType.Equals(mappingkeys[index])) transGlobal.AssumeFeeType = DataConvertHelper.Instance.GetAssumeFeeType(list[rowIndex].ToString());
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeType.Equals(mappingkeys[index])) transGlobal.PayFeeType = DataConvertHelper.Instance.GetPayFeeType(list[rowIndex].ToString());
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoF.Equals(mappingkeys[index])) transGlobal.DealSerialNoF = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_AmountF.Equals(mappingkeys[index]))
                        {
                            // The first deal amount follows the same empty-cell and currency-order
                            // rules as the other amounts.
                            if (!string.IsNullOrEmpty(list[rowIndex]))
                                transGlobal.AmountF = DataConvertHelper.Instance.FormatCash(list[rowIndex].ToString(), transGlobal.PaymentCashType == EnumTypes.CashType.JPY);
                        }
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_DealNoteF.Equals(mappingkeys[index])) transGlobal.DealNoteF = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoS.Equals(mappingkeys[index])) transGlobal.DealSerialNoS = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_AmountS.Equals(mappingkeys[index]))
                        {
                            // The second deal amount is formatted the same way, using
                            // PaymentCashType as it stands when this column is reached.
                            if (!string.IsNullOrEmpty(list[rowIndex]))
                                transGlobal.AmountS = DataConvertHelper.Instance.FormatCash(list[rowIndex].ToString(), transGlobal.PaymentCashType == EnumTypes.CashType.JPY);
                        }
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_DealNoteS.Equals(mappingkeys[index])) transGlobal.DealNoteS = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_IsPayOffLine.Equals(mappingkeys[index])) transGlobal.IsPayOffLine = DataConvertHelper.Instance.GetIsPayOffLine(list[rowIndex].ToString());
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_ContactNo.Equals(mappingkeys[index])) transGlobal.ContactNo = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_BillSerialNo.Equals(mappingkeys[index])) transGlobal.BillSerialNo = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_BatchNoOrTNoOrSerialNo.Equals(mappingkeys[index])) transGlobal.BatchNoOrTNoOrSerialNo = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_ProposerName.Equals(mappingkeys[index])) transGlobal.ProposerName = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_Telephone.Equals(mappingkeys[index])) transGlobal.Telephone = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentPropertyType.Equals(mappingkeys[index]))
                            transGlobal.PaymentPropertyType = aft == EnumTypes.AppliableFunctionType.TransferForeignMoney4Bar ?
                                DataConvertHelper.Instance.GetPaymentPropertyTypeBar(list[rowIndex]) :
                                DataConvertHelper.Instance.GetPaymentPropertyType(list[rowIndex].ToString());
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankSwiftCode.Equals(mappingkeys[index]) ||
                            MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankSwiftCode_Bar_OC.Equals(mappingkeys[index]))
                            transGlobal.PayeeOpenBankSwiftCode = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankSwiftCode.Equals(mappingkeys[index]) ||
                            MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankSwiftCode_Bar_OC.Equals(mappingkeys[index]))
                            transGlobal.CorrespondentBankSwiftCode = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccountProvince.Equals(mappingkeys[index]))
                            transGlobal.Province = DataConvertHelper.Instance.GetProvince(list[rowIndex].ToString());
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyCardType.Equals(mappingkeys[index]))
                            transGlobal.CertifyPaperType = DataConvertHelper.Instance.GetAgentExpressCertifyPaperType(list[rowIndex].ToString());
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyNo.Equals(mappingkeys[index]))
                            transGlobal.CertifyPaperNo = list[rowIndex].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Business.Equals(mappingkeys[index]))
                            transGlobal.AgentFunctionType_Express = DataConvertHelper.Instance.GetAgentExpressFunctionType(list[rowIndex]);
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_BarApplyFlagType.Equals(mappingkeys[index]))
                            transGlobal.BarApplyFlagType = DataConvertHelper.Instance.GetBarApplyFlagType(list[rowIndex]);
                        else if (MultiLanguageConvertHelper.Instance.TransferGlobal_BarBusinessType.Equals(mappingkeys[index]))
                            transGlobal.BarBusinessType = DataConvertHelper.Instance.GetBarBusinessType(list[rowIndex]);
                        else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Bar_Addition.Equals(mappingkeys[index]))
                            transGlobal.Bar_Addition = list[rowIndex].ToString();

                        // Advancing both counters here, after any branch or none, keeps the next
                        // mapped key on the next cell.
                        index++; rowIndex++;
                    }
                }

                //现钞与购汇转内部账/他行账逻辑处理
                if (aft == EnumTypes.AppliableFunctionType.TransferForeignMoney4Bar || aft == EnumTypes.AppliableFunctionType.TransferOverCountry4Bar)
                {
                    // Runs after the whole row is read, so it overwrites any PayFeeAccount taken
                    // from the file. Spot account "A" with an empty purchase account gives "A",
                    // while purchase account "B" gives "B".
                    transGlobal.PayFeeAccount = transGlobal.SpotAccount;
                    // A non-empty purchase account takes precedence over the spot account.
                    if (!string.IsNullOrEmpty(transGlobal.PurchaseAccount)) transGlobal.PayFeeAccount = transGlobal.PurchaseAccount;
                    // The spot amount is preferred and the purchase amount is the fallback. If
                    // both are empty, the RemitAmount read from its own column is kept. These
                    // values were already formatted by FormatCash.
                    if (!string.IsNullOrEmpty(transGlobal.SpotAmount)) transGlobal.RemitAmount = transGlobal.SpotAmount;
                    else if (!string.IsNullOrEmpty(transGlobal.PurchaseAmount)) transGlobal.RemitAmount = transGlobal.PurchaseAmount;
                    // Province completion applies only to the foreign-money Bar type.
                    if (aft == EnumTypes.AppliableFunctionType.TransferForeignMoney4Bar)
                    {
                        //省直辖市逻辑处理
                        if (!string.IsNullOrEmpty(transGlobal.PayeeOpenBankName))
                        {
                            // For this type PayeeOpenBankName holds the raw cell of the payee bank
                            // type column, so the bank type is re-derived from that same text.
                            var type = DataConvertHelper.Instance.GetAccountBankTypeObject(transGlobal.PayeeOpenBankName, aft);
                            // The province is filled only for RaltavioAccount banks.
                            if (type == EnumTypes.AccountBankType.RaltavioAccount)
                            {
                                // A province already read from its own column is kept. The
                                // name-based lookup runs only while Province still equals B0.
                                if(transGlobal.Province == EnumTypes.ChinaProvinceType.B0)
                                    transGlobal.Province = DataConvertHelper.Instance.GetProvinceFOpenBankName(transGlobal.PayeeOpenBankName);
                                // The second lookup is a fallback used only when the first one
                                // left B0. Province can still end as B0.
                                if (transGlobal.Province == EnumTypes.ChinaProvinceType.B0)
                                    transGlobal.Province = DataConvertHelper.Instance.GetProvinceFOpenBankNameEx(transGlobal.PayeeOpenBankName);
                            }
                        }
                    }
                }
                // Every row's entity is added, including default ones for function types outside
                // the four handled above.
                TransferGlobals.Add(transGlobal);
            }

            // Filtering runs only after all rows are built, and it changes the entities in place.
            TransferGlobals.ForEach(o =>
            {
                // Filters are applied in list order, each one fully before the next. Text joined
                // together by a later removal is not checked again. For example, with filters "ab"
                // then "x", "axb" becomes "ab".
                SysCoach.SystemSettings.Instance.FilterStrings.ForEach(new Action<string>(se =>
                {
                    // Empty filters are skipped. string.Replace throws ArgumentException for an
                    // empty old value, and an empty pattern would match at every position.
                    if (!string.IsNullOrEmpty(se))
                    {
                        // Each filter is first applied as an escaped regular expression, so it
                        // matches only its literal text.
                        if (!string.IsNullOrEmpty(o.PayeeAccount)) o.PayeeAccount = System.Text.RegularExpressions.Regex.Replace(o.PayeeAccount, System.Text.RegularExpressions.Regex.Escape(se), "");
                        // Null or empty fields are skipped, because Regex.Replace throws on null
                        // input.
                        if (!string.IsNullOrEmpty(o.PayeeName)) o.PayeeName = System.Text.RegularExpressions.Regex.Replace(o.PayeeName, System.Text.RegularExpressions.Regex.Escape(se), "");
                        if (!string.IsNullOrEmpty(o.RemitAccount)) o.RemitAccount = System.Text.RegularExpressions.Regex.Replace(o.RemitAccount, System.Text.RegularExpressions.Regex.Escape(se), "");
                        if (!string.IsNullOrEmpty(o.RemitName)) o.RemitName = System.Text.RegularExpressions.Regex.Replace(o.RemitName, System.Text.RegularExpressions.Regex.Escape(se), "");
                        if (!string.IsNullOrEmpty(o.PayeeOpenBankName)) o.PayeeOpenBankName = System.Text.RegularExpressions.Regex.Replace(o.PayeeOpenBankName, System.Text.RegularExpressions.Regex.Escape(se), "");
                        if (!string.IsNullOrEmpty(o.CorrespondentBankName)) o.CorrespondentBankName = System.Text.RegularExpressions.Regex.Replace(o.CorrespondentBankName, System.Text.RegularExpressions.Regex.Escape(se), "");
                        // Only these seven fields are cleaned. Addresses, notes, references and
                        // other fields keep any filter text.
                        if (!string.IsNullOrEmpty(o.PayeeNameofCountry)) o.PayeeNameofCountry = System.Text.RegularExpressions.Regex.Replace(o.PayeeNameofCountry, System.Text.RegularExpressions.Regex.Escape(se), "");

                        // The same filter is then removed as literal text. This catches any
                        // occurrence exposed by the first pass.
                        if (!string.IsNullOrEmpty(o.PayeeAccount)) o.PayeeAccount = o.PayeeAccount.Replace(se, "");
                        // The literal pass uses the same null-or-empty guard, because the regex
                        // pass can leave a field empty.
                        if (!string.IsNullOrEmpty(o.PayeeName)) o.PayeeName = o.PayeeName.Replace(se, "");
                        if (!string.IsNullOrEmpty(o.RemitAccount)) o.RemitAccount = o.RemitAccount.Replace(se, "");
                        if (!string.IsNullOrEmpty(o.RemitName)) o.RemitName = o.RemitName.Replace(se, "");
                        if (!string.IsNullOrEmpty(o.PayeeOpenBankName)) o.PayeeOpenBankName = o.PayeeOpenBankName.Replace(se, "");
                        if (!string.IsNullOrEmpty(o.CorrespondentBankName)) o.CorrespondentBankName = o.CorrespondentBankName.Replace(se, "");
                        if (!string.IsNullOrEmpty(o.PayeeNameofCountry)) o.PayeeNameofCountry = o.PayeeNameofCountry.Replace(se, "");
                    }
                }));
            });

            // The same entity instances built above are returned, already filtered and in row
            // order.
            return TransferGlobals;
        }
    }
}
