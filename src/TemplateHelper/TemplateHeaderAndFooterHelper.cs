/*
 * Builds the text that frames batch template files. There are start and end marker strings keyed
 * by function type, fixed-width header records for the two TransferGlobal "4Bar" types and
 * AgentExpressOut4Bar, and quoted column-title blocks for the order, debt-receivable and
 * franchiser-financing types. Most start markers have a matching end marker in
 * GetTemplateFooterInfo for the same type, such as "PAYOFFSTART" and "PAYOFFEND". The fixed-width
 * builders read the customer code and version flags from SysCoach.SystemSettings.Instance, so
 * those settings must be loaded before they run. One shared instance is reached through Instance,
 * and the CreateTemplateHeaderInfo overload that takes AppliableFunctionType changes the list the
 * caller passes in.
 */
namespace QUARANIA.TemplateHelper
{
    using QUARANIA.EnumTypes;
    using QUARANIA.Entities;
    using QUARANIA.SysCoach;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Text;

    /// <summary>
    /// Holds no per-call state, so one instance can serve every caller, and its methods can run in
    /// any order.
    /// </summary>
    public class TemplateHeaderAndFooterHelper
    {
        /// <summary>
        /// Created lazily on the first read of Instance, then returned unchanged for the life of
        /// the process.
        /// </summary>
        private static TemplateHeaderAndFooterHelper m_instance;
        /// <summary>
        /// Monitor target for creating the instance. It is static and created at type load, so it
        /// exists before any thread can reach Instance.
        /// </summary>
        private static object lock_instance = new object();

