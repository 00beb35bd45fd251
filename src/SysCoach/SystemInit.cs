/*
 * Builds a MappingsRelationSettings for one AppliableFunctionType, holding the key texts an
 * operation of that type uses, each paired with an empty string value. GetMappingRelation first
 * asks CommonInformations.Instance for the type's per-operation maximum and fixes the separator to
 * an empty string. A single switch then chooses which helper properties become keys in
 * FieldsMappings and BatchFieldsMappings. Every key text is read from
 * MultiLanguageConvertHelper.Instance at call time, so the keys reflect whatever those properties
 * return at that moment. Each call builds new dictionaries, so results never share state, and
 * types with no case get no dictionaries assigned here.
 */
using System.Collections.Generic;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;


namespace QUARANIA.SysCoach
{
    public partial class SystemInit
    {
        /// <summary>
        /// Returns a new settings object for aft. MaxCountPerOperation and SeperateChar are set for
        /// every value of aft, including values no case matches, while the two dictionaries are
        /// assigned only inside a matching case. Dictionary.Add throws ArgumentException when a key
        /// is already present and ArgumentNullException on a null key, so within any one case every
        /// helper property used must return distinct, non-null text or the method throws before
        /// returning anything.
        /// </summary>
        public MappingsRelationSettings GetMappingRelation(AppliableFunctionType aft)
        {
            // GetFunctionMaximum runs before the switch and receives aft unchanged, so its result
            // is stored even when aft falls through to default. SeperateChar is fixed to
            // string.Empty here and no case below overrides it, so every result carries an empty
            // separator.
            var result = new MappingsRelationSettings()
            {
                MaxCountPerOperation = CommonInformations.Instance.GetFunctionMaximum(aft),
                SeperateChar = string.Empty
            };
            // Each matched case assigns new Dictionary instances to both properties, so a settings
            // object from one call never shares a dictionary with another call's result, and a
            // caller that fills in values does not affect later calls.
            switch (aft)
            {
                //转账(行内)
                case AppliableFunctionType.TransferWithCorp:
                // TransferWithCorp and TransferWithIndiv share one body, so both get the same
                // thirteen field keys and the same empty batch dictionary; the only part of the
                // result that can differ between them is MaxCountPerOperation, which
                // GetFunctionMaximum computes per type.
                case AppliableFunctionType.TransferWithIndiv:
                    // An empty but non-null batch dictionary is assigned for this case rather than
                    // left unset, so a caller can enumerate BatchFieldsMappings for these types
                    // without a null check.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    // FieldsMappings is replaced with a fresh dictionary rather than cleared, so
                    // nothing from an earlier result leaks into this one.
                    result.FieldsMappings = new Dictionary<string, string>();
                    // Keys go in in this order, thirteen in all. Because Add rejects an existing
                    // key, if any two of these Transfer_Mappings_* properties ever returned the
                    // same text the call would throw here instead of returning a partial result.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayeeOpenBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_CNAPSNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayerAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayFeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_PayDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_Addtion, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_OperateOrder, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_Email, string.Empty);
                    // IsRALTAVIOFlag is added with an empty value exactly like the other keys;
                    // this method gives it no special handling or default.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_IsRALTAVIOFlag, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_Mappings_CustomerRef, string.Empty);
                    // The break ends the shared section; C# does not allow a non-empty section to
                    // run on into the next case, so removing it would stop the file compiling.
                    break;
                //快码轨交通-出
                case AppliableFunctionType.AgentExpressOut:
                    // AgentExpressOut fills both dictionaries: seven batch keys and seven field
                    // keys, every one drawn from AgentExpressOut_* helper properties.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayeeBankName, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayerName, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayerAccount, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_Usege, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayDate, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_CutomerRef, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_Addtion, string.Empty);

                    // This field list has neither a PayeeOpenBankName key nor a Bar_Addition key;
                    // AgentExpressOut4Bar below adds exactly those two, which is the whole
                    // difference between the two field lists.
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccount, string.Empty);
                    // PayeeOpenBankNoOrCNAPSNo is the only bank key per entry here; the bank name
                    // lives in the batch list as PayeeBankName.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankNoOrCNAPSNo, string.Empty);

                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyCardType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Usage, string.Empty);

