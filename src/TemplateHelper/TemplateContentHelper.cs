/*
 * Turns lists of transfer, electronic-ticket and supply-financing entities into text rows for
 * template files, producing at most one string per input item. An overload of CreateContentInfo is
 * chosen by the list's element type, and the AppliableFunctionType argument picks the column
 * layout inside it. Where a row is built from separated fields, every field, including the last,
 * is followed by the caller's separator, so a null string property becomes an empty field. The
 * supply-financing overloads instead put each value on its own line between literal marker lines.
 * Callers reach the methods through the lazily created shared Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;
using QUARANIA.ConvertHelper;

namespace QUARANIA.TemplateHelper
{
    /// <summary>
    /// 创建模板内容时的辅助类
    /// </summary>
    public partial class TemplateContentHelper
    {
        /// <summary>
        /// Shared instance handed out by Instance. It stays null until the first read of that
        /// property.
        /// </summary>
        private static TemplateContentHelper m_instance;
        /// <summary>
        /// Lock object used only while the shared instance is being created.
        /// </summary>
        private static object lock_instance = new object();
        /// <summary>
        /// Returns the one shared helper, building it on first access. Later reads return the same
        /// object.
        /// </summary>
        public static TemplateContentHelper Instance
        {
            get
            {
                // This first check lets every call after creation return without taking the lock.
                if (null == m_instance)
                {
                    lock (lock_instance)
                    {
                        // This check is repeated inside the lock. Two threads that both saw null
                        // before locking then create only one instance, because the second finds
                        // it already set.
                        if (null == m_instance)
                        {
                            m_instance = new TemplateContentHelper();
                        }
                    }
                }

                return TemplateContentHelper.m_instance;
            }
        }

        /// <summary>
        /// 转账数据中所适用的功能类型写入模板的指定格式
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<TransferAccount> dataList, string separatorChar)
        {
            // Builds one row per TransferAccount, in input order. The row is added even when aft
            // matches none of the three branches, so such an item gives an empty string rather
            // than being skipped. An empty dataList gives an empty list.
            List<string> lst = new List<string>();

            foreach (TransferAccount item in dataList)
            {
                StringBuilder rowInfo = new StringBuilder();
                // The private and corporate transfer layouts share 22 separator-terminated fields.
                // Positions with no source value are written as empty fields, which keeps later
                // columns at fixed positions.
                if (aft == AppliableFunctionType.TransferWithIndiv || aft == AppliableFunctionType.TransferWithCorp)//如果为对私，或对公转账二进制格式模板
                {
                    rowInfo.Append(item.CustomerRef + separatorChar);
                    // The empty fields contain only the separator, so with "," the row reads
                    // "ref,,,payer,...".
                    rowInfo.Append(string.Empty + separatorChar);
                    rowInfo.Append(string.Empty + separatorChar);
                    rowInfo.Append(item.PayerAccount + separatorChar);
                    rowInfo.Append(item.PayeeAccount + separatorChar);

                    rowInfo.Append(string.Empty + separatorChar);
                    rowInfo.Append(string.Empty + separatorChar);
                    rowInfo.Append(item.PayeeOpenBank + separatorChar);
                    rowInfo.Append(item.PayeeName + separatorChar);
                    rowInfo.Append(item.PayeeAddress + separatorChar);

                    rowInfo.Append(string.Empty + separatorChar);
                    rowInfo.Append(item.PayAmount + separatorChar);
                    rowInfo.Append(item.PayFeeNo + separatorChar);
                    // Every slash is removed from the date. The null-coalescing step is required
                    // because Replace on a null string would throw, so a null date gives an empty
                    // field.
                    rowInfo.Append((item.PayDatetime ?? string.Empty).Replace("/", "") + separatorChar);
                    rowInfo.Append(item.Addition + separatorChar);

                    // The channel is written as the enum's numeric value, not its name.
                    rowInfo.Append(((int)item.TChanel) + separatorChar);
                    rowInfo.Append(item.Email + separatorChar);
                    rowInfo.Append(string.Empty + separatorChar);
                    rowInfo.Append(string.Empty + separatorChar);
                    // Flips the parity of the bank-type number: 0 becomes 1, 1 becomes 0, and 2
                    // becomes 1. Precedence applies the cast, then + 1, then % 2, before joining
                    // the separator.
                    rowInfo.Append((((int)item.AccountBankType + 1) % 2) + separatorChar);

                    // This branch fills the next-to-last position from CNAPSNo. The cross-bank
                    // branch below fills the same slot from PayBankNo.
                    rowInfo.Append(item.CNAPSNo + separatorChar);
                    rowInfo.Append(string.Empty + separatorChar);
                }
                else if (aft == AppliableFunctionType.TransferOverBankIn)//如果是行内
                {
                    // The in-bank layout has 12 fields in its own order. It includes the payer
                    // name and protocol number, and it has no empty placeholder columns.
                    rowInfo.Append(item.CustomerRef + separatorChar);
                    rowInfo.Append(item.PayerName + separatorChar);
                    rowInfo.Append(item.PayerAccount + separatorChar);
                    rowInfo.Append(item.PayeeName + separatorChar);
                    rowInfo.Append(item.PayeeAccount + separatorChar);
                    rowInfo.Append(item.PayeeOpenBank + separatorChar);

                    rowInfo.Append(item.PayAmount + separatorChar);
                    rowInfo.Append(item.PayProtecolNo + separatorChar);
                    // An empty business type still writes its separator, so the columns stay
                    // aligned. Otherwise the numeric value is left-padded to five digits, for
                    // example 12 becomes "00012". PadLeft never shortens a longer number.
                    if (item.BusinessType == BusinessType.Empty)
                        rowInfo.Append(separatorChar);
                    else
                        rowInfo.Append(((int)item.BusinessType).ToString().PadLeft(5,'0') + separatorChar);
                    rowInfo.Append(item.PayFeeNo + separatorChar);
                    rowInfo.Append(item.Addition + separatorChar);
                    // Here the date is written as stored, with any slashes kept, and a null date
                    // becomes an empty field.
                    rowInfo.Append(item.PayDatetime + separatorChar);
                }
                else if (aft == AppliableFunctionType.TransferOverBankOut)//如果是跨行
                {
                    // The cross-bank layout has 22 fields, the same count as the private and
                    // corporate layout. It leaves the payee address column empty.
                    rowInfo.Append(item.CustomerRef + separatorChar);
                    rowInfo.Append(string.Empty + separatorChar);
                    rowInfo.Append(string.Empty + separatorChar);

                    rowInfo.Append(item.PayerAccount + separatorChar);
                    rowInfo.Append(item.PayeeAccount + separatorChar);
                    
                    rowInfo.Append(string.Empty + separatorChar);
                    rowInfo.Append(string.Empty + separatorChar);
                    rowInfo.Append(item.PayeeOpenBank + separatorChar);
                    rowInfo.Append(item.PayeeName + separatorChar);
                    rowInfo.Append(string.Empty + separatorChar);

                    rowInfo.Append(string.Empty + separatorChar);

                    rowInfo.Append(item.PayAmount + separatorChar);
                    rowInfo.Append(item.PayFeeNo + separatorChar);
                    // Unlike the private and corporate branch, the date keeps any slashes it
                    // contains.
                    rowInfo.Append(item.PayDatetime + separatorChar);
                    rowInfo.Append(item.Addition + separatorChar);

                    rowInfo.Append(((int)item.TChanel) + separatorChar);
                    rowInfo.Append(item.Email + separatorChar);
                    rowInfo.Append(string.Empty + separatorChar);
                    rowInfo.Append(string.Empty + separatorChar);
                    // A literal 0 goes in the slot where the private and corporate branch writes
                    // the flipped bank type.
                    rowInfo.Append(0 + separatorChar);

                    rowInfo.Append(item.PayBankNo + separatorChar);
                    rowInfo.Append(string.Empty + separatorChar);
                }

                // The row is added whether or not a branch ran, so the output list always has as
                // many entries as dataList.
                lst.Add(rowInfo.ToString());
            }

            return lst;
        }

        /// <summary>
        /// 转账数据中所适用的功能类型写入模板的指定格式
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<ElecTicketRemit> dataList, string separatorChar)
        {
            // Produces rows only when aft is ElecTicketRemit. For any other function type the list
            // comes back empty, and dataList is never enumerated.
            List<string> lst = new List<string>();
            if (aft == AppliableFunctionType.ElecTicketRemit)//电票签发二进制格式模板
            {
                foreach (ElecTicketRemit item in dataList)
                {
                    StringBuilder rowInfo = new StringBuilder();
                    // An Empty ticket type gives a blank field. Any other value is written as its
                    // enum member name.
                    rowInfo.Append(((item.TicketType == ElecTicketType.Empty) ? string.Empty : item.TicketType.ToString()) + separatorChar);   
                    rowInfo.Append(item.Amount.ToString() + separatorChar);                                                     
                    rowInfo.Append(item.RemitDate + separatorChar);                                                             
                    rowInfo.Append(item.EndDate + separatorChar);                                                               
                    rowInfo.Append(item.RemitAccount + separatorChar);                                                          
                                                                                                                                
                    rowInfo.Append(item.ExchangeName + separatorChar);                                                          
                    rowInfo.Append(item.ExchangeAccount + separatorChar);                                                       
                    rowInfo.Append(item.ExchangeOpenBankName + separatorChar);                                                  
                    rowInfo.Append(item.ExchangeOpenBankNo + separatorChar);                                                    
                    rowInfo.Append(item.PayeeName + separatorChar);                                                             
                    rowInfo.Append(item.PayeeAccount + separatorChar);                                                          
                    rowInfo.Append(item.PayeeOpenBankName + separatorChar);
                    rowInfo.Append(item.PayeeOpenBankNo + separatorChar);

                    // Same rule as the ticket type: Empty gives a blank field, and any other value
                    // gives the enum member name.
                    rowInfo.Append(((item.CanChange == CanChangeType.Empty) ? string.Empty : item.CanChange.ToString()) + separatorChar);    
                    // Converting the boolean flags gives "1" for true and "0" for false, not
                    // "True" or "False".
                    rowInfo.Append(Convert.ToInt32(item.AutoTipExchange).ToString() + separatorChar);                                           
                    rowInfo.Append(Convert.ToInt32(item.AutoTipReceiveTicket).ToString() + separatorChar);                                       
                    rowInfo.Append(item.Note + separatorChar);

                    lst.Add(rowInfo.ToString());
                }
            }

            return lst;
        }

        /// <summary>
        /// 转账数据中所适用的功能类型写入模板的指定格式
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<ElecTicketAutoTipExchange> dataList, string separatorChar)
        {
            // Writes a nine-field row per item, but only for ElecTicketTipExchange. Any other
            // function type gives an empty list.
            List<string> lst = new List<string>();
            if (aft == AppliableFunctionType.ElecTicketTipExchange)//电票自动提示兑付二进制格式模板
            {
                foreach (ElecTicketAutoTipExchange item in dataList)
                {
                    StringBuilder rowInfo = new StringBuilder();
                    rowInfo.Append(item.RemitAccount + separatorChar);
                    rowInfo.Append(item.ElecTicketSerialNo + separatorChar);
                    rowInfo.Append(item.ExchangeName + separatorChar);
                    rowInfo.Append(item.ExchangeAccount + separatorChar);
                    rowInfo.Append(item.ExchangeOpenBankName + separatorChar);

                    rowInfo.Append(item.ExchangeOpenBankNo + separatorChar);
                    rowInfo.Append(item.BillSerialNo + separatorChar);
                    rowInfo.Append(item.ContractNo + separatorChar);
                    rowInfo.Append(item.Note + separatorChar);

                    lst.Add(rowInfo.ToString());
                }
            }

            return lst;
        }

        /// <summary>
        /// 转账数据中所适用的功能类型写入模板的指定格式
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<ElecTicketPayMoney> dataList, string separatorChar)
        {
            // Writes an 18-field row per item, but only for ElecTicketPayMoney. Any other function
            // type gives an empty list.
            List<string> lst = new List<string>();
            if (aft == AppliableFunctionType.ElecTicketPayMoney)//电票付款二进制格式模板
            {
                foreach (ElecTicketPayMoney item in dataList)
                {
                    StringBuilder rowInfo = new StringBuilder();
                    rowInfo.Append(item.RemitAccount + separatorChar);                                            
                    rowInfo.Append(item.ElecTicketSerialNo + separatorChar);                                      
                    // This fixed text is written in the third column of every row, whatever the
                    // item holds.
                    rowInfo.Append("RM00" + separatorChar);                                                             
                    // The protocol money type is written as its number, or as a blank field when
                    // it is Empty.
                    rowInfo.Append(((item.ProtocolMoneyType == ProtocolMoneyType.Empty) ? string.Empty : ((int)item.ProtocolMoneyType).ToString()) + separatorChar); 
                    rowInfo.Append(item.ProtocolMoneyPercent.ToString() + separatorChar);                        
                    // The clear type is written as its enum member name, unlike the protocol type
                    // just before it.
                    rowInfo.Append(item.ClearType.ToString() + separatorChar);                                   
                    // DateTime.Parse follows the current culture and throws FormatException on a
                    // non-empty string it cannot read. A null or empty date gives a blank field.
                    // The date is written with the invariant culture, so the slash is always a
                    // literal slash, and month and day are zero-padded to two digits.
                    rowInfo.Append((string.IsNullOrEmpty(item.PayMoneyDate) ? string.Empty : DateTime.Parse(item.PayMoneyDate).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture)) + separatorChar);  
                    // The percentage is written with its own ToString, the same way as
                    // ProtocolMoneyPercent above.
                    rowInfo.Append(item.PayMoneyPercent.ToString() + separatorChar);                              
                    rowInfo.Append(item.PayMoneyAccount + separatorChar);                                         
                    rowInfo.Append(item.PayMoneyOpenBankName + separatorChar);                                      
                    rowInfo.Append(item.PayMoneyOpenBankNo + separatorChar);                                      
                    rowInfo.Append(item.StickOnName + separatorChar);                                             
                    rowInfo.Append(item.StickOnAccount + separatorChar);                                           
                    rowInfo.Append(item.StickOnOpenBankName + separatorChar);                                     
                    rowInfo.Append(item.StickOnOpenBankNo + separatorChar);                                       
                    rowInfo.Append(item.BillSerialNo + separatorChar);                                            
                    rowInfo.Append(item.ContractNo + separatorChar); 
                    rowInfo.Append(item.Note + separatorChar);
                    lst.Add(rowInfo.ToString());
                }
            }

            return lst;
        }

        /// <summary>
        /// 转账数据中所适用的功能类型写入模板的指定格式
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<ElecTicketBackNote> dataList, string separatorChar)
        {
            // Writes a seven-field row per item, but only for ElecTicketBackNote. Any other
            // function type gives an empty list.
            List<string> lst = new List<string>();
            if (aft == AppliableFunctionType.ElecTicketBackNote)//电票背书二进制格式模板
            {
                foreach (ElecTicketBackNote item in dataList)
                {
                    StringBuilder rowInfo = new StringBuilder();
                    rowInfo.Append(item.RemitAccount + separatorChar);                                          
                    rowInfo.Append(item.ElecTicketSerialNo + separatorChar);                                    
                    rowInfo.Append(item.BackNotedName + separatorChar);                                         
                    rowInfo.Append(item.BackNotedAccount + separatorChar);                                      
                    rowInfo.Append(item.BackNotedOpenBankName + separatorChar);                                 
                    rowInfo.Append(item.BackNotedOpenBankNo + separatorChar);
                    rowInfo.Append(item.Note + separatorChar);
                    lst.Add(rowInfo.ToString());
                }
            }

            return lst;
        }

        /// <summary>
        /// 转账数据中所适用的功能类型写入模板的指定格式
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<ElecTicketPool> dataList, string separatorChar)
        {
            // Writes a 20-field row per item, but only for ElecTicketPool. Enum values are turned
            // into fixed numeric codes rather than written as numbers or names.
            List<string> lst = new List<string>();
            if (aft == AppliableFunctionType.ElecTicketPool)//供票源管理二进制格式模板
            {
                foreach (ElecTicketPool item in dataList)
                {
                    StringBuilder rowInfo = new StringBuilder();
                    rowInfo.Append(item.CustomerRef + separatorChar);
                    // AC02 is written as "03", and every other ticket type, Empty included, is
                    // written as "01".
                    rowInfo.Append((item.ElecTicketType == ElecTicketType.AC02 ? "03" : "01") + separatorChar);
                    // A bank type whose numeric value is 0 gives 1, and any other value gives 2.
                    rowInfo.Append((((int)item.BankType == 0) ? 1 : 2).ToString() + separatorChar);
                    rowInfo.Append(item.ElecTicketSerialNo + separatorChar);
                    // A null or empty amount gives a blank field. Otherwise the text is written
                    // unchanged, commas included.
                    rowInfo.Append((string.IsNullOrEmpty(item.Amount) ? string.Empty : item.Amount) + separatorChar);

                    // The integer dates are formatted through the shared DataConvertHelper
                    // instance. The remit, end and exchange dates all go through the same call.
                    rowInfo.Append(DataConvertHelper.Instance.FormatDateTimeFromInt(item.RemitDate) + separatorChar);
                    rowInfo.Append(DataConvertHelper.Instance.FormatDateTimeFromInt(item.EndDate) + separatorChar);
                    rowInfo.Append(item.RemitName + separatorChar);
                    rowInfo.Append(item.RemitAccount + separatorChar);
                    rowInfo.Append(item.ExchangeName + separatorChar);

                    rowInfo.Append(item.ExchangeAccount + separatorChar);
                    rowInfo.Append(item.ExchangeBankNo + separatorChar);
                    rowInfo.Append(DataConvertHelper.Instance.FormatDateTimeFromInt(item.ExchangeDate) + separatorChar);
                    rowInfo.Append(item.PayeeName + separatorChar);
                    rowInfo.Append(item.PayeeAccount + separatorChar);

                    rowInfo.Append(item.PayeeOpenBankName + separatorChar);
                    rowInfo.Append(item.PayeeOpenBankNo + separatorChar);
                    rowInfo.Append(item.PreBackNotedPerson + separatorChar);
                    // AutoTip gives 2, and every other end-date operation gives 1.
                    rowInfo.Append(((item.EndDateOperate == EndDateOperateType.AutoTip) ? 2 : 1).ToString() + separatorChar);
                    // InPool2Mortgage gives 4, and every other business type gives 6.
                    rowInfo.Append(((item.BusinessType == ElecTicketPoolBusinessType.InPool2Mortgage) ? 4 : 6).ToString() + separatorChar);

                    lst.Add(rowInfo.ToString());
                }
            }

            return lst;
        }

        /// <summary>
        /// 转账数据中所适用的功能类型写入模板的指定格式
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<TransferGlobal> dataList, string separatorChar)
        {
            // Builds one row per TransferGlobal. As with TransferAccount, a function type other
            // than the two handled ones still adds an empty string for each item.
            List<string> lst = new List<string>();

            foreach (TransferGlobal item in dataList)
            {
                StringBuilder rowInfo = new StringBuilder();
                // The cross-border and foreign-currency layouts share most columns. Several ifs
                // below add, drop or re-encode single fields, so the two layouts differ in both
                // length and encoding.
                if (aft == AppliableFunctionType.TransferOverCountry || aft == AppliableFunctionType.TransferForeignMoney)
                {
                    rowInfo.Append(item.CustomerRef + separatorChar);
                    rowInfo.Append(item.PayDate + separatorChar);
                    // A literal "0" fills the third column of every row.
                    rowInfo.Append("0" + separatorChar);
                    // The send priority is written as its enum number.
                    rowInfo.Append(((int)item.SendPriority) + separatorChar);
                    // CashType.Empty leaves the currency blank; otherwise the enum member name is
                    // written.
                    rowInfo.Append(((item.PaymentCashType != CashType.Empty) ? item.PaymentCashType.ToString() : string.Empty) + separatorChar);

                    // Thousands separators are stripped, so "1,234.50" becomes "1234.50". The
                    // amount strings are used without a null check before Replace.
                    rowInfo.Append(item.RemitAmountString.Replace(",","") + separatorChar);
                    rowInfo.Append(item.SpotAccount + separatorChar);
                    rowInfo.Append(item.SpotAmountString.Replace(",", "") + separatorChar);
                    rowInfo.Append(item.PurchaseAccount + separatorChar);
                    rowInfo.Append(item.PurchaseAmountString.Replace(",", "") + separatorChar);

                    rowInfo.Append(item.OtherAccount + separatorChar);
                    rowInfo.Append(item.OtherAmountString.Replace(",", "") + separatorChar);
                    rowInfo.Append(item.PayFeeAccount + separatorChar);
                    rowInfo.Append(item.RemitName + separatorChar);
                    rowInfo.Append(item.RemitAddress + separatorChar);

                    rowInfo.Append(item.OrgCode + separatorChar);
                    rowInfo.Append(item.CorrespondentBankName + separatorChar);
                    rowInfo.Append(item.CorrespondentBankAddress + separatorChar);
                    // The cross-border layout writes only the payee bank name here. The
                    // foreign-currency layout first writes the flipped bank type, giving it one
                    // more column at this point.
                    if (aft == AppliableFunctionType.TransferOverCountry)
                    {
                        rowInfo.Append(item.PayeeOpenBankName + separatorChar);
                    }
                    else if (aft == AppliableFunctionType.TransferForeignMoney)
                    {
                        // The flip works as at the TransferAccount bank type: 0 becomes 1 and 1
                        // becomes 0.
                        rowInfo.Append(((int)item.PayeeOpenBankType + 1) % 2 + separatorChar);
                        rowInfo.Append(item.PayeeOpenBankName + separatorChar);
                    }
                    rowInfo.Append(item.PayeeOpenBankAddress + separatorChar);
                    rowInfo.Append(item.PayeeAccountInCorrespondentBank + separatorChar);
                    rowInfo.Append(item.PayeeName + separatorChar);
                    rowInfo.Append(item.PayeeAddress + separatorChar);
                    rowInfo.Append(item.PayeeAccount + separatorChar);

                    rowInfo.Append(item.RemitNote + separatorChar);
                    // For foreign currency the fee-bearing type is written as its member name. For
                    // cross-border it is written as its number.
                    if (aft == AppliableFunctionType.TransferForeignMoney)
                    {
                        rowInfo.Append(item.AssumeFeeType.ToString() + separatorChar);
                    }
                    else if (aft == AppliableFunctionType.TransferOverCountry)
                    {
                        rowInfo.Append(((int)item.AssumeFeeType) + separatorChar);
                    }
                    rowInfo.Append(item.PayeeCodeofCountry + separatorChar);
                    rowInfo.Append(item.PayeeNameofCountry + separatorChar);
                    // Same split for the fee type: the member name for foreign currency and the
                    // number for cross-border.
                    if (aft == AppliableFunctionType.TransferForeignMoney)
                    {
                        rowInfo.Append(item.PayFeeType.ToString() + separatorChar);
                    }
                    else if (aft == AppliableFunctionType.TransferOverCountry)
                    {
                        rowInfo.Append(((int)item.PayFeeType) + separatorChar);
                    }
                    
                    // Only the foreign-currency layout has a payment property column.
                    if (aft == AppliableFunctionType.TransferForeignMoney)
                        rowInfo.Append(((int)item.PaymentPropertyType) + separatorChar);
                    rowInfo.Append(item.DealSerialNoF + separatorChar);
                    rowInfo.Append(item.AmountFString.Replace(",", "") + separatorChar);
                    // Only the cross-border layout carries a note after each deal serial number
                    // and amount pair. This applies to both the first pair here and the second
                    // pair below.
                    if (aft == AppliableFunctionType.TransferOverCountry)
                        rowInfo.Append(item.DealNoteF + separatorChar);
                    
                    rowInfo.Append(item.DealSerialNoS + separatorChar);
                    rowInfo.Append(item.AmountSString.Replace(",", "") + separatorChar);
                    if (aft == AppliableFunctionType.TransferOverCountry)
                        rowInfo.Append(item.DealNoteS + separatorChar);
                    
                    // The offline flag is "Y" or "N" for foreign currency, and 1 or 0 for
                    // cross-border.
                    if (aft == AppliableFunctionType.TransferForeignMoney)
                        rowInfo.Append((item.IsPayOffLine ? "Y" : "N") + separatorChar);
                    else if (aft == AppliableFunctionType.TransferOverCountry)
                        rowInfo.Append(System.Convert.ToInt16(item.IsPayOffLine) + separatorChar);
                    rowInfo.Append(item.ContactNo + separatorChar);
                    rowInfo.Append(item.BillSerialNo + separatorChar);
                    rowInfo.Append(item.BatchNoOrTNoOrSerialNo + separatorChar);
                    rowInfo.Append(item.ProposerName + separatorChar);
                    rowInfo.Append(item.Telephone + separatorChar);

                    // This is a bit-flag test. It passes only when every bit of v405 is set in
                    // CurrentVersion. Even then, only cross-border rows gain the two SWIFT code
                    // columns.
                    if ((SysCoach.SystemSettings.Instance.CurrentVersion & VersionType.v405) == VersionType.v405)
                    {
                        if (aft == AppliableFunctionType.TransferOverCountry)
                        {
                            rowInfo.Append(item.CorrespondentBankSwiftCode + separatorChar);
                            rowInfo.Append(item.PayeeOpenBankSwiftCode + separatorChar);
                        }
                    }
                }


                // The row is added whether or not the layout branch ran.
                lst.Add(rowInfo.ToString());
            }

            return lst;
        }

        /// <summary>
        /// 转账数据中所适用的功能类型写入模板的指定格式
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<UnitivePaymentRMB> dataList, string separatorChar)
        {
            // Writes a 17-field row for each item, whatever the function type is.
            List<string> lst = new List<string>();

            foreach (UnitivePaymentRMB item in dataList)
            {
                StringBuilder rowInfo = new StringBuilder();
                rowInfo.Append(item.PayerAccount + separatorChar);
                rowInfo.Append(item.PayerName + separatorChar);
                rowInfo.Append(item.PayeeAccount + separatorChar);
                rowInfo.Append(item.PayeeName + separatorChar);
                // Parity flip again: a bank type of 0 becomes 1, 1 becomes 0.
                rowInfo.Append((((int)item.BankType + 1) % 2) + separatorChar);
                rowInfo.Append(item.PayeeCNAPS + separatorChar);
                rowInfo.Append(item.PayeeOpenBankName + separatorChar);
                rowInfo.Append(item.NominalPayerAccount + separatorChar);
                rowInfo.Append(item.NominalPayerName + separatorChar);
                // A null or empty amount gives a blank field. Otherwise commas are removed, so
                // "10,000" becomes "10000".
                rowInfo.Append((string.IsNullOrEmpty(item.Amount) ? string.Empty : item.Amount.Replace(",", "")) + separatorChar);
                rowInfo.Append(item.Purpose + separatorChar);
                rowInfo.Append(((int)item.UnitivePaymentType).ToString() + separatorChar);
                // The order pay date is written as stored, with no reformatting.
                rowInfo.Append(item.OrderPayDateTime + separatorChar);
                rowInfo.Append(item.CustomerBusinissNo + separatorChar);
                rowInfo.Append(((int)item.TransferChanelType).ToString() + separatorChar);
                // The flag is written inverted: true gives 0 and false gives 1.
                rowInfo.Append((item.IsTipPayee ? 0 : 1) + separatorChar);
                rowInfo.Append(item.TipPayeePhone + separatorChar);             

                lst.Add(rowInfo.ToString());
            }

            return lst;
        }

        /// <summary>
        /// 转账数据中所适用的功能类型写入模板的指定格式
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<SpplyFinancingApply> dataList, string separatorChar)
        {
            // Builds one multi-line block per item, but only for ApplyofFranchiserFinancing. Any
            // other function type gives an empty list. Each value sits on its own line, joined by
            // Environment.NewLine rather than the separator.
            List<string> lst = new List<string>();
            if (aft == AppliableFunctionType.ApplyofFranchiserFinancing)
            {
                foreach (SpplyFinancingApply item in dataList)
                {
                    StringBuilder rowInfo = new StringBuilder();
                    // Each block opens with this fixed line.
                    rowInfo.Append("BOT" + Environment.NewLine);
                    // Each text, date or code value below is preceded by a "1,0" line.
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.ContractOrOrderNo + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(DataConvertHelper.Instance.FormatDateTimeFromInt(item.OrderDate) + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    // The currency is written as its enum number, left-padded to three digits, so
                    // 1 becomes "001".
                    rowInfo.Append(((int)item.ContractOrOrderCashType).ToString().PadLeft(3, '0') + Environment.NewLine);
                    // Numeric amounts use a "0," prefix on the same line and are followed by a "V"
                    // line. For example, an amount of 1500 gives "0,1500" and then "V".
                    rowInfo.Append(string.Format("0,{0}", item.ContractOrOrderAmount) + Environment.NewLine);
                    rowInfo.Append("V" + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(DataConvertHelper.Instance.FormatDateTimeFromInt(item.DeliveryDate) + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(((int)item.SettlementType).ToString() + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.TaxInvoiceNo + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.ReceiptNo + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.RiskTakingLetterNo + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.GoodsDesc + Environment.NewLine);
                    rowInfo.Append(string.Format("0,{0}", item.ApplyAmount) + Environment.NewLine);
                    rowInfo.Append("V" + Environment.NewLine);
                    rowInfo.Append(string.Format("0,{0}", item.ApplyDays) + Environment.NewLine);
                    rowInfo.Append("V" + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.AgreementNo + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    // A floating type whose number is 0 gives an empty line. Otherwise its number
                    // is written.
                    rowInfo.Append(((int)item.InterestFloatType == 0 ? string.Empty : ((int)item.InterestFloatType).ToString()) + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.InterestFloatingPercent + Environment.NewLine);
                    // The closing marker has no newline after it, so the block does not end with a
                    // line break.
                    rowInfo.Append("-1,0");
                    lst.Add(rowInfo.ToString());
                }
            }

            return lst;
        }

        /// <summary>
        /// 转账数据中所适用的功能类型写入模板的指定格式
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<SpplyFinancingOrder> dataList, string separatorChar)
        {
            // Builds one multi-line block per order. A function type other than the four handled
            // ones adds an empty string.
            List<string> lst = new List<string>();

            foreach (SpplyFinancingOrder item in dataList)
            {
                StringBuilder rowInfo = new StringBuilder();
                // The purchaser and seller layouts differ only in their middle values. The
                // purchaser writes the ERP code and apply number, and the seller writes the
                // customer name.
                if (aft == AppliableFunctionType.PurchaserOrder)
                {
                    rowInfo.Append("BOT" + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.OrderNo + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    // The currency code is left-padded to three digits, as in the financing
                    // application block.
                    rowInfo.Append(((int)item.CashType).ToString().PadLeft(3, '0') + Environment.NewLine);
                    rowInfo.Append(string.Format("0,{0}", item.Amount) + Environment.NewLine);
                    rowInfo.Append("V" + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.ERPCode + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.CustomerApplyNo + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(DataConvertHelper.Instance.FormatDateTimeFromInt(item.PayDate) + Environment.NewLine);
                    rowInfo.Append("-1,0");
                }
                else if (aft == AppliableFunctionType.SellerOrder)
                {
                    rowInfo.Append("BOT" + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.OrderNo + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(((int)item.CashType).ToString().PadLeft(3, '0') + Environment.NewLine);
                    rowInfo.Append(string.Format("0,{0}", item.Amount) + Environment.NewLine);
                    rowInfo.Append("V" + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.CustomerName + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(DataConvertHelper.Instance.FormatDateTimeFromInt(item.PayDate) + Environment.NewLine);
                    rowInfo.Append("-1,0");
                }
                else if (aft == AppliableFunctionType.PurchaserOrderMgr || aft == AppliableFunctionType.SellerOrderMgr)
                {
                    // Both management layouts write only the order number and amount between the
                    // opening and closing markers.
                    rowInfo.Append("BOT" + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.OrderNo + Environment.NewLine);
                    rowInfo.Append(string.Format("0,{0}", item.Amount) + Environment.NewLine);
                    rowInfo.Append("V" + Environment.NewLine);
                    rowInfo.Append("-1,0");
                }
                // The block is added even when no branch ran.
                lst.Add(rowInfo.ToString());
            }

            return lst;
        }

        /// <summary>
        /// 转账数据中所适用的功能类型写入模板的指定格式
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<SpplyFinancingBill> dataList, string separatorChar)
        {
            // Builds one multi-line block per bill for either receivable-bill function type. Any
            // other function type adds an empty string for each item.
            List<string> lst = new List<string>();

            foreach (SpplyFinancingBill item in dataList)
            {
                StringBuilder rowInfo = new StringBuilder();
                if (aft == AppliableFunctionType.BillofDebtReceivablePurchaser
                    || aft == AppliableFunctionType.BillofDebtReceivableSeller)
                {
                    rowInfo.Append("BOT" + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.BillSerialNo + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.ContractNo + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.CustomerNo + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(item.CustomerName + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(((int)item.CashType).ToString().PadLeft(3, '0') + Environment.NewLine);
                    rowInfo.Append(string.Format("0,{0}", item.Amount) + Environment.NewLine);
                    rowInfo.Append("V" + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    // The bill, start and end dates are formatted through the same integer-date
                    // helper.
                    rowInfo.Append(DataConvertHelper.Instance.FormatDateTimeFromInt(item.BillDate) + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(DataConvertHelper.Instance.FormatDateTimeFromInt(item.StartDate) + Environment.NewLine);
                    rowInfo.Append("1,0" + Environment.NewLine);
                    rowInfo.Append(DataConvertHelper.Instance.FormatDateTimeFromInt(item.EndDate) + Environment.NewLine);
                    rowInfo.Append("-1,0");
                }
                
                // The block is added whether or not the branch ran, so the output count matches
                // dataList.
                lst.Add(rowInfo.ToString());
            }

            return lst;
        }
    }
}
