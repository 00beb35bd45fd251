using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;
using QUARANIA.ConvertHelper;
using QUARANIA.SysCoach;

namespace QUARANIA.MatchFile
{
    /// <summary>
    /// Excle数据与空间匹配
    /// </summary>
    public partial class MatchFileDataHelper
    {
        /// <summary>
        /// 根据映射匹配虚账户转账的数据
        /// </summary>
        /// <param name="fields"></param>
        /// <returns></returns>
        private List<VirtualAccount> MatchVirtualAccount(AppliableFunctionType aft, List<List<string>> fields)
        {
            // Each row becomes one record, with columns taken in the order of the user's mapped
            // fields. Records are returned in row order, and an empty row list gives an empty
            // list.
            List<VirtualAccount> virtualAccounts = new List<VirtualAccount>();
            // The user's mapping keys are walked in order. Position i is compared with the i-th
            // key of the default mapping in mappingvalues, so both dictionaries must enumerate
            // their keys in the same order.
            Dictionary<string, string> mappingrelation = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> names = new List<string>();
            names.AddRange(mappingrelation.Keys);
            MappingsRelationSettings mappingsRelationSettings = SystemInit.Instance.GetMappingRelation(aft);
            string[] mappingvalues = new string[mappingsRelationSettings.FieldsMappings.Count];
            mappingsRelationSettings.FieldsMappings.Keys.CopyTo(mappingvalues, 0);
            VirtualAccount vc = null;
            foreach (List<string> fitems in fields)
            {
                // matchCount advances over every field, mapped or not. mappingindex advances only
                // over mapped fields, so it is the column index in the row. With fields A, B, C
                // and B unmapped, A reads column 0 and C reads column 1 while being checked
                // against mappingvalues[2].
                int matchCount = 0;
                int mappingindex = 0;
                vc = new VirtualAccount();
                foreach (string name in names)
                {
                    // matchCount never passes names.Count inside this loop, so this stops the walk
                    // only if the two counts fall out of step.
                    if (matchCount >= names.Count)
                        break;
                    // An unmapped field uses no spreadsheet column, so only the label position
                    // moves on.
                    if (string.IsNullOrEmpty(mappingrelation[name].ToString()))
                    {
                        matchCount++;
                        continue;
                    }
                    switch (aft)
                    {
                        case AppliableFunctionType.VirtualAccountTransfer:
                            if (MultiLanguageConvertHelper.Instance.Virtual_AccountOut.Equals(mappingvalues[matchCount]))
                                vc.AccountOut = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Virtual_NameOut.Equals(mappingvalues[matchCount]))
                                vc.NameOut = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Virtual_AccountIn.Equals(mappingvalues[matchCount]))
                                vc.AccountIn = DataConvertHelper.Instance.FormatNum(fitems[mappingindex]);
                            else if (MultiLanguageConvertHelper.Instance.Virtual_NameIn.Equals(mappingvalues[matchCount]))
                                vc.NameIn = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Virtual_CashType.Equals(mappingvalues[matchCount]))
                                vc.CashType = DataConvertHelper.Instance.GetCashType(fitems[mappingindex].ToString());
                            else if (MultiLanguageConvertHelper.Instance.Virtual_Amount.Equals(mappingvalues[matchCount]))
                                vc.Amount = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Virtual_Pursion.Equals(mappingvalues[matchCount]))
                                vc.Purpose = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Virtual_CustomerBusinissNo.Equals(mappingvalues[matchCount]))
                                vc.CustomerBusinissNo = fitems[mappingindex];
                            // Both counters advance only inside this case, so any other function
                            // type leaves the record with default values.
                            matchCount++;
                            mappingindex++;
                            break;
                    }
                }
                // The record is added even when no label matched, which leaves all its properties
                // at their defaults.
                virtualAccounts.Add(vc);
            }
            return virtualAccounts;
        }

        /// <summary>
        /// 根据映射匹配企业网银托收付款的数据
        /// </summary>
        /// <param name="fields"></param>
        /// <returns></returns>
        private List<PayeeInfo> MatchPayee(FunctionInSettingType fst, List<List<string>> fields)
        {
            // This follows the same positional walk as MatchVirtualAccount, but it is keyed by
            // settings function type instead of the batch function type.
            List<PayeeInfo> payeeInfos = new List<PayeeInfo>();
            Dictionary<string, string> mappingrelation = SystemSettings.Instance.BatchSettingsMappingSettings[fst].FieldsMappings;
            List<string> names = new List<string>();
            names.AddRange(mappingrelation.Keys);
            MappingsRelationSettings mappingsRelationSettings = SystemInit.Instance.GetMappingRelation(fst);
            string[] mappingvalues = new string[mappingsRelationSettings.FieldsMappings.Count];
            mappingsRelationSettings.FieldsMappings.Keys.CopyTo(mappingvalues, 0);
            PayeeInfo pi = null;
            foreach (List<string> fitems in fields)
            {
                // mappingindex counts mapped fields only, so a row must hold one column per mapped
                // field, in mapping order.
                int matchCount = 0;
                int mappingindex = 0;
                pi = new PayeeInfo();
                foreach (string name in names)
                {
                    if (matchCount >= names.Count)
                        break;
                    if (string.IsNullOrEmpty(mappingrelation[name].ToString()))
                    {
                        matchCount++;
                        continue;
                    }
                    switch (fst)
                    {
                        case FunctionInSettingType.PayeeMg:
                            if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Account.Equals(mappingvalues[matchCount]))
                                pi.Account = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Address.Equals(mappingvalues[matchCount]))
                                pi.Address = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_CertifyCardNo.Equals(mappingvalues[matchCount]))
                                pi.CertifyPaperNo = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_CertifyCardType.Equals(mappingvalues[matchCount]))
                                pi.CertifyPaperType = DataConvertHelper.Instance.GetAgentExpressCertifyPaperType(fitems[mappingindex]);
                            else if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_ClearBankName.Equals(mappingvalues[matchCount]))
                                pi.ClearBankName = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Email.Equals(mappingvalues[matchCount]))
                                pi.Email = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Fax.Equals(mappingvalues[matchCount]))
                                pi.Fax = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Name.Equals(mappingvalues[matchCount]))
                                pi.Name = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_OpenBankName.Equals(mappingvalues[matchCount]))
                                pi.OpenBankName = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_SerialNo.Equals(mappingvalues[matchCount]))
                                pi.SerialNo = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Telephone.Equals(mappingvalues[matchCount]))
                                pi.Telephone = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Select_AccountType.Equals(mappingvalues[matchCount]))
                                pi.AccountType = DataConvertHelper.Instance.GetAccountCategoryTypeObject(fitems[mappingindex]);
                            else if (MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_BankType.Equals(mappingvalues[matchCount]))
                                pi.BankType = DataConvertHelper.Instance.GetAccountBankTypeObject(fitems[mappingindex], AppliableFunctionType.TransferWithIndiv);
                            break;
                    }
                    // Unlike the other matchers, the counters advance after the switch, so any
                    // function type moves through the columns.
                    matchCount++;
                    mappingindex++;
                }
                // If no bank-type column was mapped or recognised, the bank type is derived after
                // the walk. An empty open-bank name yields RaltavioAccount.
                if (pi.BankType == AccountBankType.Empty)
                {
                    if (string.IsNullOrEmpty(pi.OpenBankName))
                    {
                        pi.BankType = AccountBankType.RaltavioAccount;
                    }
                    else
                    {
                        pi.BankType = DataConvertHelper.Instance.GetAccountBankTypeObject(pi.OpenBankName, AppliableFunctionType.TransferWithIndiv);
                    }
                }

                // One payee is added per row, whether or not the bank type was resolved.
                payeeInfos.Add(pi);
            }
            return payeeInfos;
        }

        /// <summary>
        /// 根据映射匹配企业网银分类明细账导入的数据
        /// </summary>
        /// <param name="fields"></param>
        /// <returns></returns>
        private List<string> MatchTradeInfos(FunctionInSettingType fst, List<List<string>> fields, string separator)
        {
            // Input layout: rows 0 to 5 are passed through as-is. Row 6 is the column header, and
            // rows 7 onward are detail rows. Each header or detail row is joined into one line
            // with the separator. The row lists in fields are changed in place.
            List<string> result = new List<string>();
            // Fewer than 8 rows means there is no header or no detail row, and null is returned.
            if (fields.Count < 8)
                return null;
            for (int row = 0; row < fields.Count; row++)
            {
                if (row == 6)
                {
                    // The header must have exactly 38 columns. Otherwise the whole result is null,
                    // even if earlier lines were already built.
                    if (fields[row].Count != 38)
                    {
                        result = null;
                        break;
                    }
                    // The single signed amount column at index 13 is dropped. Two columns are
                    // appended in its place, debit then credit, giving 38 - 1 + 2 = 39 columns.
                    fields[row].RemoveAt(13);
                    fields[row].Add("借方发生额[ Debit Amount ]");
                    fields[row].Add("贷方发生额[ Credit Amount ]");
                }
                else if (row > 6)
                {
                    // Each detail row must also have 38 columns. One bad row makes the whole
                    // result null.
                    if (fields[row].Count != 38)
                    {
                        result = null;
                        break;
                    }
                    // The amount is read before the removal, because RemoveAt shifts every later
                    // column left by one.
                    string amount = fields[row][13];
                    fields[row].RemoveAt(13);
                    // The sign decides the column. "-150.00" goes to the debit column with its
                    // minus sign kept, and "200.00" goes to the credit column.
                    bool isOut = !amount.Contains("-");
                    // 37 columns remain after the removal, so two empty cells are padded in to
                    // match the 39-column header.
                    while (fields[row].Count < fields[6].Count)
                    {
                        fields[row].Add(string.Empty);
                    }
                    // The second-to-last column lines up with the debit header, and the last
                    // column lines up with the credit header.
                    fields[row][fields[row].Count - 2] = isOut ? string.Empty : amount;
                    fields[row][fields[row].Count - 1] = isOut ? amount : string.Empty;
                }
                result.Add(CombineList(fields[row], separator));
            }
            return result;
        }

        /// <summary>
        /// Joins items with the separator, one between each two items, so an empty item keeps
        /// its place.
        /// </summary>
        private string CombineList(List<string> fields, string separator)
        {
            StringBuilder resultSb = new StringBuilder();
            for (int i = 0; i < fields.Count; i++)
            {
                if (i > 0)
                    resultSb.Append(separator);
                resultSb.Append(fields[i]);
            }
            return resultSb.ToString();
        }

        /// <summary>
        /// 根据映射匹配企业网银境外汇款业务的数据
        /// </summary>
        /// <param name="fields"></param>
        /// <returns></returns>
        private List<UnitivePaymentForeignMoney> MatchUnitivePaymentForeignMoney(AppliableFunctionType aft, List<List<string>> fields)
        {
            // Same positional walk as MatchVirtualAccount, for the overseas remittance labels.
            List<UnitivePaymentForeignMoney> unitivePaymentForeignMoney = new List<UnitivePaymentForeignMoney>();
            Dictionary<string, string> mappingrelation = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> names = new List<string>();
            names.AddRange(mappingrelation.Keys);


            MappingsRelationSettings mappingsRelationSettings = SystemInit.Instance.GetMappingRelation(aft);
            string[] mappingvalues = new string[mappingsRelationSettings.FieldsMappings.Count];
            mappingsRelationSettings.FieldsMappings.Keys.CopyTo(mappingvalues, 0);
            UnitivePaymentForeignMoney unitiveMoney = null;

            // An exception in a row, for example Convert.ToInt32 on a non-numeric payee account
            // type, or a row with fewer columns than mapped fields, ends the matching of that row
            // only; the fields read before it are kept, and the later rows are still read.
            foreach (List<string> fitems in fields)
            {
                try
                {
                    // matchCount indexes the default labels, and mappingindex indexes the columns
                    // of this row.
                    int matchCount = 0;
                    int mappingindex = 0;
                    unitiveMoney = new UnitivePaymentForeignMoney();
                    foreach (string name in names)
                    {
                        // Defensive stop, for the case where the label and name counts fall out of
                        // step.
                        if (matchCount >= names.Count)
                            break;
                        // An unmapped field moves on to the next label but uses no spreadsheet
                        // column.
                        if (string.IsNullOrEmpty(mappingrelation[name].ToString()))
                        {
                            matchCount++;
                            continue;
                        }
                        switch (aft)
                        {
                            // Text fields are copied as-is. Enumerated fields go through
                            // DataConvertHelper. Only the exact text "是" sets IsPayOffLine to
                            // true. For FCPayeeAccountType, "普通账号" maps to "A" and any other text
                            // maps to "B".
                            case AppliableFunctionType.UnitivePaymentFC:
                                if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayerAccount.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.PayerAccount = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayerName.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.PayerName = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_NominalPayerName.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.NominalPayerName = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_NominalPayerAccount.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.NominalPayerAccount = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CashType.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.CashType = DataConvertHelper.Instance.GetCashType(fitems[mappingindex].ToString());
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeAccount.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.PayeeAccount = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeName.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.PayeeName = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeOpenBankName.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.PayeeOpenBankName = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_OrgCode.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.OrgCode = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_OpenBankAddress.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.OpenBankAddress = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeOpenBankSwiftCode.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.PayeeOpenBankSwiftCode = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CorrespondentBankName.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.CorrespondentBankName = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CorrespondentBankSwiftCode.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.CorrespondentBankSwiftCode = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CorrespondentBankAddress.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.CorrespondentBankAddress = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeAccountInCorrespondentBank.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.PayeeAccountInCorrespondentBank = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Amount.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.Amount = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Address.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.Address = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CustomerBusinissNo.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.CustomerBusinissNo = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Purpose.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.Purpose = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_OrderPayDate.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.OrderPayDate = DataConvertHelper.Instance.FormatDateTimeFromInt(fitems[mappingindex].ToString());
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Addtion.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.Addtion = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CodeofCountry.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.CodeofCountry = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_IsNoSavePay.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.IsImportCancelAfterVerificationType = DataConvertHelper.Instance.GetIsImportCancelAfterVerificationType(fitems[mappingindex].ToString());
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_UnitivePaymentType.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.UnitivePaymentType = DataConvertHelper.Instance.GetPayFeeType(fitems[mappingindex].ToString());
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PaymentNature.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.PaymentNature = DataConvertHelper.Instance.GetPaymentPropertyType(fitems[mappingindex].ToString());
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_TransactionCode1.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.TransactionCode1 = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_TransactionCode2.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.TransactionCode2 = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_IPPSMoneyTypeAmount1.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.IPPSMoneyTypeAmount1 = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_IPPSMoneyTypeAmount2.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.IPPSMoneyTypeAmount2 = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_TransactionAddtion1.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.TransactionAddtion1 = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_TransactionAddtion2.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.TransactionAddtion2 = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_IsPayOffLineString.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.IsPayOffLine = (fitems[mappingindex].ToString() == "是" ? 1 : 0) == 1;
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_ContractNo.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.ContractNo = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_InvoiceNo.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.InvoiceNo = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_BatchNoOrTNoOrSerialNo.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.BatchNoOrTNoOrSerialNo = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_ApplicantName.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.ApplicantName = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Contactnumber.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.Contactnumber = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_SendPriority.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.SendPriority = DataConvertHelper.Instance.GetTransferChanelType(fitems[mappingindex].ToString());
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_realPayAddress.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.realPayAddress = fitems[mappingindex].ToString();
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PaymentCountryOrArea.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.PaymentCountryOrArea = DataConvertHelper.Instance.GetTransfer2CountryType(fitems[mappingindex].ToString());
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeAccountType.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.PayeeAccountType = DataConvertHelper.Instance.GetOverCountryPayeeAccountTypeObject(Convert.ToInt32(fitems[mappingindex].ToString()));
                                else if (MultiLanguageConvertHelper.Instance.UnitivePaymentFC_FCPayeeAccountType.Equals(mappingvalues[matchCount]))
                                    unitiveMoney.FCPayeeAccountType = DataConvertHelper.Instance.GetUnitiveFCPayeeAccountType(fitems[mappingindex].ToString() == "普通账号" ? "A" : "B");
                                // The counters advance only within this case, so any other
                                // function type leaves the records at their defaults.
                                matchCount++;
                                mappingindex++;
                                break;
                        }
                    }
                }
                catch
                {
                }
                // Reached both after normal completion and after the catch, so every row gives a
                // record.
                unitivePaymentForeignMoney.Add(unitiveMoney);
            }
            return unitivePaymentForeignMoney;
        }

        /// <summary>
        /// 根据映射数据转账预处理文件的数据
        /// </summary>
        /// <param name="fields"></param>
        /// <returns></returns>
        private List<PreproccessTransfer> MatchPreproccessTransfer(AppliableFunctionType aft, List<List<string>> fields)
        {
            // Same positional walk as the other matchers. Mapped fields are filled from columns in
            // mapping order into PreproccessTransfer records.
            List<PreproccessTransfer> virtualAccounts = new List<PreproccessTransfer>();
            Dictionary<string, string> mappingrelation = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> names = new List<string>();
            names.AddRange(mappingrelation.Keys);
            MappingsRelationSettings mappingsRelationSettings = SystemInit.Instance.GetMappingRelation(aft);
            string[] mappingvalues = new string[mappingsRelationSettings.FieldsMappings.Count];
            mappingsRelationSettings.FieldsMappings.Keys.CopyTo(mappingvalues, 0);
            PreproccessTransfer vc = null;
            foreach (List<string> fitems in fields)
            {
                // mappingindex counts mapped fields only, so unmapped fields take no column.
                int matchCount = 0;
                int mappingindex = 0;
                vc = new PreproccessTransfer();
                foreach (string name in names)
                {
                    // Defensive stop, for the case where the label and name counts fall out of
                    // step.
                    if (matchCount >= names.Count)
                        break;
                    // An unmapped field moves to the next label without using a column.
                    if (string.IsNullOrEmpty(mappingrelation[name].ToString()))
                    {
                        matchCount++;
                        continue;
                    }
                    switch (aft)
                    {
                        case AppliableFunctionType.PreproccessTransfer:
                            if (MultiLanguageConvertHelper.Instance.Preproccess_BatchTradeSerialNo.Equals(mappingvalues[matchCount]))
                                vc.BatchTradeSerialNo = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Preproccess_CashType.Equals(mappingvalues[matchCount]))
                                vc.CashType = DataConvertHelper.Instance.GetCashType(fitems[mappingindex]);
                            else if (MultiLanguageConvertHelper.Instance.Preproccess_Content.Equals(mappingvalues[matchCount]))
                                vc.Content = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Preproccess_InvolvedAccount.Equals(mappingvalues[matchCount]))
                                vc.InvolvedAccount = DataConvertHelper.Instance.FormatNum(fitems[mappingindex]);
                            else if (MultiLanguageConvertHelper.Instance.Preproccess_InvolvedName.Equals(mappingvalues[matchCount]))
                                vc.InvolvedName = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Preproccess_MainAccount.Equals(mappingvalues[matchCount]))
                                vc.MainAccount = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Preproccess_PreproccessAccount.Equals(mappingvalues[matchCount]))
                                vc.PreproccessAccount = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Preproccess_PreproccessAmount.Equals(mappingvalues[matchCount]))
                                vc.PreproccessAmount = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Preproccess_PreproccessName.Equals(mappingvalues[matchCount]))
                                vc.PreproccessName = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Preproccess_TradeAmount.Equals(mappingvalues[matchCount]))
                                vc.Amount = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Preproccess_TradeDate.Equals(mappingvalues[matchCount]))
                                vc.TradeDate = DataConvertHelper.Instance.FormatDateTimeFromInt(fitems[mappingindex]);
                            else if (MultiLanguageConvertHelper.Instance.Preproccess_TradeSerialNo.Equals(mappingvalues[matchCount]))
                                vc.TradeSerialNo = fitems[mappingindex];
                            else if (MultiLanguageConvertHelper.Instance.Preproccess_VirtualAccount.Equals(mappingvalues[matchCount]))
                                vc.VirtualAccount = fitems[mappingindex];
                            // The counters advance only within this case, so for any other
                            // function type each record keeps its default values.
                            matchCount++;
                            mappingindex++;
                            break;
                    }
                }
                // One record is added per row, whether or not any of its labels matched.
                virtualAccounts.Add(vc);
            }
            return virtualAccounts;
        }
    }
}
