/*
 * Turns a list of delimited text rows into TransferGlobal records for the TransferOverCountry and
 * TransferForeignMoney template types, using a fixed column layout for each type. A row limit
 * comes from the batch mapping settings, or from CommonInformations when that setting is 0. Each
 * row is split on the configured separator, and its columns are copied or converted through
 * DataConvertHelper into properties. A row that fails to parse is still added, with ErrorReason
 * set. When the input has more rows than the limit, exactly one extra row is parsed and appended
 * after the limited set.
 */
using System;
using System.Collections.Generic;
using QUARANIA.ConvertHelper;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;

namespace QUARANIA.TemplateHelper {
public partial class TemplateContentHelper {
    /// <summary>
    /// 获取转账
    /// </summary>
    /// <param name="contentData"></param>
    /// <param name="templateType"></param>
    /// <returns></returns>
    public List<TransferGlobal> GetTransferGlobal(List<string> contentData, AppliableFunctionType templateType) {
        // Result list, one entry per parsed row in input order, so entry i matches contentData[i];
        // it is returned even when empty and is never null.
        List<TransferGlobal> transferList = new List<TransferGlobal>();
        //单批次最大明细数
        int maxCountOperation = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
        // A configured limit of 0 falls back to the per-function maximum, so 0 in the batch
        // settings means "use the function default" rather than "no rows". If the fallback also
        // returns 0, the loop stops before its first row, the count check below matches an empty
        // list, and contentData[0] becomes the one overflow entry.
        if (maxCountOperation == 0) {
            maxCountOperation = CommonInformations.Instance.GetFunctionMaximum(templateType);
        }
        // Split(string[], StringSplitOptions) needs an array, so the single configured separator
        // is wrapped here. StringSplitOptions.None keeps empty fields, which keeps the column
        // positions fixed: with separator "|", "A||C" splits into ["A","","C"], so index 1 is
        // empty and skipped but "C" stays at index 2.
        string[] str = { SystemSettings.Instance.RALTAVIOSeparator };
        //行循环次数，控制数据显示行数
        int num = 0;
        // A single variable is reused for every row; each pass assigns a fresh instance, so
        // entries already in the list are never overwritten.
        TransferGlobal transfer;
        // num counts the rows added so far and is compared with the limit before any parsing
        // happens.
        foreach (string row in contentData) {
            // The object is created before the limit check, so on the iteration that breaks, it is
            // dropped without being added.
            transfer = new TransferGlobal();
            // The break happens before the split, so exactly maxCountOperation rows are parsed
            // here; for example, with a limit of 500 and 620 rows, rows 0 to 499 are parsed and
            // the loop stops at row 500.
            if (num >= maxCountOperation) break;
            // The split happens before the try, so only the column mapping below is covered by the
            // catch.
            string[] contents = row.Split(str, StringSplitOptions.None);
            // Any exception from indexing, Int32.Parse or a DataConvertHelper call ends the
            // mapping for that row only. Properties set before the failing column keep their
            // values, and later columns stay at their defaults.
            try {
                // Two column layouts are handled; for any other templateType, neither branch runs,
                // and the row is added as an empty TransferGlobal with no ErrorReason. The
                // TransferOverCountry layout uses indexes 0 to 40, includes the two DealNote
                // columns, and has no bank-type or payment-property column.
                if (templateType == AppliableFunctionType.TransferOverCountry) {
                    // Every column is guarded by IsNullOrEmpty, so an empty field leaves the
                    // property at its default rather than storing "". An empty row splits into
                    // [""], skips index 0 and then throws at index 1, which produces an error
                    // entry.
                    if (!string.IsNullOrEmpty(contents[0])) transfer.CustomerRef = contents[0]; //客户参考号
                    if (!string.IsNullOrEmpty(contents[1])) transfer.PayDate = contents[1]; //发报日期
                    // Only the presence of this column matters: a non-empty value sets PaymentType
                    // to a fixed literal, and the column's own text is ignored. An empty column
                    // leaves PaymentType unset.
                    if (!string.IsNullOrEmpty(contents[2])) transfer.PaymentType = "电汇"; //转账方式
                    // Text-to-enum or text-to-value conversions such as this one are delegated to
                    // DataConvertHelper; an exception thrown there is caught below and marks the
                    // whole row as failed.
                    if (!string.IsNullOrEmpty(contents[3])) transfer.SendPriority = DataConvertHelper.Instance.GetTransferChanelType(contents[3]); //发送优先级
                    if (!string.IsNullOrEmpty(contents[4])) transfer.PaymentCashType = DataConvertHelper.Instance.GetCashType(contents[4]); //购付汇汇钞标志
                    // Amount columns go through FormatCash with the same false argument everywhere
                    // in this method, so all amounts in both layouts are formatted the same way.
                    if (!string.IsNullOrEmpty(contents[5])) transfer.RemitAmount = DataConvertHelper.Instance.FormatCash(contents[5], false); //付款支出金额
                    if (!string.IsNullOrEmpty(contents[6])) transfer.SpotAccount = contents[6]; //即期结汇账号
                    if (!string.IsNullOrEmpty(contents[7])) transfer.SpotAmount = DataConvertHelper.Instance.FormatCash(contents[7], false); //即期结汇金额
                    if (!string.IsNullOrEmpty(contents[8])) transfer.PurchaseAccount = contents[8]; //购汇账号
                    if (!string.IsNullOrEmpty(contents[9])) transfer.PurchaseAmount = DataConvertHelper.Instance.FormatCash(contents[9], false); //购汇金额
                    if (!string.IsNullOrEmpty(contents[10])) transfer.OtherAccount = contents[10]; //其他账号
                    if (!string.IsNullOrEmpty(contents[11])) transfer.OtherAmount = DataConvertHelper.Instance.FormatCash(contents[11], false); //其他金额
                    if (!string.IsNullOrEmpty(contents[12])) transfer.PayFeeAccount = contents[12]; //扣费账号
                    if (!string.IsNullOrEmpty(contents[13])) transfer.RemitName = contents[13]; //汇款人名称
                    if (!string.IsNullOrEmpty(contents[14])) transfer.RemitAddress = contents[14]; //汇款人详细地址
                    if (!string.IsNullOrEmpty(contents[15])) transfer.OrgCode = contents[15]; //机构代码
                    if (!string.IsNullOrEmpty(contents[16])) transfer.CorrespondentBankName = contents[16]; //汇入行名称
                    if (!string.IsNullOrEmpty(contents[17])) transfer.CorrespondentBankAddress = contents[17]; //汇入行详细地址
                    if (!string.IsNullOrEmpty(contents[18])) transfer.PayeeOpenBankName = contents[18]; //收款人开户行名称
                    if (!string.IsNullOrEmpty(contents[19])) transfer.PayeeOpenBankAddress = contents[19]; //收款人开户行详细地址
                    if (!string.IsNullOrEmpty(contents[20])) transfer.PayeeAccountInCorrespondentBank = contents[20]; //收款行在代理行账户
                    if (!string.IsNullOrEmpty(contents[21])) transfer.PayeeName = contents[21]; //收款人名称
                    if (!string.IsNullOrEmpty(contents[22])) transfer.PayeeAddress = contents[22]; //收款人详细地址
                    if (!string.IsNullOrEmpty(contents[23])) transfer.PayeeAccount = contents[23]; //收款人账号
                    if (!string.IsNullOrEmpty(contents[24])) transfer.RemitNote = contents[24]; //汇款附言
                    // From this column onward, the OverCountry index for each field stays one
                    // below the ForeignMoney index for the same field, up to PayFeeType at 28; the
                    // layouts line up again at IsPayOffLine, index 35.
                    if (!string.IsNullOrEmpty(contents[25])) transfer.AssumeFeeType = DataConvertHelper.Instance.GetAssumeFeeType(contents[25]); //费用承担类型
                    if (!string.IsNullOrEmpty(contents[26])) transfer.PayeeCodeofCountry = contents[26]; //收款人所属国家地区代码
                    if (!string.IsNullOrEmpty(contents[27])) transfer.PayeeNameofCountry = contents[27]; //收款人所属国家地区名称
                    if (!string.IsNullOrEmpty(contents[28])) transfer.PayFeeType = DataConvertHelper.Instance.GetPayFeeType(contents[28]); //扣费方式
                    // The OverCountry layout places each DealNote column right after its serial
                    // number and amount, which is why its indexes 29 to 34 differ from the
                    // ForeignMoney indexes 31 to 34.
                    if (!string.IsNullOrEmpty(contents[29])) transfer.DealSerialNoF = contents[29]; //成交流水号（银行间利率互换）
                    if (!string.IsNullOrEmpty(contents[30])) transfer.AmountF = DataConvertHelper.Instance.FormatCash(contents[30], false); //金额（费用）
                    if (!string.IsNullOrEmpty(contents[31])) transfer.DealNoteF = contents[31]; //成交串（银行间利率互换）
                    if (!string.IsNullOrEmpty(contents[32])) transfer.DealSerialNoS = contents[32]; //成交流水号（货币掉期）
                    if (!string.IsNullOrEmpty(contents[33])) transfer.AmountS = DataConvertHelper.Instance.FormatCash(contents[33], false); //金额(货币掉期)
                    if (!string.IsNullOrEmpty(contents[34])) transfer.DealNoteS = contents[34]; //成交串(货币掉期)
                    if (!string.IsNullOrEmpty(contents[35])) transfer.IsPayOffLine = DataConvertHelper.Instance.GetIsPayOffLine(contents[35]); //是否进出口核销
                    if (!string.IsNullOrEmpty(contents[36])) transfer.ContactNo = contents[36]; //贸易合同号
                    if (!string.IsNullOrEmpty(contents[37])) transfer.BillSerialNo = contents[37]; //发票号
                    if (!string.IsNullOrEmpty(contents[38])) transfer.BatchNoOrTNoOrSerialNo = contents[38]; //批次编号
                    if (!string.IsNullOrEmpty(contents[39])) transfer.ProposerName = contents[39]; //申请人姓名
                    // Index 40 is the last column read, so a row needs at least 41 fields, that is
                    // 40 separators. A shorter row throws at its first missing index, and any
                    // fields beyond index 40 are ignored.
                    if (!string.IsNullOrEmpty(contents[40])) transfer.Telephone = contents[40]; //联系方式
                } else if (templateType == AppliableFunctionType.TransferForeignMoney) {
                    // The TransferForeignMoney layout adds a bank-type column at index 18 and a
                    // payment-property column at index 30, and it has no DealNote columns. Columns
                    // 0 to 17 match the OverCountry layout, and both layouts again use 41 columns,
                    // ending at Telephone on index 40.
                    if (!string.IsNullOrEmpty(contents[0])) transfer.CustomerRef = contents[0]; //客户参考号
                    if (!string.IsNullOrEmpty(contents[1])) transfer.PayDate = contents[1]; //发报日期
                    // Unlike the OverCountry branch, the column text is stored as given in
                    // PaymentType.
                    if (!string.IsNullOrEmpty(contents[2])) transfer.PaymentType = contents[2]; //转账方式
                    if (!string.IsNullOrEmpty(contents[3])) transfer.SendPriority = DataConvertHelper.Instance.GetTransferChanelType(contents[3]); //发送优先级
                    if (!string.IsNullOrEmpty(contents[4])) transfer.PaymentCashType = DataConvertHelper.Instance.GetCashType(contents[4]); //购付汇汇钞标志
                    if (!string.IsNullOrEmpty(contents[5])) transfer.RemitAmount = DataConvertHelper.Instance.FormatCash(contents[5], false); //付款支出金额
                    if (!string.IsNullOrEmpty(contents[6])) transfer.SpotAccount = contents[6]; //即期结汇账号
                    if (!string.IsNullOrEmpty(contents[7])) transfer.SpotAmount = DataConvertHelper.Instance.FormatCash(contents[7], false); //即期结汇金额
                    if (!string.IsNullOrEmpty(contents[8])) transfer.PurchaseAccount = contents[8]; //购汇账号
                    if (!string.IsNullOrEmpty(contents[9])) transfer.PurchaseAmount = DataConvertHelper.Instance.FormatCash(contents[9], false); //购汇金额
                    if (!string.IsNullOrEmpty(contents[10])) transfer.OtherAccount = contents[10]; //其他账号
                    if (!string.IsNullOrEmpty(contents[11])) transfer.OtherAmount = DataConvertHelper.Instance.FormatCash(contents[11], false); //其他金额
                    if (!string.IsNullOrEmpty(contents[12])) transfer.PayFeeAccount = contents[12]; //扣费账号
                    if (!string.IsNullOrEmpty(contents[13])) transfer.RemitName = contents[13]; //汇款人名称
                    if (!string.IsNullOrEmpty(contents[14])) transfer.RemitAddress = contents[14]; //汇款人详细地址
                    if (!string.IsNullOrEmpty(contents[15])) transfer.OrgCode = contents[15]; //机构代码
                    if (!string.IsNullOrEmpty(contents[16])) transfer.CorrespondentBankName = contents[16]; //汇入行名称
                    if (!string.IsNullOrEmpty(contents[17])) transfer.CorrespondentBankAddress = contents[17]; //汇入行详细地址
                    // The numeric column is inverted before the enum cast, computing (n + 1) % 2
                    // from the parsed integer. "0" gives 1 and "1" gives 0; any non-negative even
                    // value gives 1 and any odd value gives 0. Non-numeric text makes Int32.Parse
                    // throw, and the row becomes an error entry.
                    if (!string.IsNullOrEmpty(contents[18])) transfer.PayeeOpenBankType = (AccountBankType)((Int32.Parse(contents[18]) + 1) % 2); //收款人开户行类型
                    if (!string.IsNullOrEmpty(contents[19])) transfer.PayeeOpenBankName = contents[19]; //收款人开户行名称
                    if (!string.IsNullOrEmpty(contents[20])) transfer.PayeeOpenBankAddress = contents[20]; //收款人开户行详细地址
                    if (!string.IsNullOrEmpty(contents[21])) transfer.PayeeAccountInCorrespondentBank = contents[21]; //收款行在代理行账户
                    if (!string.IsNullOrEmpty(contents[22])) transfer.PayeeName = contents[22]; //收款人名称
                    if (!string.IsNullOrEmpty(contents[23])) transfer.PayeeAddress = contents[23]; //收款人详细地址
                    if (!string.IsNullOrEmpty(contents[24])) transfer.PayeeAccount = contents[24]; //收款人账号
                    if (!string.IsNullOrEmpty(contents[25])) transfer.RemitNote = contents[25]; //汇款附言
                    if (!string.IsNullOrEmpty(contents[26])) transfer.AssumeFeeType = DataConvertHelper.Instance.GetAssumeFeeType(contents[26]); //费用承担类型
                    if (!string.IsNullOrEmpty(contents[27])) transfer.PayeeCodeofCountry = contents[27]; //收款人所属国家地区代码
                    if (!string.IsNullOrEmpty(contents[28])) transfer.PayeeNameofCountry = contents[28]; //收款人所属国家地区名称
                    if (!string.IsNullOrEmpty(contents[29])) transfer.PayFeeType = DataConvertHelper.Instance.GetPayFeeType(contents[29]); //扣费方式
                    // This payment-property column appears only in this layout, which shifts the
                    // deal columns that follow it by one place compared with the OverCountry
                    // layout.
                    if (!string.IsNullOrEmpty(contents[30])) transfer.PaymentPropertyType = DataConvertHelper.Instance.GetPaymentPropertyType(contents[30]); //支付属性
                    if (!string.IsNullOrEmpty(contents[31])) transfer.DealSerialNoF = contents[31]; //成交流水号（银行间利率互换）
                    if (!string.IsNullOrEmpty(contents[32])) transfer.AmountF = DataConvertHelper.Instance.FormatCash(contents[32], false); //金额（费用）
                    if (!string.IsNullOrEmpty(contents[33])) transfer.DealSerialNoS = contents[33]; //成交流水号（货币掉期）
                    if (!string.IsNullOrEmpty(contents[34])) transfer.AmountS = DataConvertHelper.Instance.FormatCash(contents[34], false); //金额(货币掉期)
                    if (!string.IsNullOrEmpty(contents[35])) transfer.IsPayOffLine = DataConvertHelper.Instance.GetIsPayOffLine(contents[35]); //是否进出口核销
                    if (!string.IsNullOrEmpty(contents[36])) transfer.ContactNo = contents[36]; //贸易合同号
                    if (!string.IsNullOrEmpty(contents[37])) transfer.BillSerialNo = contents[37]; //发票号
                    if (!string.IsNullOrEmpty(contents[38])) transfer.BatchNoOrTNoOrSerialNo = contents[38]; //批次编号
                    if (!string.IsNullOrEmpty(contents[39])) transfer.ProposerName = contents[39]; //申请人姓名
                    // Telephone ends both layouts at index 40, so the minimum field count is the
                    // same for both template types.
                    if (!string.IsNullOrEmpty(contents[40])) transfer.Telephone = contents[40]; //联系方式
                }
            } catch {
                // The message comes from the MultiLanguageConvertHelper singleton and is the same
                // for every kind of failure. The entry keeps whatever columns were mapped before
                // the exception.
                transfer.ErrorReason = MultiLanguageConvertHelper.Instance.DesignMain_InvalidDta_ChangeFile_Fail;
            } finally {
                // Adding in finally puts every row that reaches the try into the list, parsed or
                // failed, and keeps list positions aligned with input rows. Incrementing num here
                // means the limit counts failed rows too.
                transferList.Add(transfer);
                num++;
            }
        }
        // The list length equals the limit either because the loop broke at the cap or because the
        // input had exactly that many rows; the inner check tells these two cases apart.
        if (transferList.Count == maxCountOperation) {
            // With exactly maxCountOperation rows, no overflow row exists and nothing more is
            // added. With 620 rows and a limit of 500, this branch runs and only row 500 is
            // examined, while rows 501 to 619 are never read.
            if (contentData.Count > maxCountOperation) {
                //生成超出行数能识别的明细为错误明细
                transfer = new TransferGlobal();
                // maxCountOperation, used as a zero-based index, is the first row the loop
                // skipped. This extra entry gets no ErrorReason of its own unless its parsing
                // throws; what sets it apart is only its position, one beyond the limit.
                string[] contents = contentData[maxCountOperation].Split(str, StringSplitOptions.None);
                try {
                    // This block is a copy of the loop's TransferOverCountry mapping, column for
                    // column, so any change to a layout above must be repeated here or the
                    // overflow row will be read differently.
                    if (templateType == AppliableFunctionType.TransferOverCountry) {
                        if (!string.IsNullOrEmpty(contents[0])) transfer.CustomerRef = contents[0]; //客户参考号
                        if (!string.IsNullOrEmpty(contents[1])) transfer.PayDate = contents[1]; //发报日期
                        // The overflow row keeps the same rule as the loop: a non-empty column
                        // yields the fixed PaymentType literal.
                        if (!string.IsNullOrEmpty(contents[2])) transfer.PaymentType = "电汇"; //转账方式
                        if (!string.IsNullOrEmpty(contents[3])) transfer.SendPriority = DataConvertHelper.Instance.GetTransferChanelType(contents[3]); //发送优先级
                        if (!string.IsNullOrEmpty(contents[4])) transfer.PaymentCashType = DataConvertHelper.Instance.GetCashType(contents[4]); //购付汇汇钞标志
                        if (!string.IsNullOrEmpty(contents[5])) transfer.RemitAmount = DataConvertHelper.Instance.FormatCash(contents[5], false); //付款支出金额
                        if (!string.IsNullOrEmpty(contents[6])) transfer.SpotAccount = contents[6]; //即期结汇账号
                        if (!string.IsNullOrEmpty(contents[7])) transfer.SpotAmount = DataConvertHelper.Instance.FormatCash(contents[7], false); //即期结汇金额
                        if (!string.IsNullOrEmpty(contents[8])) transfer.PurchaseAccount = contents[8]; //购汇账号
                        if (!string.IsNullOrEmpty(contents[9])) transfer.PurchaseAmount = DataConvertHelper.Instance.FormatCash(contents[9], false); //购汇金额
                        if (!string.IsNullOrEmpty(contents[10])) transfer.OtherAccount = contents[10]; //其他账号
                        if (!string.IsNullOrEmpty(contents[11])) transfer.OtherAmount = DataConvertHelper.Instance.FormatCash(contents[11], false); //其他金额
                        if (!string.IsNullOrEmpty(contents[12])) transfer.PayFeeAccount = contents[12]; //扣费账号
                        if (!string.IsNullOrEmpty(contents[13])) transfer.RemitName = contents[13]; //汇款人名称
                        if (!string.IsNullOrEmpty(contents[14])) transfer.RemitAddress = contents[14]; //汇款人详细地址
                        if (!string.IsNullOrEmpty(contents[15])) transfer.OrgCode = contents[15]; //机构代码
                        if (!string.IsNullOrEmpty(contents[16])) transfer.CorrespondentBankName = contents[16]; //汇入行名称
                        if (!string.IsNullOrEmpty(contents[17])) transfer.CorrespondentBankAddress = contents[17]; //汇入行详细地址
                        if (!string.IsNullOrEmpty(contents[18])) transfer.PayeeOpenBankName = contents[18]; //收款人开户行名称
                        if (!string.IsNullOrEmpty(contents[19])) transfer.PayeeOpenBankAddress = contents[19]; //收款人开户行详细地址
                        if (!string.IsNullOrEmpty(contents[20])) transfer.PayeeAccountInCorrespondentBank = contents[20]; //收款行在代理行账户
                        if (!string.IsNullOrEmpty(contents[21])) transfer.PayeeName = contents[21]; //收款人名称
                        if (!string.IsNullOrEmpty(contents[22])) transfer.PayeeAddress = contents[22]; //收款人详细地址
                        if (!string.IsNullOrEmpty(contents[23])) transfer.PayeeAccount = contents[23]; //收款人账号
                        if (!string.IsNullOrEmpty(contents[24])) transfer.RemitNote = contents[24]; //汇款附言
                        if (!string.IsNullOrEmpty(contents[25])) transfer.AssumeFeeType = DataConvertHelper.Instance.GetAssumeFeeType(contents[25]); //费用承担类型
                        if (!string.IsNullOrEmpty(contents[26])) transfer.PayeeCodeofCountry = contents[26]; //收款人所属国家地区代码
                        if (!string.IsNullOrEmpty(contents[27])) transfer.PayeeNameofCountry = contents[27]; //收款人所属国家地区名称
                        if (!string.IsNullOrEmpty(contents[28])) transfer.PayFeeType = DataConvertHelper.Instance.GetPayFeeType(contents[28]); //扣费方式
                        if (!string.IsNullOrEmpty(contents[29])) transfer.DealSerialNoF = contents[29]; //成交流水号（银行间利率互换）
                        if (!string.IsNullOrEmpty(contents[30])) transfer.AmountF = DataConvertHelper.Instance.FormatCash(contents[30], false); //金额（费用）
                        if (!string.IsNullOrEmpty(contents[31])) transfer.DealNoteF = contents[31]; //成交串（银行间利率互换）
                        if (!string.IsNullOrEmpty(contents[32])) transfer.DealSerialNoS = contents[32]; //成交流水号（货币掉期）
                        if (!string.IsNullOrEmpty(contents[33])) transfer.AmountS = DataConvertHelper.Instance.FormatCash(contents[33], false); //金额(货币掉期)
                        if (!string.IsNullOrEmpty(contents[34])) transfer.DealNoteS = contents[34]; //成交串(货币掉期)
                        if (!string.IsNullOrEmpty(contents[35])) transfer.IsPayOffLine = DataConvertHelper.Instance.GetIsPayOffLine(contents[35]); //是否进出口核销
                        if (!string.IsNullOrEmpty(contents[36])) transfer.ContactNo = contents[36]; //贸易合同号
                        if (!string.IsNullOrEmpty(contents[37])) transfer.BillSerialNo = contents[37]; //发票号
                        if (!string.IsNullOrEmpty(contents[38])) transfer.BatchNoOrTNoOrSerialNo = contents[38]; //批次编号
                        if (!string.IsNullOrEmpty(contents[39])) transfer.ProposerName = contents[39]; //申请人姓名
                        if (!string.IsNullOrEmpty(contents[40])) transfer.Telephone = contents[40]; //联系方式
                    } else if (templateType == AppliableFunctionType.TransferForeignMoney) {
                        // This is a copy of the loop's TransferForeignMoney mapping, using the
                        // same 41 columns and the same index shifts at 18 and 30.
                        if (!string.IsNullOrEmpty(contents[0])) transfer.CustomerRef = contents[0]; //客户参考号
                        if (!string.IsNullOrEmpty(contents[1])) transfer.PayDate = contents[1]; //发报日期
                        if (!string.IsNullOrEmpty(contents[2])) transfer.PaymentType = contents[2]; //转账方式
                        if (!string.IsNullOrEmpty(contents[3])) transfer.SendPriority = DataConvertHelper.Instance.GetTransferChanelType(contents[3]); //发送优先级
                        if (!string.IsNullOrEmpty(contents[4])) transfer.PaymentCashType = DataConvertHelper.Instance.GetCashType(contents[4]); //购付汇汇钞标志
                        if (!string.IsNullOrEmpty(contents[5])) transfer.RemitAmount = DataConvertHelper.Instance.FormatCash(contents[5], false); //付款支出金额
                        if (!string.IsNullOrEmpty(contents[6])) transfer.SpotAccount = contents[6]; //即期结汇账号
                        if (!string.IsNullOrEmpty(contents[7])) transfer.SpotAmount = DataConvertHelper.Instance.FormatCash(contents[7], false); //即期结汇金额
                        if (!string.IsNullOrEmpty(contents[8])) transfer.PurchaseAccount = contents[8]; //购汇账号
                        if (!string.IsNullOrEmpty(contents[9])) transfer.PurchaseAmount = DataConvertHelper.Instance.FormatCash(contents[9], false); //购汇金额
                        if (!string.IsNullOrEmpty(contents[10])) transfer.OtherAccount = contents[10]; //其他账号
                        if (!string.IsNullOrEmpty(contents[11])) transfer.OtherAmount = DataConvertHelper.Instance.FormatCash(contents[11], false); //其他金额
                        if (!string.IsNullOrEmpty(contents[12])) transfer.PayFeeAccount = contents[12]; //扣费账号
                        if (!string.IsNullOrEmpty(contents[13])) transfer.RemitName = contents[13]; //汇款人名称
                        if (!string.IsNullOrEmpty(contents[14])) transfer.RemitAddress = contents[14]; //汇款人详细地址
                        if (!string.IsNullOrEmpty(contents[15])) transfer.OrgCode = contents[15]; //机构代码
                        if (!string.IsNullOrEmpty(contents[16])) transfer.CorrespondentBankName = contents[16]; //汇入行名称
                        if (!string.IsNullOrEmpty(contents[17])) transfer.CorrespondentBankAddress = contents[17]; //汇入行详细地址
                        // The same inverted bank-type mapping applies: "0" gives 1 and "1" gives
                        // 0, and non-numeric text fails the overflow row.
                        if (!string.IsNullOrEmpty(contents[18])) transfer.PayeeOpenBankType = (AccountBankType)((Int32.Parse(contents[18]) + 1) % 2); //收款人开户行类型
                        if (!string.IsNullOrEmpty(contents[19])) transfer.PayeeOpenBankName = contents[19]; //收款人开户行名称
                        if (!string.IsNullOrEmpty(contents[20])) transfer.PayeeOpenBankAddress = contents[20]; //收款人开户行详细地址
                        if (!string.IsNullOrEmpty(contents[21])) transfer.PayeeAccountInCorrespondentBank = contents[21]; //收款行在代理行账户
                        if (!string.IsNullOrEmpty(contents[22])) transfer.PayeeName = contents[22]; //收款人名称
                        if (!string.IsNullOrEmpty(contents[23])) transfer.PayeeAddress = contents[23]; //收款人详细地址
                        if (!string.IsNullOrEmpty(contents[24])) transfer.PayeeAccount = contents[24]; //收款人账号
                        if (!string.IsNullOrEmpty(contents[25])) transfer.RemitNote = contents[25]; //汇款附言
                        if (!string.IsNullOrEmpty(contents[26])) transfer.AssumeFeeType = DataConvertHelper.Instance.GetAssumeFeeType(contents[26]); //费用承担类型
                        if (!string.IsNullOrEmpty(contents[27])) transfer.PayeeCodeofCountry = contents[27]; //收款人所属国家地区代码
                        if (!string.IsNullOrEmpty(contents[28])) transfer.PayeeNameofCountry = contents[28]; //收款人所属国家地区名称
                        if (!string.IsNullOrEmpty(contents[29])) transfer.PayFeeType = DataConvertHelper.Instance.GetPayFeeType(contents[29]); //扣费方式
                        if (!string.IsNullOrEmpty(contents[30])) transfer.PaymentPropertyType = DataConvertHelper.Instance.GetPaymentPropertyType(contents[30]); //支付属性
                        if (!string.IsNullOrEmpty(contents[31])) transfer.DealSerialNoF = contents[31]; //成交流水号（银行间利率互换）
                        if (!string.IsNullOrEmpty(contents[32])) transfer.AmountF = DataConvertHelper.Instance.FormatCash(contents[32], false); //金额（费用）
                        if (!string.IsNullOrEmpty(contents[33])) transfer.DealSerialNoS = contents[33]; //成交流水号（货币掉期）
                        if (!string.IsNullOrEmpty(contents[34])) transfer.AmountS = DataConvertHelper.Instance.FormatCash(contents[34], false); //金额(货币掉期)
                        if (!string.IsNullOrEmpty(contents[35])) transfer.IsPayOffLine = DataConvertHelper.Instance.GetIsPayOffLine(contents[35]); //是否进出口核销
                        if (!string.IsNullOrEmpty(contents[36])) transfer.ContactNo = contents[36]; //贸易合同号
                        if (!string.IsNullOrEmpty(contents[37])) transfer.BillSerialNo = contents[37]; //发票号
                        if (!string.IsNullOrEmpty(contents[38])) transfer.BatchNoOrTNoOrSerialNo = contents[38]; //批次编号
                        if (!string.IsNullOrEmpty(contents[39])) transfer.ProposerName = contents[39]; //申请人姓名
                        // As in the loop, a row shorter than 41 fields throws at its first missing
                        // index, and fields already mapped stay set.
                        if (!string.IsNullOrEmpty(contents[40])) transfer.Telephone = contents[40]; //联系方式
                    }
                } catch {
                    // The overflow row fails in the same way as loop rows, with the same message
                    // and any partially mapped fields kept.
                    transfer.ErrorReason = MultiLanguageConvertHelper.Instance.DesignMain_InvalidDta_ChangeFile_Fail;
                } finally {
                    // num is not incremented here, so on this path the list ends with
                    // maxCountOperation + 1 entries.
                    transferList.Add(transfer);
                }
            }
        }
        // The list holds between 0 and maxCountOperation + 1 entries; the extra one appears only
        // when the input has more rows than the limit.
        return transferList;
    }
}
}
