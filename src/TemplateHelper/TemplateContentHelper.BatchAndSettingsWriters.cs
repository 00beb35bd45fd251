/*
 * Turns lists of business records into the text lines of delimited batch and settings files, with
 * one CreateContentInfo overload per record type. The batch overloads that take a BatchHeader
 * return a header line as element 0, followed by one line per record in list order. The header's
 * sum is the caller's amount argument, not a total of the records, while its record count is
 * dataList.Count. The settings overloads return record lines only. The overloads share no state:
 * each call builds and returns a new list, and a null property becomes an empty field because
 * string concatenation treats null as empty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;

namespace QUARANIA.TemplateHelper
{
    public partial class TemplateContentHelper
    {
        /// <summary>
        /// 成功收付功能的文本内容
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<SpplyFinancingPayOrReceipt> dataList, string separatorChar)
        {
            // One element is added per item whatever aft is. When aft is not the purchaser type,
            // each element is an empty string, so the result always has dataList.Count entries.
            List<string> retList = new List<string>();
            foreach (SpplyFinancingPayOrReceipt item in dataList)
            {
                StringBuilder strB = new StringBuilder();
                if (aft == AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser)
                {
                    // Each item becomes one multi-line block rather than a single delimited line.
                    // The block opens with the BOT marker, puts a "1,0" line before each of the
                    // first four values, and ends with "V" and then "-1,0" with no trailing
                    // newline.
                    strB.Append("BOT" + Environment.NewLine);
                    strB.Append("1,0" + Environment.NewLine);
                    strB.Append(item.BillSerialNo + Environment.NewLine);
                    strB.Append("1,0" + Environment.NewLine);
                    strB.Append(item.CustomerNo + Environment.NewLine);
                    strB.Append("1,0" + Environment.NewLine);
                    strB.Append(item.CustomerName + Environment.NewLine);
                    strB.Append("1,0" + Environment.NewLine);
                    // The enum's integer value is left-padded with zeros to three characters, so 1
                    // becomes "001" and 12 becomes "012". A value of four or more digits is kept
                    // whole, not cut down.
                    strB.Append(((int)item.CashType).ToString().PadLeft(3,'0') + Environment.NewLine);
                    // The amount is written after a literal "0," prefix, using the default
                    // string.Format text for its type.
                    strB.Append(string.Format("0,{0}", item.PayAmountForThisTime) + Environment.NewLine);
                    strB.Append("V" + Environment.NewLine);
                    strB.Append("-1,0");
                }
                retList.Add(strB.ToString());
            }
            return retList;
        }

        /// <summary>
        /// 代理收付汇功能文本内容
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<AgentExpress> dataList, BatchHeader batch, string separatorChar, double amount)
        {
            List<string> retList = new List<string>();

            // The header is built by concatenation, and every field, including the last, is
            // followed by separatorChar, so the line ends with a separator.
            string strIncomingCompanyHeaderInfo = string.Empty;

            //1.CORPORATE NOTICE NUMBER
            strIncomingCompanyHeaderInfo += batch.ProtecolNo + separatorChar;

            //2.Bank no. (For "Can be transferred to Raltavio only" option)
            if (AppliableFunctionType.AgentExpressOut == aft)
            {
                // The bank number and the bank type are written only for AgentExpressOut. That
                // gives 10 header fields for that type and 8 for any other.
                strIncomingCompanyHeaderInfo += batch.BankNo + separatorChar;
            }

            //3.Account No. (corporate customer account)
            strIncomingCompanyHeaderInfo += batch.Payer.Account + separatorChar;

            //4.Bank Type. (For "Can be transferred to Raltavio only" option)

            if (AppliableFunctionType.AgentExpressOut == aft)
            {
                // The bank type is written as its integer value, not its name.
                strIncomingCompanyHeaderInfo += ((int)batch.BankType) + separatorChar;
            }
            //5.Currency Code
            strIncomingCompanyHeaderInfo += "CNY" + separatorChar;
            //6.Sum of Transfer Amount
            strIncomingCompanyHeaderInfo += amount + separatorChar;
            //7.No. of the Records
            strIncomingCompanyHeaderInfo += dataList.Count.ToString() + separatorChar;
            //8.Credit Card Type
            strIncomingCompanyHeaderInfo += batch.UseType + separatorChar;
            //9.Effective Date
            strIncomingCompanyHeaderInfo += batch.TransferDatetime.Year.ToString().PadLeft(4, '0') + batch.TransferDatetime.Month.ToString().PadLeft(2, '0') + batch.TransferDatetime.Day.ToString().PadLeft(2, '0') + separatorChar;
            //10.additional
            strIncomingCompanyHeaderInfo += batch.Addtion + separatorChar;

            // The header is always element 0, even when dataList is empty; then the record count
            // field is "0".
            retList.Add(strIncomingCompanyHeaderInfo);

            // Each record line's first field depends on batch.BankType, which is the same for the
            // whole batch. Every line therefore has the same layout as the others.
            foreach (AgentExpress ag in dataList)
            {
                StringBuilder agentEntryInfo = new StringBuilder();

                //1.Bank No. (For "Can be transferred to Raltavio only" option)
                if (batch.BankType == AgentTransferBankType.Raltavio)
                {
                    // The first field depends on the batch bank type: a province code for
                    // Raltavio, or a bank number for Other. For any other bank type neither is
                    // written, and the line starts with the amount.
                    agentEntryInfo.Append(((int)ag.Province) + separatorChar);//Province
                }
                else if (batch.BankType == AgentTransferBankType.Other)
                {
                    // For the Other bank type, the record's own bank number fills the first field.
                    agentEntryInfo.Append(ag.BankNo + separatorChar);
                }
                //3.Transfer Amount
                agentEntryInfo.Append(ag.Amount + separatorChar);
                //4.A/C No.
                agentEntryInfo.Append(ag.AccountNo + separatorChar);
                //5.A/C Name
                agentEntryInfo.Append(ag.AccountName + separatorChar);
                //6.Certificate Type
                if (ag.CertifyPaperType == AgentExpressCertifyPaperType.Empty)
                {
                    // An Empty certificate type still writes its separator, so the following
                    // fields stay in their columns. Any other type is written as a two-digit
                    // number, for example 1 becomes "01".
                    agentEntryInfo.Append(separatorChar);
                }
                else
                {
                    agentEntryInfo.Append((((int)ag.CertifyPaperType).ToString().PadLeft(2, '0')) + separatorChar);
                }

                //7.Certificate No.
                agentEntryInfo.Append(ag.CertifyPaperNo + separatorChar);

                //8.Protocol No. (For the payee transfers inward which is transferred to Raltavio only)
                if (AppliableFunctionType.AgentExpressIn == aft)
                {
                    // The record's protocol number is written only for AgentExpressIn.
                    agentEntryInfo.Append(ag.ProtecolNo + separatorChar);
                }

                // The usage type is written by its enum name, not its number, and Empty writes
                // nothing. No separator follows it here, so only AgentExpressOut lines end with a
                // separator; in the other modes the line ends with the usage text.
                agentEntryInfo.Append(ag.UsageType==AgentExpressFunctionType.Empty?string.Empty:ag.UsageType.ToString());
                //9.Use
                if (aft == AppliableFunctionType.AgentExpressOut)
                {
                    agentEntryInfo.Append(separatorChar);
                }

                retList.Add(agentEntryInfo.ToString());
            }
            return retList;
        }

        /// <summary>
        /// 代理发放工资功能的文本内容
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<AgentNormal> dataList, BatchHeader batch, string separatorChar, double amount)
        {
            // The payroll header always includes the bank number and has 11 fields. Its Use field
            // is the literal "0" for AgentNormalIn and batch.UseType for any other function type.
            List<string> retList = new List<string>();

            string strIncomingCompanyHeaderInfo = string.Empty;

            //1.CORPORATE NOTICE NUMBER
            strIncomingCompanyHeaderInfo += batch.ProtecolNo + separatorChar;
            //2.Bank No.
            strIncomingCompanyHeaderInfo += batch.BankNo + separatorChar;
            //3.Corporate Account No.
            strIncomingCompanyHeaderInfo += batch.Payer.Account + separatorChar;
            //4.Currency.
            strIncomingCompanyHeaderInfo += "CNY" + separatorChar;
            //5.Sum of Amount
            strIncomingCompanyHeaderInfo += amount + separatorChar;
            //6.No. of Payees
            strIncomingCompanyHeaderInfo += dataList.Count.ToString() + separatorChar;
            //7.Bank Card Type
            strIncomingCompanyHeaderInfo += ((int)batch.CardType) + separatorChar;
            //8.Use
            strIncomingCompanyHeaderInfo += (aft ==AppliableFunctionType.AgentNormalIn ?"0":batch.UseType )+ separatorChar;
            //9.PayRoll No.
            strIncomingCompanyHeaderInfo += batch.PayFeeNo + separatorChar;
            //10.Effective Date
            strIncomingCompanyHeaderInfo += batch.TransferDatetime.Year.ToString().PadLeft(4, '0') + batch.TransferDatetime.Month.ToString().PadLeft(2, '0') + batch.TransferDatetime.Day.ToString().PadLeft(2, '0') + separatorChar;
            //11.Addition
            strIncomingCompanyHeaderInfo += batch.Addtion + separatorChar;

            retList.Add(strIncomingCompanyHeaderInfo);

            // Each payee line carries its own bank number, bank name and a fixed CNY currency
            // field, and then the amount, formatted by the default conversion of concatenation.
            foreach (AgentNormal a in dataList)
            {
                StringBuilder agentEntryInfo = new StringBuilder();
                strIncomingCompanyHeaderInfo = string.Empty;
                //1.Bank No.
                agentEntryInfo.Append(a.BankNo + separatorChar);
                //2.Bank Name
                agentEntryInfo.Append(a.BankName + separatorChar);
                //3.Currency CD
                agentEntryInfo.Append("CNY" + separatorChar);
                //4.Amout
                agentEntryInfo.Append(a.Amount + separatorChar);
                //5.A/C No.
                agentEntryInfo.Append(a.AccountNo + separatorChar);
                //6.A/C Name
                agentEntryInfo.Append(a.AccountName + separatorChar);
                //7.Certificate Type
                if (a.CertifyPaperType == AgentNormalCertifyPaperType.Empty)
                {
                    // Keeps an empty column for an Empty certificate type. Otherwise the type is
                    // padded to two digits, as in the header-less formats below.
                    agentEntryInfo.Append(separatorChar);
                }
                else
                {
                    agentEntryInfo.Append((((int)a.CertifyPaperType).ToString().PadLeft(2, '0')) + separatorChar);
                }
                //8.Certificate No.
                agentEntryInfo.Append(a.CertifyPaperNo + separatorChar);
                //9.Use
                if (aft == AppliableFunctionType.AgentNormalOut)
                {
                    // For AgentNormalOut, the use is numeric, with Empty as a blank column. Any
                    // other function type writes UseType_In as it stands.
                    if (a.UseType == AgentNormalFunctionType.Empty)
                    {
                        agentEntryInfo.Append(separatorChar);
                    }
                    else
                    {
                        agentEntryInfo.Append((int)a.UseType + separatorChar);
                    }
                }
                else
                {
                    agentEntryInfo.Append(a.UseType_In + separatorChar);
                }
                //10.Protocol No.
                if (AppliableFunctionType.AgentNormalIn == aft)
                {
                    // The protocol number is the last field and appears only for AgentNormalIn.
                    // Those lines therefore have one more column than the others.
                    agentEntryInfo.Append(a.ProtecolNo + separatorChar);
                }

                retList.Add(agentEntryInfo.ToString());
            }
            return retList;
        }

        /// <summary>
        /// 主动收款功能的文本内容
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<InitiativeAllot> dataList, BatchHeader batch, string separatorChar,double amount)
        {
            // The collection header has five fields: protocol number, caller-supplied amount,
            // record count, date and currency. It carries no account or bank fields.
            List<string> retList = new List<string>();

            string strIncomingCompanyHeaderInfo = string.Empty;

            //Protocol No.
            strIncomingCompanyHeaderInfo += batch.ProtecolNo + separatorChar;
            //Amount
            strIncomingCompanyHeaderInfo += amount.ToString() + separatorChar;
            // records
            strIncomingCompanyHeaderInfo += dataList.Count.ToString() + separatorChar;
            //Date
            strIncomingCompanyHeaderInfo += batch.TransferDatetime.Year.ToString().PadLeft(4, '0') + batch.TransferDatetime.Month.ToString().PadLeft(2, '0') + batch.TransferDatetime.Day.ToString().PadLeft(2, '0') + separatorChar;
            //Currency
            strIncomingCompanyHeaderInfo += CashType.CNY.ToString() + separatorChar;

            retList.Add(strIncomingCompanyHeaderInfo);

            // Each record becomes seven separator-terminated fields, in this order: payer account
            // and name, payee account and name, currency, amount and addition.
            foreach (InitiativeAllot p in dataList)
            {
                StringBuilder strB = new StringBuilder();
                strIncomingCompanyHeaderInfo = string.Empty;
                //Payer's Account No.
                strB.Append(p.AccountOut + separatorChar);
                //Payer's Name
                strB.Append(p.NameOut + separatorChar);
                //Payee's Account
                strB.Append(p.AccountIn + separatorChar);
                //Payee's Name
                strB.Append(p.NameIn + separatorChar);
                //Currency
                strB.Append(CashType.CNY.ToString() + separatorChar);
                //Amount
                strB.Append(p.Amount + separatorChar);
                //Addition
                strB.Append(p.Addition + separatorChar);
                retList.Add(strB.ToString());
            }
            return retList;
        }

        /// <summary>
        /// 收款人管理功能的文本记录内容
        /// </summary>
        public List<string> CreateContentInfo(FunctionInSettingType fst, IList<PayeeInfo> dataList, string separatorChar)
        {
            // Two settings types are handled, and they produce different layouts. Any other fst
            // value still adds one empty string per payee.
            List<string> retList = new List<string>();
            foreach (PayeeInfo payee in dataList)
            {
                StringBuilder strB = new StringBuilder();
                if (fst == FunctionInSettingType.PayeeMg)
                {
                    #region 收款人管理功能
                    if (payee.BankType == AccountBankType.Empty)
                    {
                        // An Empty bank type is written as 1.
                        strB.Append((int)1 + separatorChar);
                    }
                    else
                    {
                        // Any other bank type goes through (value + 1) % 2, which turns every odd
                        // value into 0 and every even value into 1.
                        strB.Append((((int)payee.BankType + 1) % 2) + separatorChar);//1-->0;2-->1
                    }
                    strB.Append(payee.SerialNo + separatorChar);
                    strB.Append(payee.Account + separatorChar);
                    strB.Append(payee.Name + separatorChar);
                    // The opening bank name is blanked when the bank type's integer value is 0,
                    // whatever the name holds.
                    strB.Append((((int)payee.BankType == 0 ? string.Empty : payee.OpenBankName)) + separatorChar);
                    strB.Append(payee.CNAPSNo + separatorChar);
                    if (payee.AccountType == AccountCategoryType.Empty)
                    {
                        strB.Append(separatorChar);
                    }
                    else
                    {
                        // The account category is padded to two digits, for example 3 becomes
                        // "03". Empty leaves an empty column.
                        strB.Append(((int)payee.AccountType).ToString().PadLeft(2, '0') + separatorChar);
                    }
                    // The second CNAPS number and the clearing bank name appear only in the
                    // PayeeMg layout, which has 15 fields. The AgentExpressInPayerMg layout leaves
                    // these two out and adds the protocol number at the end, for 14 fields.
                    strB.Append(payee.CNAPSNoR + separatorChar);
                    strB.Append(payee.ClearBankName + separatorChar);
                    if (payee.CertifyPaperType == AgentExpressCertifyPaperType.Empty)
                    {
                        strB.Append(separatorChar);
                    }
                    else
                    {
                        strB.Append(((int)payee.CertifyPaperType).ToString().PadLeft(2, '0') + separatorChar);
                    }
                    strB.Append(payee.CertifyPaperNo + separatorChar);
                    strB.Append(payee.Address + separatorChar);
                    strB.Append(payee.Email + separatorChar);
                    strB.Append(payee.Telephone + separatorChar);
                    strB.Append(payee.Fax + separatorChar);

                    #endregion
                }
                else if (fst == FunctionInSettingType.AgentExpressInPayerMg)
                {
                    #region 代理业务（境内外币、人民币）付收款人管理
                    // Uses the same bank-type mapping as the PayeeMg branch: Empty gives 1, odd
                    // values give 0 and even values give 1.
                    if (payee.BankType == AccountBankType.Empty)
                    {
                        strB.Append((int)1 + separatorChar);
                    }
                    else
                    {
                        strB.Append((((int)payee.BankType + 1) % 2) + separatorChar);//1-->0;2-->1
                    }
                    strB.Append(payee.SerialNo + separatorChar);
                    strB.Append(payee.Account + separatorChar);
                    strB.Append(payee.Name + separatorChar);
                    strB.Append((((int)payee.BankType == 0 ? string.Empty : payee.OpenBankName)) + separatorChar);
                    strB.Append(payee.CNAPSNo + separatorChar);
                    if (payee.AccountType == AccountCategoryType.Empty)
                    {
                        strB.Append(separatorChar);
                    }
                    else
                    {
                        strB.Append(((int)payee.AccountType).ToString().PadLeft(2, '0') + separatorChar);
                    }
                    if (payee.CertifyPaperType == AgentExpressCertifyPaperType.Empty)
                    {
                        strB.Append(separatorChar);
                    }
                    else
                    {
                        strB.Append(((int)payee.CertifyPaperType).ToString().PadLeft(2, '0') + separatorChar);
                    }
                    strB.Append(payee.CertifyPaperNo + separatorChar);
                    strB.Append(payee.Address + separatorChar);
                    strB.Append(payee.Email + separatorChar);
                    strB.Append(payee.Telephone + separatorChar);
                    strB.Append(payee.Fax + separatorChar);
                    // The protocol number is the final field of this layout, and like every other
                    // field it is followed by a separator.
                    strB.Append(payee.ProtecolNo + separatorChar);

                    #endregion 
                }
                retList.Add(strB.ToString());
            }
            return retList;
        }

        /// <summary>
        /// 电子客票关联账户管理的文本内容
        /// </summary>
        public List<string> CreateContentInfo(FunctionInSettingType fst, IList<ElecTicketRelationAccount> dataList, string separatorChar)
        {
            // Unlike the payee overload, a non-matching fst returns an empty list here, with no
            // placeholder strings.
            List<string> retList = new List<string>();
            if (fst == FunctionInSettingType.ElecTicketRelateAccountMg)
            {
                foreach (ElecTicketRelationAccount item in dataList)
                {
                    StringBuilder strB = new StringBuilder();
                    strB.Append(item.Account + separatorChar);
                    strB.Append(item.Name + separatorChar);
                    strB.Append(item.OpenBankName + separatorChar);
                    strB.Append(item.OpenBankNo + separatorChar);
                    // The person type is written as its plain integer, without padding.
                    strB.Append(((int)item.PersonType).ToString() + separatorChar);
                    strB.Append(item.SerialNo + separatorChar);
                    strB.Append(item.Tel_First + separatorChar);
                    strB.Append(item.Email_First + separatorChar);
                    strB.Append(item.Tel_Second + separatorChar);
                    strB.Append(item.Email_Second + separatorChar);
                    retList.Add(strB.ToString());
                }
            }
            return retList;
        }
        /// <summary>
        /// 跨境汇款之收款人管理
        /// </summary>
        public List<string> CreateContentInfo(FunctionInSettingType fst, IList<PayeeInfo4TransferGlobal> dataList, string separatorChar)
        {
            // A non-matching fst returns an empty list. Matching payees become 17 fields each.
            List<string> retList = new List<string>();
            if (fst == FunctionInSettingType.OverCountryPayeeMg)
            {
                foreach (var payee in dataList)
                {
                    StringBuilder strB = new StringBuilder();
                    // The account type is written as its unpadded integer value.
                    strB.Append((int)payee.AccountType + separatorChar);
                    strB.Append(payee.Account + separatorChar);
                    strB.Append(payee.Name + separatorChar);
                    strB.Append(payee.Address + separatorChar);
                    strB.Append(payee.CodeofCountry + separatorChar);
                    strB.Append(payee.NameofCountry + separatorChar);
                    strB.Append(payee.OpenBankName + separatorChar);
                    // An empty field is written after the opening bank name, and another after the
                    // correspondent bank name. These keep the bank address and later fields at
                    // fixed positions.
                    strB.Append(string.Empty + separatorChar);
                    strB.Append(payee.OpenBankAddress + separatorChar);
                    strB.Append(payee.CorrespondentBankName + separatorChar);
                    strB.Append(string.Empty + separatorChar);
                    strB.Append(payee.CorrespondentBankAddress + separatorChar);
                    strB.Append(payee.AccountInCorrespondentBank + separatorChar);
                    strB.Append(payee.SerialNo + separatorChar);
                    strB.Append(payee.Telephone + separatorChar);
                    strB.Append(payee.Fax + separatorChar);
                    // Email is the only field in this method with no trailing separator, so each
                    // line ends with the email text.
                    strB.Append(payee.Email);
                    retList.Add(strB.ToString());
                }
            }
            return retList;
        }
    }
}