                    break;
                // AgentExpressOut4Bar repeats the AgentExpressOut batch keys exactly, seven
                // entries in the same order. The two cases are written out separately, so editing
                // one list does not change the other.
                case AppliableFunctionType.AgentExpressOut4Bar:
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayeeBankName, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayerName, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayerAccount, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_Usege, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_PayDate, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_CutomerRef, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_Addtion, string.Empty);

                    // Nine field keys: the seven of AgentExpressOut, plus PayeeOpenBankName placed
                    // just before PayeeOpenBankNoOrCNAPSNo, plus Bar_Addition at the end; for
                    // example 7 + 2 = 9.
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankNoOrCNAPSNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyCardType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Usage, string.Empty);
                    // AgentExpressOut_Mappings_Bar_Addition is also added in the
                    // TransferForeignMoney4Bar case, so these two layouts share that key text.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Bar_Addition, string.Empty);
                    break;
                //快码通-进
                case AppliableFunctionType.AgentExpressIn:
                    // AgentExpressIn mirrors AgentExpressOut with the sides swapped: the batch
                    // keys name a PayerBankName and a Payee name and account, and the field keys
                    // use Payer* properties. Seven batch keys, as in the outgoing case.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_PayerBankName, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_PayeeName, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_PayeeAccount, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_Usege, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_PayDate, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_CutomerRef, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Batch_Addtion, string.Empty);
                    // Eight field keys; besides switching to Payer* properties, this list adds
                    // SerialNo, placed before Usage, which the outgoing list does not have.
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerAccount, string.Empty);
                    // As with the outgoing case, the only per-entry bank key is a number-or-CNAPS
                    // key; the bank name is in the batch list as PayerBankName.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerOpenBankNoOrCNAPSNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerCertifyCardType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerCertifyNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_SerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Usage, string.Empty);
                    break;
                //普通轨付款交易
                case AppliableFunctionType.AgentNormalOut:
                    // AgentNormalOut has eight batch keys, including CardType and BankLinkNo,
                    // which none of the AgentExpress* batch lists carry.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Batch_PayerName, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Batch_PayerAccount, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Batch_CustomerRef, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Batch_PayDate, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Batch_CardType, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Batch_BankLinkNo, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Batch_Usege, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Batch_Addtion, string.Empty);

                    // Eight field keys, ending with Usege; the batch list above also has its own
                    // Usege key, so the same concept exists at both levels as separate keys.
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeAccount, string.Empty);
                    // BankLinkNoOrCNAPSNo and PayeeBankName are both added, so unlike the
                    // AgentExpressOut list this one carries a bank name key per entry as well as a
                    // number key.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_BankLinkNoOrCNAPSNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeCertifyCardType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeCertifyNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Usege, string.Empty);
                    break;
                //普通轨收款
                case AppliableFunctionType.AgentNormalIn:
                    // AgentNormalIn's batch list has seven keys: the Payee counterparts of
                    // AgentNormalOut's Payer batch keys, with no Usege entry, so 8 - 1 = 7.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Batch_PayeeName, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Batch_PayeeAccount, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Batch_CustomerRef, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Batch_PayDate, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Batch_CardType, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Batch_BankLinkNo, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Batch_Addtion, string.Empty);

                    // Nine field keys; compared with AgentNormalOut the Payee keys become Payer
                    // keys and SerialNo is appended last, giving 8 + 1 = 9.
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_BankLinkNoOrCNAPSNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerCertifyCardType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerCertifyNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Usege, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_SerialNo, string.Empty);
                    break;
                //跨行转账(出)
                case AppliableFunctionType.TransferOverBankOut:
                    // From here on, every case assigns an empty BatchFieldsMappings except
                    // InitiativeAllot, which adds two batch keys; all other content goes into
                    // FieldsMappings.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    // Twelve field keys from Transfer_OverBankOut_* properties. Compared with the
                    // TransferWithCorp list this one has PayeeBankName and PayeeClearBankNo but no
                    // CNAPSNo, IsRALTAVIOFlag or CustomerRef key, using CutomerRef instead.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayeeBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayeeClearBankNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayerAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_CutomerRef, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayFeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_Addtion, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_PayDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_Email, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankOut_Mappings_OperateOrder, string.Empty);
                    break;
                //跨行转账（进）
                case AppliableFunctionType.TransferOverBankIn:
                    // TransferOverBankIn has ten field keys, and is the only list in this switch
                    // with PayProtecolNo and with a single PayDateTime key instead of a PayDate
                    // key.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayProtecolNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_BusinessType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayerName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayerAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayerBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_CutomerRef, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_Addtion, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Transfer_OverBankIn_Mappings_PayDateTime, string.Empty);
                    break;
                //代理行电子汇票签发
                case AppliableFunctionType.ElecTicketRemit:
                    // ElecTicketRemit has seventeen field keys from ElecTicket_Remit_*, covering
                    // the ticket, the remitting account, the Exchange* party, the Payee* party,
                    // three Can* flags and a Note.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    // TicketType comes first, then Amount and the RemitDate and EndDate pair,
                    // before any account key.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_TicketType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_RemitDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_EndDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_RemitAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_ExchangeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_ExchangeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_ExchangeOpenBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_ExchangeOpenBankNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_PayeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_PayeeOpenBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_PayeeOpenBankNo, string.Empty);
                    // The three Can* keys start empty like every other key; this method records no
                    // default for those flags.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_CanChange, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_CanAutoTipExchange, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_CanAutoReceiveTicket, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_Remit_Mappings_Note, string.Empty);
                    break;
                //代理行电子汇票背书
                case AppliableFunctionType.ElecTicketBackNote:
                    // ElecTicketBackNote reads seven keys from ElecTicket_BackNoted_* properties;
                    // the property prefix is BackNoted while the enum value is BackNote.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    // Account is added first, then TicketSerialNo; the remaining keys describe the
                    // BackNoted party, four keys, followed by a Note.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_Account, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_TicketSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_BackNotedName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_BackNotedAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_BackNotedOpenBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_BackNotedOpenBankNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_BackNoted_Mappings_Note, string.Empty);
                    break;
                //代理行电子汇票贴现支付
                case AppliableFunctionType.ElecTicketPayMoney:
                    // ElecTicketPayMoney has eighteen field keys, the longest of the ElecTicket*
                    // lists in this switch.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    // Same leading pair as the BackNote list, Account then TicketSerialNo, but
                    // read from distinct ElecTicket_PayMoney_* properties.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_Account, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_TicketSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_ClearType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayDate, string.Empty);
                    // This list holds two separate percentage keys, PayMoneyPercent here and
                    // ProtocolMoneyPercent further down.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyPercent, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyOpenBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_PayMoneyOpenBankNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_StickOnName, string.Empty);
                    // StickOnccount is used exactly as the helper names it; the property name here
                    // must match the helper's member for the file to compile.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_StickOnccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_StickOnOpenBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_StickOnOpenBankNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_IsContainMoney, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_ProtocolMoneyPercent, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_BillSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_ContactNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_Note, string.Empty);

                    break;
                //代理行电子汇票提示付款
                case AppliableFunctionType.ElecTicketTipExchange:
                    // ElecTicketTipExchange reads ElecTicket_AutoTipExchange_* properties: nine
                    // keys ending with BillSerialNo, ContactNo and Note, the same last three as
                    // the ElecTicketPayMoney list.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_Account, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_TicketSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ExchangeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ExchangeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ExchangeOpenBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ExchangeOpenBankNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_BillSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_ContactNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicket_AutoTipExchange_Mappings_Note, string.Empty);
                    break;
                //主动配款
                case AppliableFunctionType.InitiativeAllot:
                    // InitiativeAllot is the only case after AgentNormalIn that fills
                    // BatchFieldsMappings; PayDate and ProtecolNo go there and are not repeated in
                    // the field list.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.InitiativeAllot_Batch_PayDate, string.Empty);
                    result.BatchFieldsMappings.Add(MultiLanguageConvertHelper.Instance.InitiativeAllot_Batch_ProtecolNo, string.Empty);

                    // Six field keys: an out account and name, an in account and name, then Amount
                    // and Addition. These InitiativeAllot_* properties have no Mappings infix in
                    // their names.
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.InitiativeAllot_AccountOut, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.InitiativeAllot_NameOut, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.InitiativeAllot_AccountIn, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.InitiativeAllot_NameIn, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.InitiativeAllot_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.InitiativeAllot_Addition, string.Empty);
                    break;
                //转账(全球付)
                case AppliableFunctionType.TransferOverCountry:
                    // TransferOverCountry has forty-one field keys from TransferGlobal_*.
                    // TransferOverCountry4Bar, TransferForeignMoney and TransferForeignMoney4Bar
                    // reuse most of the same properties, so all four layouts share those key
                    // texts.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();

                    // The first block has twenty-nine keys, PayDate through PayFeeType, covering
                    // payment options, the Spot, Purchase and Other account-and-amount pairs, the
                    // remitter, the payee, the payee bank and the correspondent bank.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_SendPriority, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentCashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_OtherAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_OtherAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_OrgCode, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_CutomerRef, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeCodeofCountry, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeNameofCountry, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccountInCorrespondentBank, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitNote, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_AssumeFeeType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeType, string.Empty);

                    // The second block has twelve keys: two Deal serial, amount and note triples
                    // with F and S suffixes, then IsPayOffLine and the contract, bill, batch,
                    // proposer and telephone keys; 29 + 12 = 41.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoF, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_AmountF, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_DealNoteF, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoS, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_AmountS, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_DealNoteS, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_IsPayOffLine, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_ContactNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_BillSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_BatchNoOrTNoOrSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_ProposerName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_Telephone, string.Empty);
                    break;
                // Unlike TransferOverCountry, this layout omits PayDate, RemitAmount,
                // OtherAccount, OtherAmount and CutomerRef. It adds the
                // _Bar_OC swift code fields for the payee bank and correspondent bank.
                case AppliableFunctionType.TransferOverCountry4Bar:
                    // Both dictionaries are new here as in the sibling case; only the field list
                    // differs from TransferOverCountry.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();

                    // The first block here has twenty-six keys: TransferOverCountry's twenty-nine
                    // less five plus two, and with the unchanged twelve-key second block that
                    // gives 26 + 12 = 38 keys in all.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_SendPriority, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentCashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_OrgCode, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeCodeofCountry, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeNameofCountry, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankType, string.Empty);
                    // PayeeOpenBankSwiftCode_Bar_OC sits between PayeeOpenBankType and
                    // PayeeOpenBankAddress; it is a different property from the plain
                    // PayeeOpenBankSwiftCode added by TransferForeignMoney4Bar.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankSwiftCode_Bar_OC, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankName, string.Empty);
                    // CorrespondentBankSwiftCode_Bar_OC sits between the correspondent bank's name
                    // and address keys; no other TransferGlobal layout in this switch adds a
                    // correspondent bank swift code key.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankSwiftCode_Bar_OC, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccountInCorrespondentBank, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitNote, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_AssumeFeeType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeType, string.Empty);

                    // This second block is identical to TransferOverCountry's, including DealNoteF
                    // and DealNoteS, which both TransferForeignMoney layouts leave out.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoF, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_AmountF, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_DealNoteF, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoS, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_AmountS, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_DealNoteS, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_IsPayOffLine, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_ContactNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_BillSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_BatchNoOrTNoOrSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_ProposerName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_Telephone, string.Empty);
                    break;
                //转账(外币)
                case AppliableFunctionType.TransferForeignMoney:
                    // TransferForeignMoney has forty field keys; its first twenty-eight match
                    // TransferOverCountry's in the same order, PayDate through AssumeFeeType.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();

                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_SendPriority, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentCashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PurchaseAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_OtherAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_OtherAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_OrgCode, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_CutomerRef, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeCodeofCountry, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeNameofCountry, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccountInCorrespondentBank, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitNote, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_AssumeFeeType, string.Empty);

                    // PayFeeType is followed by PaymentPropertyType, a key only the two
                    // TransferForeignMoney cases add.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentPropertyType, string.Empty);

                    // Only the Deal serial and amount pairs appear here, without DealNoteF and
                    // DealNoteS; so 41 keys in TransferOverCountry, minus 2, plus
                    // PaymentPropertyType gives 40.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoF, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_AmountF, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoS, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_AmountS, string.Empty);

                    // These last six keys, IsPayOffLine through Telephone, appear unchanged and in
                    // this order in all four TransferGlobal layouts.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_IsPayOffLine, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_ContactNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_BillSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_BatchNoOrTNoOrSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_ProposerName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_Telephone, string.Empty);
                    break;
                // TransferForeignMoney4Bar also ends with forty keys, the same count as
                // TransferForeignMoney, but the set and order of keys differ.
                case AppliableFunctionType.TransferForeignMoney4Bar:
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();

                    // Twenty-one keys come before PayFeeType: TransferForeignMoney's first
                    // twenty-eight less PayDate, RemitAmount, the Purchase and Other pairs,
                    // PayFeeAccount and RemitName, plus PayeeOpenBankSwiftCode; 28 - 8 + 1 = 21.
                    // CutomerRef stays here, unlike in TransferOverCountry4Bar.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_SendPriority, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentCashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_SpotAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_OrgCode, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_CutomerRef, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeCodeofCountry, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeNameofCountry, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankType, string.Empty);
                    // This is the plain PayeeOpenBankSwiftCode property rather than the _Bar_OC
                    // one, and this layout adds no correspondent bank swift code key.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankSwiftCode, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeOpenBankAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_CorrespondentBankAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayeeAccountInCorrespondentBank, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_RemitNote, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_AssumeFeeType, string.Empty);

                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PayFeeType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_PaymentPropertyType, string.Empty);

                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoF, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_AmountF, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_DealSerialNoS, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_AmountS, string.Empty);

                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_IsPayOffLine, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_ContactNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_BillSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_BatchNoOrTNoOrSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_ProposerName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_Telephone, string.Empty);
                    // Seven more keys close the list: five AgentExpressOut_* properties and two
                    // TransferGlobal_Bar* ones, so 21 + 2 + 4 + 6 + 7 = 40. Because two helper
                    // families share one dictionary here, a text clash between an AgentExpressOut_
                    // and a TransferGlobal_ property would make Add throw.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccountProvince, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyCardType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Business, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Bar_Addition, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_BarBusinessType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.TransferGlobal_BarApplyFlagType, string.Empty);
                    break;
                //供应链融资申请
                case AppliableFunctionType.ApplyofFranchiserFinancing:
                    // ApplyofFranchiserFinancing has fifteen field keys from
                    // SpplyFinancingApply_*, ending with the agreement number and the two interest
                    // keys.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();

                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_ContractOrOrderNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_OrderDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_CashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_OrderAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_DeliveryDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_SettlementType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_TaxInvoiceNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_ReceiptNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_RiskTakingLetterNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_GoodsDesc, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_ApplyAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_ApplyDays, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_AgrementNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_InterestFloatingPercent, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingApply_InterestFloatType, string.Empty);
                    break;
                //供应链融资配置-采购商订单
                case AppliableFunctionType.PurchaserOrder:
                    // PurchaserOrder has six field keys; the three after Amount carry the _Seller
                    // suffix: ERPCode, CustomerNo and PayDate.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();

                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_OrderNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_CashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_ERPCode_Seller, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_CustomerNo_Seller, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_PayDate_Seller, string.Empty);

                    break;
                //供应链融资配置-销售商订单
                case AppliableFunctionType.SellerOrder:
                    // SellerOrder has five field keys; its counterparty keys carry the _Purchase
                    // suffix and there is no ERPCode key, so 6 - 1 = 5 compared with
                    // PurchaserOrder.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_OrderNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_CashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_CustomerName_Purchase, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_PayDate_Purchase, string.Empty);
                    break;
                //供应链融资配置-采购商订单
                //销售商订单
                case AppliableFunctionType.PurchaserOrderMgr:
                // PurchaserOrderMgr and SellerOrderMgr share one body, so both return the same two
                // keys and differ only in MaxCountPerOperation.
                case AppliableFunctionType.SellerOrderMgr:
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrder_OrderNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingOrderMgr_PayAmountForThisTime, string.Empty);

                    break;
                //供应链融资配置-应收账款转让通知-债权配置-核心企业上传-采购商
                case AppliableFunctionType.BillofDebtReceivablePurchaser:
                    // BillofDebtReceivablePurchaser has nine field keys, added in alphabetical
                    // order of property name, which puts EndDate before StartDate; the
                    // counterparty keys use the _Seller suffix.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_BillDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_BillSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_ContractNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CustomerName_Seller, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CustomerNo_Seller, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_EndDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_StartDate, string.Empty);

                    break;
                //供应链融资配置-应收账款转让通知-债权配置-核心企业上传-销售商
                case AppliableFunctionType.BillofDebtReceivableSeller:
                    // The Seller variant keeps the same nine-key shape and order, with _Purchase
                    // counterparty keys in place of the _Seller ones.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_BillDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_BillSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_ContractNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CustomerName_Purchase, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_CustomerNo_Purchase, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_EndDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingBill_StartDate, string.Empty);

                    break;
                //供应链融资配置-应收账款付款或收款-采购商
                case AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser:
                    // PaymentOrReceiptofDebtReceivablePurchaser has five field keys; unlike the
                    // Bill cases, its customer keys carry no Seller or Purchase suffix.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_BillSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_CashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_CustomerName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_CustomerNo, string.Empty);
                    // AmountThisTime is the only amount key in this list, and the list has no date
                    // key.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.SpplyFinancingPayOrReceipt_AmountThisTime, string.Empty);

                    break;
                //统一支付人民币
                case AppliableFunctionType.UnitivePaymentRMB:
                    // UnitivePaymentRMB has seventeen field keys: payer, payee and a NominalPayer
                    // account-and-name pair, bank details, amount and purpose, ending with
                    // IsTipPayee and TipPayeePhone.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayerAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayerName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_BankType, string.Empty);
                    // PayeeCNAPS and PayeeOpenBankName are both added, along with BankType just
                    // before them.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayeeCNAPS, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_PayeeOpenBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_NominalPayerAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_NominalPayerName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_Purpose, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_UnitivePaymentType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_OrderPayDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_CustomerBusinissNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_TransferChanelType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_IsTipPayee, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentRMB_TipPayeePhone, string.Empty);
                    break;
                //统一支付外币
                case AppliableFunctionType.UnitivePaymentFC:
                    // UnitivePaymentFC has forty-two field keys, the longest list in this switch,
                    // all from UnitivePaymentFC_* properties.
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayerAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayerName, string.Empty);
                    // NominalPayerName is added before NominalPayerAccount here, the reverse of
                    // the order used in the RMB list.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_NominalPayerName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_NominalPayerAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeOpenBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_OrgCode, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_OpenBankAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeOpenBankSwiftCode, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CorrespondentBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CorrespondentBankSwiftCode, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CorrespondentBankAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeAccountInCorrespondentBank, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Address, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CustomerBusinissNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Purpose, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_OrderPayDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Addtion, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_CodeofCountry, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_IsNoSavePay, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_UnitivePaymentType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PaymentNature, string.Empty);
                    // Three numbered pairs follow, TransactionCode, IPPSMoneyTypeAmount and
                    // TransactionAddtion, each with separate 1 and 2 keys, six keys in all.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_TransactionCode1, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_TransactionCode2, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_IPPSMoneyTypeAmount1, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_IPPSMoneyTypeAmount2, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_TransactionAddtion1, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_TransactionAddtion2, string.Empty);
                    // IsPayOffLineString is a different property from TransferGlobal_IsPayOffLine,
                    // so this layout does not share that key with the TransferGlobal layouts.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_IsPayOffLineString, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_ContractNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_InvoiceNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_BatchNoOrTNoOrSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_ApplicantName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_Contactnumber, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_SendPriority, string.Empty);
                    // The list ends with realPayAddress, PaymentCountryOrArea and two account type
                    // keys, PayeeAccountType and FCPayeeAccountType.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_realPayAddress, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PaymentCountryOrArea, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_PayeeAccountType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.UnitivePaymentFC_FCPayeeAccountType, string.Empty);
                    break;
                // VirtualAccountTransfer has eight field keys from Virtual_*: an out and an in
                // account-and-name pair, then CashType, Amount, Pursion and CustomerBusinissNo.
                case AppliableFunctionType.VirtualAccountTransfer:
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Virtual_AccountOut, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Virtual_NameOut, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Virtual_AccountIn, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Virtual_NameIn, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Virtual_CashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Virtual_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Virtual_Pursion, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Virtual_CustomerBusinissNo, string.Empty);
                    break;
                // ElecTicketPool has twenty-two field keys covering the customer reference,
                // exchange bank, ticket number, amount and dates, remitter, the Exchange* party,
                // the payee, then PreBackNotedPerson, EndDateOperate and BusinessType.
                case AppliableFunctionType.ElecTicketPool:
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_CustomerRef, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeBank, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_ElecTicketSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_Amount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_RemitDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_EndDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_RemitName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_RemitAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeBankNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeOpenBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeOpenBankNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_ExchangeDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_PayeeName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_PayeeAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_PayeeOpenBankName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_PayeeOpenBankNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_PreBackNotedPerson, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_EndDateOperate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.ElecTicketPool_BusinessType, string.Empty);
                    break;
                // PreproccessTransfer has thirteen field keys from Preproccess_*;
                // PreproccessAmount and TradeAmount are separate keys, as are TradeSerialNo and
                // BatchTradeSerialNo.
                case AppliableFunctionType.PreproccessTransfer:
                    result.BatchFieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings = new Dictionary<string, string>();
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_PreproccessName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_PreproccessAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_PreproccessAmount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_CashType, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_MainAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_TradeSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_BatchTradeSerialNo, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_InvolvedName, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_InvolvedAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_TradeDate, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_Content, string.Empty);
                    // VirtualAccount comes near the end, after TradeDate and Content, with
                    // TradeAmount last.
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_VirtualAccount, string.Empty);
                    result.FieldsMappings.Add(MultiLanguageConvertHelper.Instance.Preproccess_TradeAmount, string.Empty);
                    break;
                // Any other AppliableFunctionType leaves both dictionaries as
                // MappingsRelationSettings initialises them, while MaxCountPerOperation and
                // SeperateChar are already set; a caller cannot assume the dictionaries were
                // assigned for such a type.
                default:
                    break;
            }
            // The object built above is returned as is; nothing is cached, so each call reruns
            // GetFunctionMaximum and rereads every key property.
            return result;
        }
    }
}
