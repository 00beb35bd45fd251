/*
 * Validates imported business records for one function type and reports only the first problem
 * found. CheckDataAvilidLow casts the input to that function's row type, taking the detail list
 * from element 1 for batch-style functions whose element 0 is a BatchHeader, and describes each
 * row as an ordered array of label and check pairs built with Must, May and Pass. CheckRows runs
 * those pairs row by row, stops at the first failing check and formats a message with the 1-based
 * row number and the label. An unknown function type or wrongly typed input yields an empty
 * string, the same as valid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QUARANIA.SysCoach;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.ConvertHelper;
using QUARANIA.Controls;

namespace QUARANIA.MatchFile
{
    public partial class MatchFileDataHelper
    {
        #region 方法
        /// <summary>
        /// 检查导入的业务数据的合法性：返回第一条不合法数据的提示（行号从1开始，指明字段），全部合法时返回空串
        /// </summary>
        /// <param name="list">业务数据：明细列表；代发代收及主动调拨为 [BatchHeader, 明细列表]；无对应实体时为 null</param>
        public string CheckDataAvilidLow(object list, AppliableFunctionType aft)
        {
            // c and e stay null throughout, so every DataCheckCenter call runs with no control or
            // error provider.
            MultiLanguageConvertHelper m = MultiLanguageConvertHelper.Instance;
            DataCheckCenter d = DataCheckCenter.Instance;
            Control c = null;
            ErrorProviderExt e = null;
            // Batch-style input must hold at least two elements, since elements 0 and 1 are
            // indexed directly; a plain detail list fails this cast and leaves batch and header
            // null.
            List<object> batch = list as List<object>;
            // header is also null when element 0 is not a BatchHeader.
            BatchHeader header = null == batch ? null : batch[0] as BatchHeader;
            // With no header the bank type falls back to Raltavio, which sets own to true for the
            // AgentExpress rules.
            AgentTransferBankType bankType = null == header ? AgentTransferBankType.Raltavio : header.BankType;
            switch (aft)
            {
                // The four transfer types share one rule list; TransferOverBankOut and
                // TransferOverBankIn only change the labels.
                case AppliableFunctionType.TransferWithCorp:
                case AppliableFunctionType.TransferWithIndiv:
                case AppliableFunctionType.TransferOverBankOut:
                case AppliableFunctionType.TransferOverBankIn:
                    // Labels are chosen three ways; for TransferOverBankIn they are swapped, so
                    // t.PayerAccount is reported under the in-mapping's payee-account label and
                    // t.PayeeName under its payer-name label. Amount uses PayAmount, and both bank
                    // numbers are optional.
                    bool over = AppliableFunctionType.TransferOverBankOut == aft, overIn = AppliableFunctionType.TransferOverBankIn == aft;
                    // 跨行收款时实体的付款方为本方，取文件中收款人的列（见 MatchOverBankTransfers）
                    return CheckRows(list as List<TransferAccount>, t => new[] {
                        Must(overIn ? m.Transfer_OverBankIn_Mappings_PayeeAccount : over ? m.Transfer_OverBankOut_Mappings_PayerAccount : m.Transfer_Mappings_PayerAccount, l => d.CheckPayerAccount(c, t.PayerAccount, l, 35, e)),
                        Must(overIn ? m.Transfer_OverBankIn_Mappings_PayerAccount : over ? m.Transfer_OverBankOut_Mappings_PayeeAccount : m.Transfer_Mappings_PayeeAccount, l => d.CheckPayeeAccount(c, t.PayeeAccount, l, e)),
                        Must(overIn ? m.Transfer_OverBankIn_Mappings_PayerName : over ? m.Transfer_OverBankOut_Mappings_PayeeName : m.Transfer_Mappings_PayeeName, l => d.CheckPayeeOrElecTicketPersonName(c, t.PayeeName, l, 76, e)),
                        Must(overIn ? m.Transfer_OverBankIn_Mappings_Amount : over ? m.Transfer_OverBankOut_Mappings_Amount : m.Transfer_Mappings_Amount, l => d.CheckCash(c, t.PayAmount, l, 16, false, e)),
                        May(m.Transfer_Mappings_CNAPSNo, t.CNAPSNo, l => d.CheckCNAPSNo(c, t.CNAPSNo, l, e)),
                        May(m.Transfer_OverBankOut_Mappings_PayeeClearBankNo, t.PayBankNo, l => d.CheckCNAPSNo(c, t.PayBankNo, l, e)) });

                case AppliableFunctionType.AgentExpressOut:
                // AgentExpressOut4Bar sets bar, which lets an empty bank number pass and adds the
                // bank-name check.
                case AppliableFunctionType.AgentExpressOut4Bar:
                case AppliableFunctionType.AgentExpressIn:
                    // 规则同 AgentExpressEditor.CheckData：本行校验省行标识，他行校验行号；身份证用严格规则
                    bool expIn = AppliableFunctionType.AgentExpressIn == aft, bar = AppliableFunctionType.AgentExpressOut4Bar == aft, own = AgentTransferBankType.Raltavio == bankType;
                    // The certificate label follows direction; the opening-bank-name and
                    // serial-number rules always use the AgentExpressOut and AgentExpressIn labels
                    // respectively.
                    string lCertNo = expIn ? m.AgentExpressIn_Mappings_PayerCertifyNo : m.AgentExpressOut_Mappings_PayeeCertifyNo;
                    // Per row: the bank number goes to CheckProvince on the Province's integer
                    // text when own, passes for Bar with an empty BankNo, else CheckCNAPSNo;
                    // BankName (80) is checked only for Bar and not own; IDCard certificates use
                    // the strict flag, other non-Empty types the plain check, Empty passes; the
                    // serial number (60) is checked only for AgentExpressIn, and when own only if
                    // ProtecolNo is filled.
                    return CheckRows(null == batch ? null : batch[1] as List<AgentExpress>, a => new[] {
                        Must(expIn ? m.AgentExpressIn_Mappings_PayerAccount : m.AgentExpressOut_Mappings_PayeeAccount, l => own ? d.CheckPayeeOrElecTicketPersonAccount(c, a.AccountNo, l, 22, e)
                            : d.CheckPayeeAccount(c, a.AccountNo, l, (SystemSettings.Instance.CurrentVersion & VersionType.t53bar) == VersionType.t53bar ? 32 : 25, false, e)),
                        Must(expIn ? m.AgentExpressIn_Mappings_PayerName : m.AgentExpressOut_Mappings_PayeeName, l => d.CheckPayeeOrElecTicketPersonName(c, a.AccountName, l, 58, e)),
                        Must(expIn ? m.AgentExpressIn_Mappings_Amount : m.AgentExpressOut_Mappings_Amount, l => d.CheckCash(c, a.Amount, l, 16, false, e)),
                        Must(expIn ? m.AgentExpressIn_Mappings_PayerOpenBankNoOrCNAPSNo : m.AgentExpressOut_Mappings_PayeeOpenBankNoOrCNAPSNo, l => own ? d.CheckProvince(c, ((int)a.Province).ToString(), e)
                            : bar && string.IsNullOrEmpty(a.BankNo) ? Pass() : d.CheckCNAPSNo(c, a.BankNo, l, e)),
                        Must(m.AgentExpressOut_Mappings_PayeeOpenBankName, l => bar && !own ? d.CheckClearBankName(c, a.BankName, l, 80, e) : Pass()),
                        Must(lCertNo, l => AgentExpressCertifyPaperType.IDCard == a.CertifyPaperType ? d.CheckCertifyCardNo(c, a.CertifyPaperNo, l, true, e)
                            : AgentExpressCertifyPaperType.Empty != a.CertifyPaperType ? d.CheckCertifyCardNo(c, a.CertifyPaperNo, l, e) : Pass()),
                        Must(m.AgentExpressIn_Mappings_SerialNo, l => expIn && (!own || !string.IsNullOrEmpty(a.ProtecolNo)) ? d.CheckProtecolNo(c, a.ProtecolNo, l, 60, e) : Pass()),
                        May(m.AgentExpressOut_Mappings_Bar_Addition, a.Bar_Addition, l => d.CheckLength(c, a.Bar_Addition, l, 80, e)) });

                case AppliableFunctionType.AgentNormalOut:
                case AppliableFunctionType.AgentNormalIn:
                    // Both directions check account, name with 58 and amount; only the labels
                    // change with norIn.
                    bool norIn = AppliableFunctionType.AgentNormalIn == aft;
                    return CheckRows(null == batch ? null : batch[1] as List<AgentNormal>, a => new[] {
                        Must(norIn ? m.AgentNormalIn_Mappings_PayerAccount : m.AgentNormalOut_Mappings_PayeeAccount, l => d.CheckPayeeAccount(c, a.AccountNo, l, e)),
                        Must(norIn ? m.AgentNormalIn_Mappings_PayerName : m.AgentNormalOut_Mappings_PayeeName, l => d.CheckPayeeOrElecTicketPersonName(c, a.AccountName, l, 58, e)),
                        Must(norIn ? m.AgentNormalIn_Mappings_Amount : m.AgentNormalOut_Mappings_Amount, l => d.CheckCash(c, a.Amount, l, 16, false, e)) });

                case AppliableFunctionType.InitiativeAllot:
                    // Out account, in account and amount are all required.
                    return CheckRows(null == batch ? null : batch[1] as List<InitiativeAllot>, a => new[] {
                        Must(m.InitiativeAllot_AccountOut, l => d.CheckPayerAccount(c, a.AccountOut, l, 35, e)),
                        Must(m.InitiativeAllot_AccountIn, l => d.CheckPayeeAccount(c, a.AccountIn, l, e)),
                        Must(m.InitiativeAllot_Amount, l => d.CheckCash(c, a.Amount, l, 16, false, e)) });

                case AppliableFunctionType.ElecTicketRemit:
                    // Electronic-ticket cases take the detail list directly, with no batch header.
                    return CheckRows(list as List<ElecTicketRemit>, a => new[] {
                        Must(m.ElecTicket_Remit_Mappings_Amount, l => d.CheckCash(c, a.Amount, l, 16, false, e)),
                        Must(m.ElecTicket_Remit_Mappings_RemitAccount, l => d.CheckPayerAccount(c, a.RemitAccount, l, 35, e)),
                        Must(m.ElecTicket_Remit_Mappings_PayeeName, l => d.CheckPayeeOrElecTicketPersonName(c, a.PayeeName, l, 76, e)),
                        Must(m.ElecTicket_Remit_Mappings_PayeeAccount, l => d.CheckPayeeOrElecTicketPersonAccount(c, a.PayeeAccount, l, 35, e)),
                        May(m.ElecTicket_Remit_Mappings_PayeeOpenBankNo, a.PayeeOpenBankNo, l => d.CheckCNAPSNo(c, a.PayeeOpenBankNo, l, e)),
                        May(m.ElecTicket_Remit_Mappings_ExchangeOpenBankNo, a.ExchangeOpenBankNo, l => d.CheckCNAPSNo(c, a.ExchangeOpenBankNo, l, e)) });

                case AppliableFunctionType.ElecTicketBackNote:
                    // Checks RemitAccount, BackNotedName with 76 and BackNotedAccount with 35; the
                    // bank number is optional.
                    return CheckRows(list as List<ElecTicketBackNote>, a => new[] {
                        Must(m.ElecTicket_BackNoted_Mappings_Account, l => d.CheckPayerAccount(c, a.RemitAccount, l, 35, e)),
                        Must(m.ElecTicket_BackNoted_Mappings_BackNotedName, l => d.CheckPayeeOrElecTicketPersonName(c, a.BackNotedName, l, 76, e)),
                        Must(m.ElecTicket_BackNoted_Mappings_BackNotedAccount, l => d.CheckPayeeOrElecTicketPersonAccount(c, a.BackNotedAccount, l, 35, e)),
                        May(m.ElecTicket_BackNoted_Mappings_BackNotedOpenBankNo, a.BackNotedOpenBankNo, l => d.CheckCNAPSNo(c, a.BackNotedOpenBankNo, l, e)) });

                case AppliableFunctionType.ElecTicketTipExchange:
                    // Only the account is required; the exchange bank number is optional.
                    return CheckRows(list as List<ElecTicketAutoTipExchange>, a => new[] {
                        Must(m.ElecTicket_AutoTipExchange_Mappings_Account, l => d.CheckPayerAccount(c, a.RemitAccount, l, 35, e)),
                        May(m.ElecTicket_AutoTipExchange_Mappings_ExchangeOpenBankNo, a.ExchangeOpenBankNo, l => d.CheckCNAPSNo(c, a.ExchangeOpenBankNo, l, e)) });

                case AppliableFunctionType.ElecTicketPayMoney:
                    // Account required; both bank numbers optional.
                    return CheckRows(list as List<ElecTicketPayMoney>, a => new[] {
                        Must(m.ElecTicket_PayMoney_Mappings_Account, l => d.CheckPayerAccount(c, a.RemitAccount, l, 35, e)),
                        May(m.ElecTicket_PayMoney_Mappings_PayMoneyOpenBankNo, a.PayMoneyOpenBankNo, l => d.CheckCNAPSNo(c, a.PayMoneyOpenBankNo, l, e)),
                        May(m.ElecTicket_PayMoney_Mappings_StickOnOpenBankNo, a.StickOnOpenBankNo, l => d.CheckCNAPSNo(c, a.StickOnOpenBankNo, l, e)) });

                case AppliableFunctionType.ElecTicketPool:
                    // Both rules are optional, so a row with amount and bank number both empty
                    // passes.
                    return CheckRows(list as List<ElecTicketPool>, a => new[] {
                        May(m.ElecTicketPool_Amount, a.Amount, l => d.CheckCash(c, a.Amount, l, 16, false, e)),
                        May(m.ElecTicketPool_PayeeOpenBankNo, a.PayeeOpenBankNo, l => d.CheckCNAPSNo(c, a.PayeeOpenBankNo, l, e)) });

                case AppliableFunctionType.TransferOverCountry:
                case AppliableFunctionType.TransferOverCountry4Bar:
                case AppliableFunctionType.TransferForeignMoney:
                // The fifth CheckCash argument is true only for JPY payments, and names are
                // checked with 140.
                case AppliableFunctionType.TransferForeignMoney4Bar:
                    // 境内外币汇划的两组数据由调用方逐组传入（List<TransferGlobal>）
                    return CheckRows(list as List<TransferGlobal>, a => new[] {
                        Must(m.TransferGlobal_RemitAmount, l => d.CheckCash(c, a.RemitAmount, l, 16, CashType.JPY == a.PaymentCashType, e)),
                        Must(m.TransferGlobal_PayeeAccount, l => d.CheckPayeeAccount(c, a.PayeeAccount, l, e)),
                        Must(m.TransferGlobal_PayeeName, l => d.CheckPayeeOrElecTicketPersonName(c, a.PayeeName, l, 140, e)) });

                case AppliableFunctionType.PurchaserOrder:
                case AppliableFunctionType.SellerOrder:
                case AppliableFunctionType.PurchaserOrderMgr:
                case AppliableFunctionType.SellerOrderMgr:
                    // Order rows only have their amount checked.
                    return CheckRows(list as List<SpplyFinancingOrder>, a => new[] {
                        Must(m.SpplyFinancingOrder_Amount, l => d.CheckCash(c, a.Amount, l, 16, false, e)) });

                case AppliableFunctionType.BillofDebtReceivablePurchaser:
                case AppliableFunctionType.BillofDebtReceivableSeller:
                    return CheckRows(list as List<SpplyFinancingBill>, a => new[] {
                        Must(m.SpplyFinancingBill_Amount, l => d.CheckCash(c, a.Amount, l, 16, false, e)) });

                case AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser:
                    // Checks the amount for this payment, PayAmountForThisTime.
                    return CheckRows(list as List<SpplyFinancingPayOrReceipt>, a => new[] {
                        Must(m.SpplyFinancingPayOrReceipt_AmountThisTime, l => d.CheckCash(c, a.PayAmountForThisTime, l, 16, false, e)) });

                case AppliableFunctionType.ApplyofFranchiserFinancing:
                    // The applied amount is required; the contract or order amount is checked only
                    // when filled.
                    return CheckRows(list as List<SpplyFinancingApply>, a => new[] {
                        Must(m.SpplyFinancingApply_ApplyAmount, l => d.CheckCash(c, a.ApplyAmount, l, 16, false, e)),
                        May(m.SpplyFinancingApply_OrderAmount, a.ContractOrOrderAmount, l => d.CheckCash(c, a.ContractOrOrderAmount, l, 16, false, e)) });

                case AppliableFunctionType.UnitivePaymentRMB:
                    // The phone is checked with 11 and 15 only when non-empty, independent of
                    // IsTipPayee.
                    return CheckRows(list as List<UnitivePaymentRMB>, a => new[] {
                        Must(m.UnitivePaymentRMB_PayerAccount, l => d.CheckPayerAccount(c, a.PayerAccount, l, 35, e)),
                        Must(m.UnitivePaymentRMB_PayeeAccount, l => d.CheckPayeeAccount(c, a.PayeeAccount, l, e)),
                        Must(m.UnitivePaymentRMB_PayeeName, l => d.CheckPayeeOrElecTicketPersonName(c, a.PayeeName, l, 76, e)),
                        Must(m.UnitivePaymentRMB_Amount, l => d.CheckCash(c, a.Amount, l, 16, false, e)),
                        May(m.UnitivePaymentRMB_PayeeCNAPS, a.PayeeCNAPS, l => d.CheckCNAPSNo(c, a.PayeeCNAPS, l, e)),
                        May(m.UnitivePaymentRMB_TipPayeePhone, a.TipPayeePhone, l => d.CheckPayeePhone(c, a.TipPayeePhone, 11, 15, e)) });

                case AppliableFunctionType.UnitivePaymentFC:
                    // Unlike the RMB case, the name limit is 70 and the JPY flag follows the row's
                    // CashType.
                    return CheckRows(list as List<UnitivePaymentForeignMoney>, a => new[] {
                        Must(m.UnitivePaymentFC_PayerAccount, l => d.CheckPayerAccount(c, a.PayerAccount, l, 35, e)),
                        Must(m.UnitivePaymentFC_PayeeAccount, l => d.CheckPayeeAccount(c, a.PayeeAccount, l, e)),
                        Must(m.UnitivePaymentFC_PayeeName, l => d.CheckPayeeOrElecTicketPersonName(c, a.PayeeName, l, 70, e)),
                        Must(m.UnitivePaymentFC_Amount, l => d.CheckCash(c, a.Amount, l, 16, CashType.JPY == a.CashType, e)) });

                case AppliableFunctionType.VirtualAccountTransfer:
                    // CashType is not read, so the amount check always gets false.
                    return CheckRows(list as List<VirtualAccount>, a => new[] {
                        Must(m.Virtual_AccountOut, l => d.CheckPayerAccount(c, a.AccountOut, l, 35, e)),
                        Must(m.Virtual_AccountIn, l => d.CheckPayeeAccount(c, a.AccountIn, l, e)),
                        Must(m.Virtual_Amount, l => d.CheckCash(c, a.Amount, l, 16, false, e)) });

                case AppliableFunctionType.PreproccessTransfer:
                    // Only the account is required; the amount may be empty.
                    return CheckRows(list as List<PreproccessTransfer>, a => new[] {
                        Must(m.Preproccess_PreproccessAccount, l => d.CheckPayerAccount(c, a.PreproccessAccount, l, 35, e)),
                        May(m.Preproccess_TradeAmount, a.Amount, l => d.CheckCash(c, a.Amount, l, 16, false, e)) });
            }
            // Reached only by function types without a case.
            return string.Empty;
        }
        #endregion

        #region 内部
        /// <summary>
        /// 逐行执行检查项（字段名称 → 检查），在第一项不合法处停止，返回带行号（从1开始）和字段名称的提示；rows 为 null 时视为合法
        /// </summary>
        private string CheckRows<T>(IEnumerable<T> rows, Func<T, KeyValuePair<string, Func<string, ResultData>>[]> rules)
        {
            // rlindex advances only after a row passes every rule, so it equals the 1-based
            // position; e.g. two passing rows then a bad amount give row 3 with the amount label.
            int rlindex = 1;
            // A null list, from a failed cast or a missing batch, counts as valid; an empty list
            // also returns the empty string.
            if (null == rows) return string.Empty;
            foreach (T item in rows)
            {
                // rules(item) is called per row so each array closes over that row; array order is
                // check order.
                foreach (KeyValuePair<string, Func<string, ResultData>> rule in rules(item))
                {
                    // The label is passed to its own check as l, used both for the check and for
                    // the message, and the first false Result ends the whole run.
                    if (!rule.Value(rule.Key).Result)
                        return string.Format(MultiLanguageConvertHelper.Instance.Information_Field_InvalidData_InRow, rlindex, rule.Key);
                }
                rlindex++;
            }
            return string.Empty;
        }

        /// <summary>
        /// 必检项：check 以字段名称为参数
        /// </summary>
        private static KeyValuePair<string, Func<string, ResultData>> Must(string label, Func<string, ResultData> check)
        {
            // The check is stored, not run; it executes only when CheckRows reaches it, so rules
            // after a failure never run.
            return new KeyValuePair<string, Func<string, ResultData>>(label, check);
        }

        /// <summary>
        /// 非必输项：值为空时通过，否则执行检查
        /// </summary>
        private static KeyValuePair<string, Func<string, ResultData>> May(string label, string value, Func<string, ResultData> check)
        {
            // value is captured when the row's rules are built; null or empty passes without
            // calling check, e.g. an empty PayeeCNAPS passes while any other text goes to
            // CheckCNAPSNo.
            return Must(label, l => string.IsNullOrEmpty(value) ? Pass() : check(l));
        }

        private static ResultData Pass()
        {
            // Only Result is set; CheckRows reads nothing else.
            return new ResultData() { Result = true };
        }
        #endregion
    }
}