        public static TemplateHeaderAndFooterHelper Instance
        {
            get
            {
                // Fast path: once the instance exists, reads return it without taking the lock.
                if (m_instance == null)
                {
                    lock (lock_instance)
                    {
                        // Re-checked under the lock because two threads can both pass the outer
                        // test. Only the first to enter creates the instance, and the second sees
                        // it set and skips creation.
                        if (m_instance == null)
                        {
                            // Monitor locks are reentrant, so taking the same lock again on this
                            // thread succeeds at once.
                            lock (lock_instance)
                            {
                                m_instance = new TemplateHeaderAndFooterHelper();
                            }
                        }
                    }
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Returns a start marker for tempType followed by every element still in list, each
        /// element followed by separator. Some types use the list entries to build the marker and
        /// remove them first. Example: UnitivePaymentRMB with list ["A","B"] and separator "|"
        /// gives "GCMSMP|A|B|". Markers without a built-in separator run straight into the first
        /// element, so AgentNormalIn with ["A"] gives "PAYFEESTARTA|". Types with no case here
        /// start from an empty marker, so the result is only the list items.
        /// </summary>
        public string CreateTemplateHeaderInfo(AppliableFunctionType tempType, IList<string> list, string separator)
        {
            string str = string.Empty;
            switch (tempType)
            {
                case AppliableFunctionType.AgentNormalIn:
                    str = "PAYFEESTART";
                    break;

                case AppliableFunctionType.AgentNormalOut:
                case AppliableFunctionType.AgentExpressOut:
                case AppliableFunctionType.AgentExpressIn:
                    str = "PAYOFFSTART";
                    break;

                case AppliableFunctionType.ElecTicketRemit:
                    // The separator after the marker is added here because the trailing loop adds
                    // one only after each list element.
                    str = "DRAFTBOOK" + separator;
                    break;

                case AppliableFunctionType.ElecTicketBackNote:
                    str = "DRAFTTRANSFER" + separator;
                    break;

                case AppliableFunctionType.ElecTicketPayMoney:
                    str = "RDSAPPLY" + separator;
                    break;

                case AppliableFunctionType.ElecTicketTipExchange:
                    str = "DRAFTREMIND" + separator;
                    break;

                case AppliableFunctionType.InitiativeAllot:
                    str = "BATCHSTART";
                    break;

                case AppliableFunctionType.TransferWithCorp:
                case AppliableFunctionType.TransferWithIndiv:
                case AppliableFunctionType.TransferOverBankOut:
                case AppliableFunctionType.TransferOverBankIn:
                case AppliableFunctionType.ElecTicketPool:
                    // The caller's separator surrounds the literal 2. With separator "," the
                    // marker is "OBSS,2,".
                    str = string.Format("OBSS{0}2{1}", separator, separator);
                    break;

                case AppliableFunctionType.TransferOverCountry:
                case AppliableFunctionType.TransferForeignMoney:
                    str = string.Format("REMIT{0}2{1}", separator, separator);
                    break;

                case AppliableFunctionType.TransferOverCountry4Bar:
                    // Joins the list elements with no separator, then clears the list so the
                    // trailing loop adds nothing. Example: ["AB","CD"] gives "ABCD".
                    foreach (string str2 in list)
                    {
                        str = str + str2;
                    }
                    list.Clear();
                    break;

                case AppliableFunctionType.PurchaserOrder:
                case AppliableFunctionType.SellerOrder:
                case AppliableFunctionType.PurchaserOrderMgr:
                case AppliableFunctionType.SellerOrderMgr:
                case AppliableFunctionType.BillofDebtReceivablePurchaser:
                case AppliableFunctionType.BillofDebtReceivableSeller:
                case AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser:
                case AppliableFunctionType.ApplyofFranchiserFinancing:
                    // Needs at least two list elements, and fewer throws
                    // ArgumentOutOfRangeException. list[0] fills the number after "0," under
                    // VECTORS and list[1] the one under TUPLES. The lines are joined with a
                    // hard-coded CRLF, and separator is not used. Clearing the list stops the
                    // trailing loop from emitting these two values again.
                    str = string.Format("TABLE\r\n0,1\r\n\"EXCEL\"\r\nVECTORS\r\n0,{0}\r\n\"\"\r\nTUPLES\r\n0,{1}\r\n\"\"\r\nDATA\r\n0,0\r\n\"\"\r\n-1,0", new object[] { list[0], list[1] });
                    list.Clear();
                    break;

                case AppliableFunctionType.UnitivePaymentRMB:
                    str = "GCMSMP" + separator;
                    break;

                case AppliableFunctionType.UnitivePaymentFC:
                    // list[0] must be the integer text of an OverCountryPayeeAccountType value, or
                    // int.Parse throws. A value that matches none of the three cases leaves the
                    // marker empty, so the result begins with the separator. RemoveAt(0) then
                    // drops this code so it is not written out as data.
                    switch (((OverCountryPayeeAccountType)int.Parse(list[0])))
                    {
                        case OverCountryPayeeAccountType.RaltavioAccount:
                            str = "GCMSINBOC";
                            break;

                        case OverCountryPayeeAccountType.OtherAccount:
                            str = "GCMSOUTBOC";
                            break;

                        case OverCountryPayeeAccountType.ForeignAccount:
                            str = "GCMSOVERSEA";
                            break;
                    }
                    str = str + separator;
                    list.RemoveAt(0);
                    break;

                case AppliableFunctionType.VirtualAccountTransfer:
                    str = "ITESTART" + separator;
                    break;

                case AppliableFunctionType.PreproccessTransfer:
                    str = "TEFPSTART" + separator;
                    break;
            }
            // Every remaining element is followed by separator, so a non-empty list always makes
            // the result end with separator.
            foreach (string str3 in list)
            {
                str = str + str3 + separator;
            }
            return str;
        }

        /// <summary>
        /// Result is the marker, the separator, count and the separator again. Example: PayeeMg
        /// with count 3 and separator "|" gives "PAYEE|3|". An unmatched tempType returns an empty
        /// string and ignores count.
        /// </summary>
        public string CreateTemplateHeaderInfo(FunctionInSettingType tempType, int count, string separator)
        {
            string str = string.Empty;
            switch (tempType)
            {
                case FunctionInSettingType.PayeeMg:
                case FunctionInSettingType.OverCountryPayeeMg:
                    str = string.Format("PAYEE{0}{1}{2}", separator, count, separator);
                    break;


                case FunctionInSettingType.ElecTicketRelateAccountMg:
                    str = string.Format("DRAFTACTOR{0}{1}{2}", separator, count, separator);
                    break;

                case FunctionInSettingType.AgentExpressInPayerMg:
                    str = string.Format("PAYER{0}{1}{2}", separator, count, separator);
                    break;
            }
            return str;
        }

        /// <summary>
        /// Builds one fixed-width header record by appending padded fields in a fixed order, and
        /// ends it with separactorChar. Only TransferOverCountry4Bar and TransferForeignMoney4Bar
        /// produce output, and every other type returns an empty string. PadLeft and PadRight only
        /// widen a value and never cut it, so a value longer than its width pushes every later
        /// field out of place. Changing any width has the same effect on all later fields.
        /// </summary>
        public string CreateFileHeaderInfoBar(AppliableFunctionType aft, TransferGlobal tg, string separactorChar, double amount, int maxcount)
        {
            StringBuilder builder = new StringBuilder();
            if (aft == AppliableFunctionType.TransferOverCountry4Bar)
            {
                // Record type C6. The customer code that follows is appended without padding, so
                // its length moves every later field.
                builder.Append("C6");
                builder.Append(SysCoach.SystemSettings.Instance.CustomerInfo.Code);
                // The fee account goes in left-aligned in 25 characters (0x19). A null or empty
                // account becomes 25 spaces.
                builder.Append((!string.IsNullOrEmpty(tg.PayFeeAccount) ? tg.PayFeeAccount : string.Empty).PadRight(0x19, ' '));
                // Amount in hundredths. It is rounded to two decimals through the "0.00" format,
                // parsed back, multiplied by 100, and right-aligned in 16 characters. Example:
                // 1234.5 becomes "1234.50", then 123450, shown as ten spaces followed by "123450".
                builder.Append(((double.Parse(amount.ToString("0.00")) * 100.0)).ToString().PadLeft(0x10, ' '));
                // Record count, left-aligned in 12 characters.
                builder.Append(maxcount.ToString().PadRight(12, ' '));
                builder.Append("NF");
                // The currency's ToString text, left-padded with '0' to 3 characters. A zero
                // PaymentCashType gives "000". This differs from the C5 record, which pads with
                // spaces.
                builder.Append(((tg.PaymentCashType != 0) ? tg.PaymentCashType.ToString() : string.Empty).PadLeft(3, '0'));
                builder.Append("0000000001");
                builder.Append(string.Empty.PadLeft(50, ' '));
                builder.Append(string.Empty.PadLeft(7, ' '));
                builder.Append("0");
                builder.Append(string.Empty.PadLeft(0x10, ' '));
                // Account-relation flag: 1 when SpotAccount equals PayFeeAccount and 2 otherwise,
                // left-aligned in 25 characters.
                builder.Append((tg.SpotAccount == tg.PayFeeAccount ? 1 : 2).ToString().PadRight(0x19, ' '));
                builder.Append(string.Empty.PadLeft(0x10, ' '));
                // The fee account again, this time left-aligned in 32 characters (0x20).
                builder.Append((!string.IsNullOrEmpty(tg.PayFeeAccount) ? tg.PayFeeAccount : string.Empty).PadRight(0x20, ' '));
                // Uses the payment currency when the spot and fee accounts are equal, and the CNY
                // name otherwise. The text is left-aligned in 8 characters, and 144 (0x90) blanks
                // close the record.
                builder.Append(((tg.PayFeeAccount == tg.SpotAccount) ? tg.PaymentCashType.ToString() : CashType.CNY.ToString()).PadRight(8, ' '));
                builder.Append(string.Empty.PadLeft(0x90, ' '));
                builder.Append(separactorChar);
            }
            else if (aft == AppliableFunctionType.TransferForeignMoney4Bar)
            {
                // RaltavioAccount payee banks get a C1 record. Every other AccountBankType gets
                // the shorter C5 layout.
                if (tg.PayeeOpenBankType == AccountBankType.RaltavioAccount)
                {
                    builder.Append("C1");
                    builder.Append(SysCoach.SystemSettings.Instance.CustomerInfo.Code);
                    // Uses SpotAccount upper-cased and right-aligned in 25 characters, where the
                    // C5 and C6 records left-align PayFeeAccount.
                    builder.Append((!string.IsNullOrEmpty(tg.SpotAccount) ? tg.SpotAccount.ToUpper() : string.Empty).PadLeft(0x19, ' '));
                    builder.Append(((double.Parse(amount.ToString("0.00")) * 100.0)).ToString().PadLeft(0x10, ' '));
                    builder.Append(maxcount.ToString().PadRight(12, ' '));
                    // The express function type name, left-aligned in 2 characters. Empty gives
                    // two spaces.
                    builder.Append(((tg.AgentFunctionType_Express != AgentExpressFunctionType.Empty) ? tg.AgentFunctionType_Express.ToString() : string.Empty).PadRight(2, ' '));
                    builder.Append(((tg.PaymentCashType == 0) ? string.Empty : tg.PaymentCashType.ToString()).PadRight(3, ' '));
                    // The version flags are tested bitwise. When both t53bar and v501bar are set,
                    // t53bar wins because it is checked first.
                    if ((SysCoach.SystemSettings.Instance.CurrentVersion & VersionType.t53bar) == VersionType.t53bar)
                    {
                        builder.Append("0000000011");
                    }
                    else
                    {
                        builder.Append(((SysCoach.SystemSettings.Instance.CurrentVersion & VersionType.v501bar) == VersionType.v501bar) ? "0000000002" : "0000000001");
                    }
                    // These blank fillers add up to 50+7+1+16+25+16+184 = 299 characters. That is
                    // the same 299 the C5 branch appends in one step, so the C1 and C5 records end
                    // at the same width.
                    builder.Append(string.Empty.PadRight(50, ' '));
                    builder.Append(string.Empty.PadLeft(7, ' '));
                    builder.Append(string.Empty.PadLeft(1, ' '));
                    builder.Append(string.Empty.PadLeft(0x10, ' '));
                    builder.Append(string.Empty.PadLeft(0x19, ' '));
                    builder.Append(string.Empty.PadLeft(0x10, ' '));
                    builder.Append(string.Empty.PadLeft(0xb8, ' '));
                    builder.Append(separactorChar);
                }
                else
                {
                    // Record type C5. It keeps the C6 layout up to the fixed "0000000001" field,
                    // then fills the rest with blanks.
                    builder.Append("C5");
                    builder.Append(SysCoach.SystemSettings.Instance.CustomerInfo.Code);
                    builder.Append((!string.IsNullOrEmpty(tg.PayFeeAccount) ? tg.PayFeeAccount : string.Empty).PadRight(0x19, ' '));
                    builder.Append(((double.Parse(amount.ToString("0.00")) * 100.0)).ToString().PadLeft(0x10, ' '));
                    builder.Append(maxcount.ToString().PadRight(12, ' '));
                    builder.Append("NF");
                    // The currency is padded with spaces here, so a zero PaymentCashType gives
                    // three spaces instead of C6's "000".
                    builder.Append(((tg.PaymentCashType != 0) ? tg.PaymentCashType.ToString() : string.Empty).PadLeft(3, ' '));
                    builder.Append("0000000001");
                    builder.Append(string.Empty.PadLeft(299, ' '));
                    builder.Append(separactorChar);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Header record for a BatchHeader, laid out like the C1 record of the TransferGlobal
        /// overload: the same field widths and the same 299 characters of trailing blanks.
        /// </summary>
        public string CreateFileHeaderInfoBar(AppliableFunctionType aft, BatchHeader bh, string separactorChar, double amount, int maxcount)
        {
            StringBuilder builder = new StringBuilder();
            // Only express-out batches for Raltavio or Other banks get a header. Every other
            // combination returns an empty string.
            if ((aft == AppliableFunctionType.AgentExpressOut4Bar) && ((bh.BankType == AgentTransferBankType.Raltavio) || (bh.BankType == AgentTransferBankType.Other)))
            {
                // Raltavio gives C1. An Other bank gives C3 when BusinessType is C3, and C2
                // otherwise.
                if (bh.BankType == AgentTransferBankType.Raltavio)
                {
                    builder.Append("C1");
                }
                else if (bh.BusinessType == BatchBuesinessType.C3)
                {
                    builder.Append("C3");
                }
                else
                {
                    builder.Append("C2");
                }
                builder.Append(SysCoach.SystemSettings.Instance.CustomerInfo.Code);
                // Payer and its Account must be non-null, or this line throws
                // NullReferenceException. The account is right-aligned in 25 characters.
                builder.Append(bh.Payer.Account.PadLeft(0x19, ' '));
                // Same conversion to hundredths as the other overload, right-aligned in 16
                // characters.
                builder.Append(((double.Parse(amount.ToString("0.00")) * 100.0)).ToString().PadLeft(0x10, ' '));
                builder.Append(maxcount.ToString().PadRight(12, ' '));
                builder.Append(((bh.AgentFunctionType_Express != AgentExpressFunctionType.Empty) ? bh.AgentFunctionType_Express.ToString() : string.Empty).PadRight(2, ' '));
                // Currency is always the CNY name, whatever the batch holds.
                builder.Append(CashType.CNY.ToString().PadRight(3, ' '));
                // Version string by flag. With t53bar, Raltavio gets "0000000001" and Other
                // "0000000011". With v501bar alone, Raltavio gets "0000000001" and Other
                // "0000000002". With neither flag, both get "0000000001".
                if ((SysCoach.SystemSettings.Instance.CurrentVersion & VersionType.t53bar) == VersionType.t53bar)
                {
                    builder.Append((bh.BankType == AgentTransferBankType.Raltavio) ? "0000000001" : "0000000011");
                }
                else if ((SysCoach.SystemSettings.Instance.CurrentVersion & VersionType.v501bar) == VersionType.v501bar)
                {
                    builder.Append((bh.BankType == AgentTransferBankType.Raltavio) ? "0000000001" : "0000000002");
                }
                else
                {
                    builder.Append("0000000001");
                }
                // The same 299 characters of blanks as the C1 record, keeping both layouts the
                // same width.
                builder.Append(string.Empty.PadRight(50, ' '));
                builder.Append(string.Empty.PadLeft(7, ' '));
                builder.Append(string.Empty.PadLeft(1, ' '));
                builder.Append(string.Empty.PadLeft(0x10, ' '));
                builder.Append(string.Empty.PadLeft(0x19, ' '));
                builder.Append(string.Empty.PadLeft(0x10, ' '));
                builder.Append(string.Empty.PadLeft(0xb8, ' '));
                builder.Append(separactorChar);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Passes Empty as the account type, so UnitivePaymentFC returns an empty string through
        /// this overload: Empty matches none of the inner cases.
        /// </summary>
        public string GetTemplateFooterInfo(AppliableFunctionType tempType)
        {
            return this.GetTemplateFooterInfo(tempType, OverCountryPayeeAccountType.Empty);
        }

        /// <summary>
        /// Returns the end marker for tempType, usually the start marker's name with "END" added.
        /// Unmatched types, including all "4Bar" types, return an empty string. Unlike the start
        /// markers, none of these include a separator.
        /// </summary>
        public string GetTemplateFooterInfo(AppliableFunctionType tempType, OverCountryPayeeAccountType at)
        {
            string str = string.Empty;
            switch (tempType)
            {
                case AppliableFunctionType.AgentNormalIn:
                    str = "PAYFEEEND";
                    break;

                case AppliableFunctionType.AgentNormalOut:
                case AppliableFunctionType.AgentExpressOut:
                case AppliableFunctionType.AgentExpressIn:
                    str = "PAYOFFEND";
                    break;

                case AppliableFunctionType.ElecTicketRemit:
                    str = "DRAFTBOOKEND";
                    break;

                case AppliableFunctionType.ElecTicketBackNote:
                    str = "DRAFTTRANSFEREND";
                    break;

                case AppliableFunctionType.ElecTicketPayMoney:
                    str = "RDSAPPLYEND";
                    break;

                case AppliableFunctionType.ElecTicketTipExchange:
                    str = "DRAFTREMINDEND";
                    break;

                case AppliableFunctionType.InitiativeAllot:
                    str = "BATCHEND";
                    break;

                case AppliableFunctionType.TransferWithCorp:
                case AppliableFunctionType.TransferWithIndiv:
                case AppliableFunctionType.TransferOverBankOut:
                case AppliableFunctionType.TransferOverBankIn:
                case AppliableFunctionType.ElecTicketPool:
                    str = "OBSSEND";
                    break;

                case AppliableFunctionType.TransferOverCountry:
                case AppliableFunctionType.TransferForeignMoney:
                    str = "REMITEND";
                    break;

                case AppliableFunctionType.PurchaserOrder:
                case AppliableFunctionType.SellerOrder:
                case AppliableFunctionType.PurchaserOrderMgr:
                case AppliableFunctionType.SellerOrderMgr:
                case AppliableFunctionType.BillofDebtReceivablePurchaser:
                case AppliableFunctionType.BillofDebtReceivableSeller:
                case AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser:
                case AppliableFunctionType.ApplyofFranchiserFinancing:
                    // All eight table-style types share this one end marker, while their headers
                    // differ in the column block.
                    str = "EOD";
                    break;

                case AppliableFunctionType.UnitivePaymentRMB:
                    str = "GCMSMPEND";
                    break;

                case AppliableFunctionType.UnitivePaymentFC:
                    // Only the three listed account types choose a marker. Any other value leaves
                    // the result empty.
                    switch (at)
                    {
                        case OverCountryPayeeAccountType.RaltavioAccount:
                            str = "GCMSINBOCEND";
                            break;

                        case OverCountryPayeeAccountType.OtherAccount:
                            str = "GCMSOUTBOCEND";
                            break;

                        case OverCountryPayeeAccountType.ForeignAccount:
                            str = "GCMSOVERSEAEND";
                            break;
                    }
                    break;

                case AppliableFunctionType.VirtualAccountTransfer:
                    str = "ITEEND";
                    break;

                case AppliableFunctionType.PreproccessTransfer:
                    str = "TEFPEND";
                    break;
            }
            return str;
        }

        /// <summary>
        /// End markers for the setting-type templates, paired with the start markers built by the
        /// FunctionInSettingType overloads.
        /// </summary>
        public string GetTemplateFooterInfo(FunctionInSettingType tempType)
        {
            string str = string.Empty;
            switch (tempType)
            {
                case FunctionInSettingType.PayeeMg:
                case FunctionInSettingType.OverCountryPayeeMg:
                    str = "PAYEEEND";
                    break;

                case FunctionInSettingType.ElecTicketRelateAccountMg:
                    str = "DRAFTACTOREND";
                    break;

                case FunctionInSettingType.AgentExpressInPayerMg:
                    str = "PAYEREND";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Passes Empty, so UnitivePaymentFC gets an empty marker here for the same reason as in
        /// the matching footer overload.
        /// </summary>
        public string GetTemplateHeaderStarts(AppliableFunctionType tempType)
        {
            return this.GetTemplateHeaderStarts(tempType, OverCountryPayeeAccountType.Empty);
        }

        /// <summary>
        /// Returns the bare start marker with no data appended. For the OBSS and REMIT types, "|"
        /// is hard-coded around the 2. These markers equal what CreateTemplateHeaderInfo builds
        /// only when its separator is "|". The table-style types and "4Bar" types have no case and
        /// return an empty string.
        /// </summary>
        public string GetTemplateHeaderStarts(AppliableFunctionType tempType, OverCountryPayeeAccountType at)
        {
            string str = string.Empty;
            switch (tempType)
            {
                case AppliableFunctionType.AgentNormalOut:
                case AppliableFunctionType.AgentExpressOut:
                case AppliableFunctionType.AgentExpressIn:
                    str = "PAYOFFSTART";
                    break;

                case AppliableFunctionType.AgentNormalIn:
                    str = "PAYFEESTART";
                    break;

                case AppliableFunctionType.ElecTicketRemit:
                    str = "DRAFTBOOK";
                    break;

                case AppliableFunctionType.ElecTicketBackNote:
                    str = "DRAFTTRANSFER";
                    break;

                case AppliableFunctionType.ElecTicketPayMoney:
                    str = "RDSAPPLY";
                    break;

                case AppliableFunctionType.ElecTicketTipExchange:
                    str = "DRAFTREMIND";
                    break;

                case AppliableFunctionType.InitiativeAllot:
                    str = "BATCHSTART";
                    break;

                case AppliableFunctionType.TransferWithCorp:
                case AppliableFunctionType.TransferWithIndiv:
                case AppliableFunctionType.TransferOverBankOut:
                case AppliableFunctionType.TransferOverBankIn:
                case AppliableFunctionType.ElecTicketPool:
                    str = "OBSS|2|";
                    break;

                case AppliableFunctionType.TransferOverCountry:
                case AppliableFunctionType.TransferForeignMoney:
                    str = "REMIT|2|";
                    break;

                case AppliableFunctionType.UnitivePaymentRMB:
                    str = "GCMSMP";
                    break;

                case AppliableFunctionType.UnitivePaymentFC:
                    // Chooses the same three markers that CreateTemplateHeaderInfo picks from the
                    // account-type code in list[0], here without a separator.
                    switch (at)
                    {
                        case OverCountryPayeeAccountType.RaltavioAccount:
                            str = "GCMSINBOC";
                            break;

                        case OverCountryPayeeAccountType.OtherAccount:
                            str = "GCMSOUTBOC";
                            break;

                        case OverCountryPayeeAccountType.ForeignAccount:
                            str = "GCMSOVERSEA";
                            break;
                    }
                    break;

                case AppliableFunctionType.VirtualAccountTransfer:
                    str = "ITESTART";
                    break;

                case AppliableFunctionType.PreproccessTransfer:
                    str = "TEFPSTART";
                    break;
            }
            return str;
        }

        /// <summary>
        /// The same markers as the FunctionInSettingType overload of CreateTemplateHeaderInfo,
        /// without the separator and count that overload appends.
        /// </summary>
        public string GetTemplateHeaderStarts(FunctionInSettingType tempType)
        {
            string str = string.Empty;
            switch (tempType)
            {
                case FunctionInSettingType.PayeeMg:
                case FunctionInSettingType.OverCountryPayeeMg:
                    str = "PAYEE";
                    break;

                case FunctionInSettingType.ElecTicketRelateAccountMg:
                    str = "DRAFTACTOR";
                    break;

                case FunctionInSettingType.AgentExpressInPayerMg:
                    str = "PAYER";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Builds a column-title block. It starts with a "BOT" line, then writes a "1,0" line
        /// before each quoted title, and closes with "-1,0" with no trailing newline. Lines are
        /// joined with Environment.NewLine, while the TABLE header in CreateTemplateHeaderInfo
        /// hard-codes CRLF. The two use the same line ending only where Environment.NewLine is
        /// CRLF. Types without a case return an empty string.
        /// </summary>
        public string GetTemplateTableColumnsHeader(AppliableFunctionType tempType)
        {
            StringBuilder builder = new StringBuilder();
            switch (tempType)
            {
                // Six columns, with titles in Chinese and English.
                case AppliableFunctionType.PurchaserOrder:
                    builder.Append("BOT" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"订单编号(Order number)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"订单币别(Order currency)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"订单金额(Order amount)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"卖方ERP代码(Seller's ERP code)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"卖方银行客户号(Seller's bank customer number)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"预计付款日期(Estimated payment date)\"" + Environment.NewLine);
                    builder.Append("-1,0");
                    break;

                // Five columns. The first three match the purchaser block, and the last two are
                // buyer fields in place of seller fields.
                case AppliableFunctionType.SellerOrder:
                    builder.Append("BOT" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"订单编号(Order number)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"订单币别(Order currency)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"订单金额(Order amount)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"买方客户名称(Buyer customer name)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"预计买方付款日期(Estimated buyer's payment date)\"" + Environment.NewLine);
                    builder.Append("-1,0");
                    break;

                // Both order-management types share these two columns.
                case AppliableFunctionType.PurchaserOrderMgr:
                case AppliableFunctionType.SellerOrderMgr:
                    builder.Append("BOT" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"订单编号(Order number)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"本次订单支付金额(Current order payment amount)\"" + Environment.NewLine);
                    builder.Append("-1,0");
                    break;

                // Nine columns with Chinese-only titles, unlike the order cases, which add English
                // in brackets.
                case AppliableFunctionType.BillofDebtReceivablePurchaser:
                    builder.Append("BOT" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"发票号\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"合同号\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"卖方客户号\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"卖方客户名称\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"发票币别\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"发票金额\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"发票日期\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"起算日\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"到期日\"" + Environment.NewLine);
                    builder.Append("-1,0");
                    break;

                // Same nine columns as the purchaser case, except the two customer columns refer
                // to the buyer instead of the seller.
                case AppliableFunctionType.BillofDebtReceivableSeller:
                    builder.Append("BOT" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"发票号\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"合同号\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"买方客户号\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"买方客户名称\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"发票币别\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"发票金额\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"发票日期\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"起算日\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"到期日\"" + Environment.NewLine);
                    builder.Append("-1,0");
                    break;

                // Five columns with Chinese-only titles.
                case AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser:
                    builder.Append("BOT" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"发票号\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"买/卖方客户号\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"买/卖方客户名称\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"发票币别\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"本次收/付款金额\"" + Environment.NewLine);
                    builder.Append("-1,0");
                    break;

                // Fifteen columns, the longest block here, each title in Chinese and English.
                case AppliableFunctionType.ApplyofFranchiserFinancing:
                    builder.Append("BOT" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"合同/订单号(Contract/order number)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"订单日期(Order date)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"合同/订单币别(Contract/order currency)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"合同/订单金额(Contract/order amount)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"发货日期(Delivery date)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"结算方式(Settlement method)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"税务发票号(Tax invoice number)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"收货单号(Receipt number)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"风险承担函号(Risk-taking letter number)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"货物描述(Goods description)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"融资申请金额(Financing application amount)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"申请融资天数(Financing days applied)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"协议文本编号(Agreement No.)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"利率浮动方式(Interest floating method)\"" + Environment.NewLine);
                    builder.Append("1,0" + Environment.NewLine);
                    builder.Append("\"利率浮动比例(Interest floating percentage)\"" + Environment.NewLine);
                    builder.Append("-1,0");
                    break;
            }
            // The builder is still empty when no case matched, so unsupported types give an empty
            // string.
            return builder.ToString();
        }
    }
}
