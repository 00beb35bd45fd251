/*
 * Turns rows of text cells read from a batch import file into typed business objects: cross-bank
 * transfers, electronic-ticket remittances, endorsements, prompt-payment requests and payment
 * confirmations. Each of the five private matchers takes the function type and the rows, then
 * reads two sources: the user's field mappings from SystemSettings and the ordered mapping
 * relation from SystemInit. It walks both in step, position by position. A mapping entry with an
 * empty value is skipped without consuming a cell, so a row holds one cell per non-empty mapping,
 * in mapping order. At each position the relation key is compared with localized label strings
 * from MultiLanguageConvertHelper to choose the property that gets the cell, and DataConvertHelper
 * converts numbers, dates and coded values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using System.Windows.Forms;
using QUARANIA.ConvertHelper;
using QUARANIA.SysCoach;

namespace QUARANIA.MatchFile
{
    public partial class MatchFileDataHelper//匹配文件数据
    {
        /// <summary>
        /// 匹配异地汇款数据
        /// </summary>
        /// <param name="fields"></param>
        /// <returns></returns>
        private List<TransferAccount> MatchOverBankTransfers(AppliableFunctionType aft,List<List<string>> fields)
        {
            // Builds one TransferAccount per row, so the result has exactly as many entries as
            // fields has rows, and an empty fields list gives an empty result.
            List<TransferAccount> transfers = new List<TransferAccount>();
            // The user's field mappings for this function; below, only whether each value is empty
            // is used, deciding whether the file carries a column for that key.
            Dictionary<string, string> t_settings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            // The settings keys are copied into a list so the per-row loop walks them in one fixed
            // enumeration order, the same for every row.
            List<string> keys = new List<string>();
            keys.AddRange(t_settings.Keys);
            //顺序
            MappingsRelationSettings relations = SystemInit.Instance.GetMappingRelation(aft);
            // Relation keys are copied to an array so they can be indexed by position; r_keys[i],
            // not key, is what gets matched against the labels, so this array must line up with
            // keys position by position and hold at least keys.Count entries, or r_keys[i] throws
            // IndexOutOfRangeException.
            string[] r_keys = new string[relations.FieldsMappings.Count];
            relations.FieldsMappings.Keys.CopyTo(r_keys, 0);
            TransferAccount t = null;
            foreach (List<string> list in fields)
            {
                // i is the position in keys and r_keys, j the next unread cell of the current row;
                // j trails i by the number of empty mappings passed so far. Example: A mapped, B
                // empty, C mapped, row ["100","X"]: A reads list[0], B only moves i to 2, C reads
                // list[1].
                int i = 0;
                int j = 0;
                // A fresh object for each row, so any property not matched in this row keeps its
                // default rather than a value left from the previous row.
                t = new TransferAccount();
                foreach (string key in keys)
                {
                    if (!(i < keys.Count))
                    {
                        break;
                    }
                    // An empty mapping value means the file has no column for this key: advance i
                    // but not j, so the next mapped key still reads the current cell.
                    if (string.IsNullOrEmpty(t_settings[key].ToString()))
                    {
                        i++;
                        continue;
                    }
                    // Only the two cross-bank directions have branches; for any other aft nothing
                    // is assigned, yet i and j still advance and a default TransferAccount is
                    // still added for the row.
                    if (aft == AppliableFunctionType.TransferOverBankIn)
                    {
                        // Amount is the one field here that is guarded against an empty cell; an
                        // empty amount leaves PayAmount at its default instead of handing empty
                        // text to FormatNum.
                        if (MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_Amount.Equals(r_keys[i]))
                        {
                            if(!string.IsNullOrEmpty(list[j]))
                            t.PayAmount = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayProtecolNo.Equals(r_keys[i]))
                        {
                            // Each row needs at least one cell per non-empty mapping; with a
                            // shorter row, list[j] throws ArgumentOutOfRangeException here or in
                            // whichever branch first reads past the end.
                            t.PayProtecolNo = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_BusinessType.Equals(r_keys[i]))
                        {
                            t.BusinessType = DataConvertHelper.Instance.GetBusinessType(list[j].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayerName.Equals(r_keys[i]))
                        {
                            // For inbound transfers the payer name, payer account and payer bank
                            // columns are stored in PayeeName, PayeeAccount and PayeeOpenBank,
                            // while the payee account column is stored in PayerAccount.
                            t.PayeeName = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayerAccount.Equals(r_keys[i]))
                        {
                            t.PayeeAccount = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayerBankName.Equals(r_keys[i]))
                        {
                            t.PayeeOpenBank = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayeeAccount.Equals(r_keys[i]))
                        {
                            t.PayerAccount = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_CutomerRef.Equals(r_keys[i]))
                        {
                            t.CustomerRef = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_Addtion.Equals(r_keys[i]))
                        {
                            t.Addition = list[j].ToString();
                        }
                    }
                    else if (aft == AppliableFunctionType.TransferOverBankOut)
                    {
                        // The outbound amount gets the same empty-cell guard as the inbound one;
                        // every other outbound field is assigned even when its cell is empty.
                        if (MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_Amount.Equals(r_keys[i]))
                        {
                            if (!string.IsNullOrEmpty(list[j]))
                            t.PayAmount = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayeeName.Equals(r_keys[i]))
                        {
                            t.PayeeName = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayeeAccount.Equals(r_keys[i]))
                        {
                            t.PayeeAccount = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayeeBankName.Equals(r_keys[i]))
                        {
                            t.PayeeOpenBank = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayeeClearBankNo.Equals(r_keys[i]))
                        {
                            // The payee clearing bank number column goes through FormatNum and is
                            // stored in PayBankNo.
                            t.PayBankNo = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayerAccount.Equals(r_keys[i]))
                        {
                            t.PayerAccount = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_CutomerRef.Equals(r_keys[i]))
                        {
                            t.CustomerRef = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayFeeAccount.Equals(r_keys[i]))
                        {
                            // The fee account column, also passed through FormatNum, lands in
                            // PayFeeNo.
                            t.PayFeeNo = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_Addtion.Equals(r_keys[i]))
                        {
                            t.Addition = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_Email.Equals(r_keys[i]))
                        {
                            t.Email = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_OperateOrder.Equals(r_keys[i]))
                        {
                            // The operate-order column is decoded by GetTransferChanelType into
                            // the channel kept in TChanel.
                            t.TChanel = DataConvertHelper.Instance.GetTransferChanelType(list[j].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayDate.Equals(r_keys[i]))
                        {
                            // The pay date cell text is handed to FormatDateTimeFromInt, which
                            // produces the value stored in PayDatetime.
                            t.PayDatetime = DataConvertHelper.Instance.FormatDateTimeFromInt(list[j].ToString());
                        }
                    }


                    // Reached only for mapped keys, so each one consumes exactly one cell; a
                    // mapped key whose relation label matches no branch still moves j on and its
                    // cell is dropped.
                    i++;
                    j++;
                }

                // Added whether or not any branch matched, which keeps the output count equal to
                // the input row count.
                transfers.Add(t);
            }

            return transfers;
        }

        /// <summary>
        /// 匹配电子汇票代付数据
        /// </summary>
        /// <param name="aft"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        private List<ElecTicketRemit> MatchElecTicketRemits(AppliableFunctionType aft, List<List<string>> fields)
        {
            // Same position-walking scheme as the transfer matcher, filling ElecTicketRemit
            // objects; cells are read only when aft is ElecTicketRemit.
            List<ElecTicketRemit> elecTicketRemits = new List<ElecTicketRemit>();
            Dictionary<string, string> t_settings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> keys = new List<string>();
            keys.AddRange(t_settings.Keys);
            //顺序
            MappingsRelationSettings relations = SystemInit.Instance.GetMappingRelation(aft);
            string[] r_keys = new string[relations.FieldsMappings.Count];
            // As above, the relation keys at position i decide each field, so their order has to
            // match the settings key order.
            relations.FieldsMappings.Keys.CopyTo(r_keys, 0);
            ElecTicketRemit tRemit = null;
            foreach (List<string> list in fields)
            {
                // Reset for every row: i walks the mapping positions from the start, and j walks
                // the row's cells from the first one.
                int i = 0;
                int j = 0;
                tRemit = new ElecTicketRemit();
                foreach (string key in keys)
                {
                    if (!(i < keys.Count))
                    {
                        break;
                    }
                    // Empty mapping: move to the next key without consuming a cell of this row.
                    if (string.IsNullOrEmpty(t_settings[key].ToString()))
                    {
                        i++;
                        continue;
                    }

                    // With any other aft every remit stays at its defaults, but one is still
                    // produced per row.
                    if (aft == AppliableFunctionType.ElecTicketRemit)
                    {
                        if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_Amount.Equals(r_keys[i]))
                        {
                            // Only the amount skips an empty cell; an empty amount leaves Amount
                            // at its default.
                            if (!string.IsNullOrEmpty(list[j]))
                            tRemit.Amount = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_CanAutoTipExchange.Equals(r_keys[i]))
                        {
                            // The auto-exchange, auto-receive and can-change flags are each
                            // decoded from the cell text by their own DataConvertHelper method.
                            tRemit.AutoTipExchange = DataConvertHelper.Instance.GetAutoTipExchange(list[j].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_CanAutoReceiveTicket.Equals(r_keys[i]))
                        {
                            tRemit.AutoTipReceiveTicket = DataConvertHelper.Instance.GetAutoReceiveTicket(list[j].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_CanChange.Equals(r_keys[i]))
                        {
                            tRemit.CanChange = DataConvertHelper.Instance.GetCanChangeType(list[j].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_EndDate.Equals(r_keys[i]))
                        {
                            // The end date and the remit date are both built from the cell text by
                            // FormatDateTimeFromInt.
                            tRemit.EndDate = DataConvertHelper.Instance.FormatDateTimeFromInt(list[j].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_ExchangeAccount.Equals(r_keys[i]))
                        {
                            tRemit.ExchangeAccount =list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_ExchangeName.Equals(r_keys[i]))
                        {
                            tRemit.ExchangeName = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_ExchangeOpenBankName.Equals(r_keys[i]))
                        {
                            tRemit.ExchangeOpenBankName = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_ExchangeOpenBankNo.Equals(r_keys[i]))
                        {
                            // Both open-bank numbers in this method pass through FormatNum, while
                            // the bank names are kept as raw text.
                            tRemit.ExchangeOpenBankNo = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_Note.Equals(r_keys[i]))
                        {
                            tRemit.Note = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_PayeeAccount.Equals(r_keys[i]))
                        {
                            tRemit.PayeeAccount = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_PayeeName.Equals(r_keys[i]))
                        {
                            tRemit.PayeeName = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_PayeeOpenBankName.Equals(r_keys[i]))
                        {
                            tRemit.PayeeOpenBankName = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_PayeeOpenBankNo.Equals(r_keys[i]))
                        {
                            tRemit.PayeeOpenBankNo = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_RemitAccount.Equals(r_keys[i]))
                        {
                            tRemit.RemitAccount = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_RemitDate.Equals(r_keys[i]))
                        {
                            tRemit.RemitDate =DataConvertHelper.Instance.FormatDateTimeFromInt(list[j].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_TicketType.Equals(r_keys[i]))
                        {
                            // GetElecTicketType is the only converter in this file that is passed
                            // aft along with the cell text.
                            tRemit.TicketType = DataConvertHelper.Instance.GetElecTicketType(list[j].ToString(),aft);
                        }
                    }


                    // Advanced together once a mapped key has been handled, matched or not.
                    i++;
                    j++;
                }

                // One remit per input row, in input order.
                elecTicketRemits.Add(tRemit);
            }

            return elecTicketRemits;
        }

        /// <summary>
        /// 匹配电子汇票背书数据
        /// </summary>
        /// <param name="aft"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        private List<ElecTicketBackNote> MatchElecTicketBackNotes(AppliableFunctionType aft, List<List<string>> fields)
        {
            // Endorsement rows follow the same walk, acting only for ElecTicketBackNote; every
            // field except RemitAccount is copied as raw cell text, and no cell is checked for
            // being empty.
            List<ElecTicketBackNote> elecTicketBackNotes = new List<ElecTicketBackNote>();
            Dictionary<string, string> t_settings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> keys = new List<string>();
            keys.AddRange(t_settings.Keys);
            //顺序
            MappingsRelationSettings relations = SystemInit.Instance.GetMappingRelation(aft);
            string[] r_keys = new string[relations.FieldsMappings.Count];
            relations.FieldsMappings.Keys.CopyTo(r_keys, 0);
            ElecTicketBackNote tBackNote = null;
            foreach (List<string> list in fields)
            {
                int i = 0;
                int j = 0;
                tBackNote = new ElecTicketBackNote();
                foreach (string key in keys)
                {
                    if (!(i < keys.Count))
                    {
                        break;
                    }
                    // An empty mapping means no column in the file, so the cell index stays where
                    // it is.
                    if (string.IsNullOrEmpty(t_settings[key].ToString()))
                    {
                        i++;
                        continue;
                    }

                    // Any other aft produces default-valued endorsements, one per row.
                    if (aft == AppliableFunctionType.ElecTicketBackNote)
                    {
                        if (MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_BackNotedAccount.Equals(r_keys[i]))
                        {
                            tBackNote.BackNotedAccount = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_BackNotedName.Equals(r_keys[i]))
                        {
                            tBackNote.BackNotedName = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_BackNotedOpenBankName.Equals(r_keys[i]))
                        {
                            tBackNote.BackNotedOpenBankName = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_BackNotedOpenBankNo.Equals(r_keys[i]))
                        {
                            tBackNote.BackNotedOpenBankNo =list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_TicketSerialNo.Equals(r_keys[i]))
                        {
                            tBackNote.ElecTicketSerialNo = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_Note.Equals(r_keys[i]))
                        {
                            tBackNote.Note = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_Account.Equals(r_keys[i]))
                        {
                            // The Account label fills RemitAccount, and it is the only endorsement
                            // field passed through FormatNum.
                            tBackNote.RemitAccount = DataConvertHelper.Instance.FormatNum(list[j]);
                        }
                    }


                    // One cell consumed per mapped key.
                    i++;
                    j++;
                }

                // Added for every row, so the count matches the input.
                elecTicketBackNotes.Add(tBackNote);
            }

            return elecTicketBackNotes;
        }

        /// <summary>
        /// 匹配电子汇票自动提示兑付
        /// </summary>
        /// <param name="aft"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        private List<ElecTicketAutoTipExchange> MatchElecTicketAutoTipExchanges(AppliableFunctionType aft, List<List<string>> fields)
        {
            // Prompt-payment rows follow the same walk for ElecTicketTipExchange; every matched
            // field, including the Account label stored in RemitAccount, is copied as raw cell
            // text with no conversion.
            List<ElecTicketAutoTipExchange> elecTicketAutoTipExchange = new List<ElecTicketAutoTipExchange>();
            Dictionary<string, string> t_settings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> keys = new List<string>();
            keys.AddRange(t_settings.Keys);
            //顺序
            MappingsRelationSettings relations = SystemInit.Instance.GetMappingRelation(aft);
            string[] r_keys = new string[relations.FieldsMappings.Count];
            relations.FieldsMappings.Keys.CopyTo(r_keys, 0);
            ElecTicketAutoTipExchange tTipExchange = null;
            foreach (List<string> list in fields)
            {
                int i = 0;
                int j = 0;
                tTipExchange = new ElecTicketAutoTipExchange();
                foreach (string key in keys)
                {
                    if (!(i < keys.Count))
                    {
                        break;
                    }
                    // Empty mapping: skip the key and keep the same cell for the next mapped key.
                    if (string.IsNullOrEmpty(t_settings[key].ToString()))
                    {
                        i++;
                        continue;
                    }

                    // Outside ElecTicketTipExchange nothing is assigned, but an object is still
                    // added for the row.
                    if (aft == AppliableFunctionType.ElecTicketTipExchange)
                    {
                        if (MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_BillSerialNo.Equals(r_keys[i]))
                        {
                            tTipExchange.BillSerialNo = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ContactNo.Equals(r_keys[i]))
                        {
                            // The ContactNo label is stored in the ContractNo property.
                            tTipExchange.ContractNo = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_TicketSerialNo.Equals(r_keys[i]))
                        {
                            tTipExchange.ElecTicketSerialNo = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ExchangeAccount.Equals(r_keys[i]))
                        {
                            tTipExchange.ExchangeAccount = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ExchangeName.Equals(r_keys[i]))
                        {
                            tTipExchange.ExchangeName = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ExchangeOpenBankName.Equals(r_keys[i]))
                        {
                            tTipExchange.ExchangeOpenBankName = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ExchangeOpenBankNo.Equals(r_keys[i]))
                        {
                            tTipExchange.ExchangeOpenBankNo = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_Note.Equals(r_keys[i]))
                        {
                            tTipExchange.Note = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_Account.Equals(r_keys[i]))
                        {
                            tTipExchange.RemitAccount = list[j].ToString();
                        }

                    }
                    


                    // Reached only for mapped keys, so every mapped key uses up one cell whether
                    // or not a label matched.
                    i++;
                    j++;
                }

                // One object per input row, in order.
                elecTicketAutoTipExchange.Add(tTipExchange);
            }

            return elecTicketAutoTipExchange;
        }

        /// <summary>
        /// 匹配电子汇票付款确认
        /// </summary>
        /// <param name="aft"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        private List<ElecTicketPayMoney> MatchElecTicketPayMoneys(AppliableFunctionType aft, List<List<string>> fields)
        {
            // Payment-confirmation rows follow the same walk for ElecTicketPayMoney, with the most
            // conversions in this file: clear type, protocol money type, pay date and two
            // percentages parsed to double.
            List<ElecTicketPayMoney> elecTicketPayMoney = new List<ElecTicketPayMoney>();
            Dictionary<string, string> t_settings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> keys = new List<string>();
            keys.AddRange(t_settings.Keys);
            //顺序
            MappingsRelationSettings relations = SystemInit.Instance.GetMappingRelation(aft);
            string[] r_keys = new string[relations.FieldsMappings.Count];
            relations.FieldsMappings.Keys.CopyTo(r_keys, 0);
            ElecTicketPayMoney tPayMoney = null;
            foreach (List<string> list in fields)
            {
                int i = 0;
                int j = 0;
                tPayMoney = new ElecTicketPayMoney();
                // Defaults the pay-money type to the localized buyout label before any cell is
                // read, so rows whose file has no pay-money-type column still carry that value.
                tPayMoney.PayMoneyType = MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_Buyout;
                foreach (string key in keys)
                {
                    if (!(i < keys.Count))
                    {
                        break;
                    }
                    // Empty mapping: advance i only, so the cell stays available to the next
                    // mapped key.
                    if (string.IsNullOrEmpty(t_settings[key].ToString()))
                    {
                        i++;
                        continue;
                    }

                    // Any other aft leaves each object with just the buyout default set above.
                    if (aft == AppliableFunctionType.ElecTicketPayMoney)
                    {
                        if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_BillSerialNo.Equals(r_keys[i]))
                        {
                            tPayMoney.BillSerialNo = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_ClearType.Equals(r_keys[i]))
                        {
                            // GetClearType decodes the clearing type from the cell text.
                            tPayMoney.ClearType = DataConvertHelper.Instance.GetClearType(list[j].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_ContactNo.Equals(r_keys[i]))
                        {
                            tPayMoney.ContractNo = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_TicketSerialNo.Equals(r_keys[i]))
                        {
                            tPayMoney.ElecTicketSerialNo = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_IsContainMoney.Equals(r_keys[i]))
                        {
                            // The IsContainMoney column decides ProtocolMoneyType via
                            // GetProtocolMoneyType.
                            tPayMoney.ProtocolMoneyType = DataConvertHelper.Instance.GetProtocolMoneyType(list[j].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_Note.Equals(r_keys[i]))
                        {
                            tPayMoney.Note = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyAccount.Equals(r_keys[i]))
                        {
                            tPayMoney.PayMoneyAccount = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayDate.Equals(r_keys[i]))
                        {
                            // The pay date cell goes through FormatDateTimeFromInt into
                            // PayMoneyDate.
                            tPayMoney.PayMoneyDate = DataConvertHelper.Instance.FormatDateTimeFromInt(list[j].ToString());
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyOpenBankName.Equals(r_keys[i]))
                        {
                            tPayMoney.PayMoneyOpenBankName = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyOpenBankNo.Equals(r_keys[i]))
                        {
                            tPayMoney.PayMoneyOpenBankNo = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyPercent.Equals(r_keys[i]))
                        {
                            // An empty percentage cell leaves PayMoneyPercent at its default;
                            // otherwise the text FormatPayMoneyPercent returns for the cell,
                            // called with false, goes to double.Parse, which throws
                            // FormatException if that text is not a number under the current
                            // culture.
                            if (!string.IsNullOrEmpty(list[j]))
                            tPayMoney.PayMoneyPercent = double.Parse(DataConvertHelper.Instance.FormatPayMoneyPercent(list[j].ToString(),false));
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyType.Equals(r_keys[i]))
                        {
                            // A mapped pay-money-type column replaces the buyout default with the
                            // raw cell text, even when that text is empty.
                            tPayMoney.PayMoneyType = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_ProtocolMoneyPercent.Equals(r_keys[i]))
                        {
                            // Same empty guard and parse as the pay percentage, stored in
                            // ProtocolMoneyPercent.
                            if (!string.IsNullOrEmpty(list[j]))
                            tPayMoney.ProtocolMoneyPercent = double.Parse(DataConvertHelper.Instance.FormatPayMoneyPercent(list[j].ToString(),false));
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_Account.Equals(r_keys[i]))
                        {
                            // The Account label fills RemitAccount as raw text.
                            tPayMoney.RemitAccount = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_StickOnccount.Equals(r_keys[i]))
                        {
                            // The four stick-on fields (account, name, open-bank name and number)
                            // are copied as raw cell text.
                            tPayMoney.StickOnAccount = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_StickOnName.Equals(r_keys[i]))
                        {
                            tPayMoney.StickOnName = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_StickOnOpenBankName.Equals(r_keys[i]))
                        {
                            tPayMoney.StickOnOpenBankName = list[j].ToString();
                        }
                        else if (MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_StickOnOpenBankNo.Equals(r_keys[i]))
                        {
                            tPayMoney.StickOnOpenBankNo = list[j].ToString();
                        }


                    }



                    // Advanced together after each mapped key, keeping i and j in step past the
                    // skipped mappings.
                    i++;
                    j++;
                }

                // Added for every row, matched or not.
                elecTicketPayMoney.Add(tPayMoney);
            }

            // Same length and order as the input rows.
            return elecTicketPayMoney;
        }
    }
}
