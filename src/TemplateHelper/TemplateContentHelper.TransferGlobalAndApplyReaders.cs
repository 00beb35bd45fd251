/*
 * Turns rows of text from three batch templates into lists of entities, one record per row. The
 * two transfer templates share one parser. It splits each line on the configured separator and
 * maps cells by fixed column positions. The loan-application parser takes rows that are already
 * split into cells. Both parsers stop at a per-template maximum read from settings, then parse one
 * more row that sits just past that limit. A third method reads error-log lines back into records
 * that carry only a row number and an error text, and these methods keep no state of their own
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using QUARANIA.Entities;
using QUARANIA.SysCoach;
using QUARANIA.EnumTypes;
using QUARANIA.ConvertHelper;

namespace QUARANIA.TemplateHelper
{
    public partial class TemplateContentHelper
    {
        /// <summary>
        /// 获取由CSV格式经系统转换后的类别转账_中银跨境交易对公的列表集合
        /// </summary>
        /// <param name="contentData"></param>
        /// <returns></returns>
        public List<TransferGlobal> GetTransferGlobalRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            // Rows are added in input order, including rows that failed to parse, so index i of
            // the result matches line i of contentData up to the limit.
            List<TransferGlobal> resultSource = new List<TransferGlobal>();
            // This is the per-template cap from settings, and the loop stops after this many rows.
            // Example: a cap of 500 with 800 lines yields 500 parsed rows, plus the row at index
            // 500 from the block after the loop.
            int countMaximum = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            // A zero setting falls back to the template's default maximum from CommonInformations.
            // A nonzero setting is used as it stands.
            if (countMaximum == 0) countMaximum = CommonInformations.Instance.GetFunctionMaximum(templateType);
            // The separator is matched as a whole string, not character by character. Split needs
            // an array, so the single configured value is wrapped in one.
            string[] recordSeparator = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            // Counts the rows consumed, failed ones included, because it is incremented in the
            // finally.
            int rowIndex = 0;
            // Lines are read in list order. A null contentData throws before any row is read.
            foreach (string temp in contentData)
            {
                // The check comes before parsing, so with a cap of 0 no row is parsed here and
                // only the extra-row block below can add one.
                if (rowIndex >= countMaximum) break;
                TransferGlobal info = new TransferGlobal();
                // StringSplitOptions.None keeps empty cells, which keeps every column at its fixed
                // index. With a separator of '|', 'A||B' gives three cells, and the IsNullOrEmpty
                // tests skip the blank middle one. This Split runs outside the try, so a null line
                // throws out of the method instead of becoming an error record.
                string[] value = temp.Split(recordSeparator, StringSplitOptions.None);
                #region 按行解析
                // Any exception in the mapping marks the record with the localised
                // conversion-failure text; this includes a row with too few cells or a converter
                // that throws. Cells before the failing column keep their values. The finally adds
                // the record and advances the count whether or not the row parsed, so a bad row
                // still uses one slot of the cap.
                try
                {
                    // Only these two template types are mapped. For any other type, each line
                    // still yields an empty TransferGlobal in the result.
                    if (templateType == AppliableFunctionType.TransferOverCountry)
                    {
                        #region 类别转账_中银跨境交易分行
                        // Each cell is copied only when it is non-empty, so a blank cell leaves
                        // the property at whatever TransferGlobal gives it by default.
                        if (!string.IsNullOrEmpty(value[0])) info.CustomerRef = value[0];
                        if (!string.IsNullOrEmpty(value[1])) info.PayDate = value[1];
                        // The cell text serves only as a presence test. Any non-empty value in
                        // column 2 sets the same fixed payment-type literal, whereas the other
                        // layout copies the cell itself.
                        if (!string.IsNullOrEmpty(value[2])) info.PaymentType = "电汇";
                        // Coded cells pass through DataConvertHelper lookups to become typed
                        // values. If a lookup throws, the catch below marks the row.
                        if (!string.IsNullOrEmpty(value[3])) info.SendPriority = DataConvertHelper.Instance.GetTransferChanelType(value[3]);
                        if (!string.IsNullOrEmpty(value[4])) info.PaymentCashType = DataConvertHelper.Instance.GetCashType(value[4]);
                        // FormatCash is called with the same false flag for all six amount columns
                        // of this layout.
                        if (!string.IsNullOrEmpty(value[5])) info.RemitAmount = DataConvertHelper.Instance.FormatCash(value[5], false);
                        if (!string.IsNullOrEmpty(value[6])) info.SpotAccount = value[6];
                        if (!string.IsNullOrEmpty(value[7])) info.SpotAmount = DataConvertHelper.Instance.FormatCash(value[7], false);
                        if (!string.IsNullOrEmpty(value[8])) info.PurchaseAccount = value[8];
                        if (!string.IsNullOrEmpty(value[9])) info.PurchaseAmount = DataConvertHelper.Instance.FormatCash(value[9], false);
                        if (!string.IsNullOrEmpty(value[10])) info.OtherAccount = value[10];
                        if (!string.IsNullOrEmpty(value[11])) info.OtherAmount = DataConvertHelper.Instance.FormatCash(value[11], false);
                        if (!string.IsNullOrEmpty(value[12])) info.PayFeeAccount = value[12];
                        if (!string.IsNullOrEmpty(value[13])) info.RemitName = value[13];
                        if (!string.IsNullOrEmpty(value[14])) info.RemitAddress = value[14];
                        if (!string.IsNullOrEmpty(value[15])) info.OrgCode = value[15];
                        if (!string.IsNullOrEmpty(value[16])) info.CorrespondentBankName = value[16];
                        if (!string.IsNullOrEmpty(value[17])) info.CorrespondentBankAddress = value[17];
                        if (!string.IsNullOrEmpty(value[18])) info.PayeeOpenBankName = value[18];
                        if (!string.IsNullOrEmpty(value[19])) info.PayeeOpenBankAddress = value[19];
                        if (!string.IsNullOrEmpty(value[20])) info.PayeeAccountInCorrespondentBank = value[20];
                        if (!string.IsNullOrEmpty(value[21])) info.PayeeName = value[21];
                        if (!string.IsNullOrEmpty(value[22])) info.PayeeAddress = value[22];
                        if (!string.IsNullOrEmpty(value[23])) info.PayeeAccount = value[23];
                        if (!string.IsNullOrEmpty(value[24])) info.RemitNote = value[24];
                        if (!string.IsNullOrEmpty(value[25])) info.AssumeFeeType = DataConvertHelper.Instance.GetAssumeFeeType(value[25]);
                        if (!string.IsNullOrEmpty(value[26])) info.PayeeCodeofCountry = value[26];
                        if (!string.IsNullOrEmpty(value[27])) info.PayeeNameofCountry = value[27];
                        if (!string.IsNullOrEmpty(value[28])) info.PayFeeType = DataConvertHelper.Instance.GetPayFeeType(value[28]);
                        // Columns 29 to 34 hold two groups of serial number, amount and note: the
                        // F fields and the S fields. The note columns exist only in this layout.
                        if (!string.IsNullOrEmpty(value[29])) info.DealSerialNoF = value[29];
                        if (!string.IsNullOrEmpty(value[30])) info.AmountF = DataConvertHelper.Instance.FormatCash(value[30], false);
                        if (!string.IsNullOrEmpty(value[31])) info.DealNoteF = value[31];
                        if (!string.IsNullOrEmpty(value[32])) info.DealSerialNoS = value[32];
                        if (!string.IsNullOrEmpty(value[33])) info.AmountS = DataConvertHelper.Instance.FormatCash(value[33], false);
                        if (!string.IsNullOrEmpty(value[34])) info.DealNoteS = value[34];
                        if (!string.IsNullOrEmpty(value[35])) info.IsPayOffLine = DataConvertHelper.Instance.GetIsPayOffLine(value[35]);
                        if (!string.IsNullOrEmpty(value[36])) info.ContactNo = value[36];
                        if (!string.IsNullOrEmpty(value[37])) info.BillSerialNo = value[37];
                        if (!string.IsNullOrEmpty(value[38])) info.BatchNoOrTNoOrSerialNo = value[38];
                        if (!string.IsNullOrEmpty(value[39])) info.ProposerName = value[39];
                        if (!string.IsNullOrEmpty(value[40])) info.Telephone = value[40];
                        // This bitwise flag test reads the two SWIFT code columns only when the
                        // v405 bit is set in CurrentVersion. With the bit set, a 41-cell row
                        // throws at value[41], is marked failed, and keeps columns 0 to 40.
                        // Without the bit, any cells past column 40 are ignored.
                        if ((SystemSettings.Instance.CurrentVersion&VersionType.v405)==VersionType.v405)
                        {
                            if (!string.IsNullOrEmpty(value[41])) info.CorrespondentBankSwiftCode = value[41];
                            if (!string.IsNullOrEmpty(value[42])) info.PayeeOpenBankSwiftCode = value[42];
                        }
                        #endregion
                    }
                    else if (templateType == AppliableFunctionType.TransferForeignMoney)
                    {
                        #region 类别转账_中银跨境交易非分行
                        // This layout inserts a bank-type cell at column 18, so from column 18 to
                        // 34 the fields sit at different indexes than in the layout above. From
                        // column 35 on, the two layouts line up again, and this one has no
                        // version-gated SWIFT section.
                        if (!string.IsNullOrEmpty(value[0])) info.CustomerRef = value[0];
                        if (!string.IsNullOrEmpty(value[1])) info.PayDate = value[1];
                        // Here the payment type is the cell text itself.
                        if (!string.IsNullOrEmpty(value[2])) info.PaymentType = value[2];
                        if (!string.IsNullOrEmpty(value[3])) info.SendPriority = DataConvertHelper.Instance.GetTransferChanelType(value[3]);
                        if (!string.IsNullOrEmpty(value[4])) info.PaymentCashType = DataConvertHelper.Instance.GetCashType(value[4]);
                        if (!string.IsNullOrEmpty(value[5])) info.RemitAmount = DataConvertHelper.Instance.FormatCash(value[5], false);
                        if (!string.IsNullOrEmpty(value[6])) info.SpotAccount = value[6];
                        if (!string.IsNullOrEmpty(value[7])) info.SpotAmount = DataConvertHelper.Instance.FormatCash(value[7], false);
                        if (!string.IsNullOrEmpty(value[8])) info.PurchaseAccount = value[8];
                        if (!string.IsNullOrEmpty(value[9])) info.PurchaseAmount = DataConvertHelper.Instance.FormatCash(value[9], false);
                        if (!string.IsNullOrEmpty(value[10])) info.OtherAccount = value[10];
                        if (!string.IsNullOrEmpty(value[11])) info.OtherAmount = DataConvertHelper.Instance.FormatCash(value[11], false);
                        if (!string.IsNullOrEmpty(value[12])) info.PayFeeAccount = value[12];
                        if (!string.IsNullOrEmpty(value[13])) info.RemitName = value[13];
                        if (!string.IsNullOrEmpty(value[14])) info.RemitAddress = value[14];
                        if (!string.IsNullOrEmpty(value[15])) info.OrgCode = value[15];
                        if (!string.IsNullOrEmpty(value[16])) info.CorrespondentBankName = value[16];
                        if (!string.IsNullOrEmpty(value[17])) info.CorrespondentBankAddress = value[17];
                        // The numeric code is flipped before the cast: (n + 1) % 2 turns 0 into 1,
                        // 1 into 0 and 2 into 1. A negative code such as -2 gives -1, because C#
                        // keeps the sign in %. A non-numeric cell makes int.Parse throw, which
                        // fails the row from this column on.
                        if (!string.IsNullOrEmpty(value[18])) info.PayeeOpenBankType = (AccountBankType)((int.Parse(value[18])+1) % 2);
                        if (!string.IsNullOrEmpty(value[19])) info.PayeeOpenBankName = value[19];
                        if (!string.IsNullOrEmpty(value[20])) info.PayeeOpenBankAddress = value[20];
                        if (!string.IsNullOrEmpty(value[21])) info.PayeeAccountInCorrespondentBank = value[21];
                        if (!string.IsNullOrEmpty(value[22])) info.PayeeName = value[22];
                        if (!string.IsNullOrEmpty(value[23])) info.PayeeAddress = value[23];
                        if (!string.IsNullOrEmpty(value[24])) info.PayeeAccount = value[24];
                        if (!string.IsNullOrEmpty(value[25])) info.RemitNote = value[25];
                        if (!string.IsNullOrEmpty(value[26])) info.AssumeFeeType = DataConvertHelper.Instance.GetAssumeFeeType(value[26]);
                        if (!string.IsNullOrEmpty(value[27])) info.PayeeCodeofCountry = value[27];
                        if (!string.IsNullOrEmpty(value[28])) info.PayeeNameofCountry = value[28];
                        if (!string.IsNullOrEmpty(value[29])) info.PayFeeType = DataConvertHelper.Instance.GetPayFeeType(value[29]);
                        // Only this layout carries a payment-property column. In exchange it has
                        // no DealNoteF or DealNoteS cells.
                        if (!string.IsNullOrEmpty(value[30])) info.PaymentPropertyType = DataConvertHelper.Instance.GetPaymentPropertyType(value[30]);
                        if (!string.IsNullOrEmpty(value[31])) info.DealSerialNoF = value[31];
                        if (!string.IsNullOrEmpty(value[32])) info.AmountF = DataConvertHelper.Instance.FormatCash(value[32], false);
                        if (!string.IsNullOrEmpty(value[33])) info.DealSerialNoS = value[33];
                        if (!string.IsNullOrEmpty(value[34])) info.AmountS = DataConvertHelper.Instance.FormatCash(value[34], false);
                        if (!string.IsNullOrEmpty(value[35])) info.IsPayOffLine = DataConvertHelper.Instance.GetIsPayOffLine(value[35]);
                        if (!string.IsNullOrEmpty(value[36])) info.ContactNo = value[36];
                        if (!string.IsNullOrEmpty(value[37])) info.BillSerialNo = value[37];
                        if (!string.IsNullOrEmpty(value[38])) info.BatchNoOrTNoOrSerialNo = value[38];
                        if (!string.IsNullOrEmpty(value[39])) info.ProposerName = value[39];
                        if (!string.IsNullOrEmpty(value[40])) info.Telephone = value[40];
                        #endregion
                    }
                }
                catch { info.ErrorReason = MultiLanguageConvertHelper.Instance.DesignMain_InvalidDta_ChangeFile_Fail; }
                finally { resultSource.Add(info); rowIndex++; }
                #endregion
            }
            #region 获取总交易金额行
            if (resultSource.Count == countMaximum && contentData.Count > countMaximum)
            {
                // The mapping below repeats the loop body column for column, so a change to either
                // layout must be made in both places to keep the extra row consistent with the
                // others.
                TransferGlobal info = new TransferGlobal();
                // As in the loop, the split happens outside the try, so a null line at this index
                // throws out of the method.
                string[] value = contentData[countMaximum].Split(recordSeparator, StringSplitOptions.None);
                #region 按行解析
                // Failure handling matches the loop: the record gets the conversion-failure text
                // and is still added. The row counter is not touched, since nothing reads it
                // afterwards.
                try
                {
                    if (templateType == AppliableFunctionType.TransferOverCountry)
                    {
                        #region 类别转账_中银跨境交易分行
                        if (!string.IsNullOrEmpty(value[0])) info.CustomerRef = value[0];
                        if (!string.IsNullOrEmpty(value[1])) info.PayDate = value[1];
                        if (!string.IsNullOrEmpty(value[2])) info.PaymentType = "电汇";
                        if (!string.IsNullOrEmpty(value[3])) info.SendPriority = DataConvertHelper.Instance.GetTransferChanelType(value[3]);
                        if (!string.IsNullOrEmpty(value[4])) info.PaymentCashType = DataConvertHelper.Instance.GetCashType(value[4]);
                        if (!string.IsNullOrEmpty(value[5])) info.RemitAmount = DataConvertHelper.Instance.FormatCash(value[5], false);
                        if (!string.IsNullOrEmpty(value[6])) info.SpotAccount = value[6];
                        if (!string.IsNullOrEmpty(value[7])) info.SpotAmount = DataConvertHelper.Instance.FormatCash(value[7], false);
                        if (!string.IsNullOrEmpty(value[8])) info.PurchaseAccount = value[8];
                        if (!string.IsNullOrEmpty(value[9])) info.PurchaseAmount = DataConvertHelper.Instance.FormatCash(value[9], false);
                        if (!string.IsNullOrEmpty(value[10])) info.OtherAccount = value[10];
                        if (!string.IsNullOrEmpty(value[11])) info.OtherAmount = DataConvertHelper.Instance.FormatCash(value[11], false);
                        if (!string.IsNullOrEmpty(value[12])) info.PayFeeAccount = value[12];
                        if (!string.IsNullOrEmpty(value[13])) info.RemitName = value[13];
                        if (!string.IsNullOrEmpty(value[14])) info.RemitAddress = value[14];
                        if (!string.IsNullOrEmpty(value[15])) info.OrgCode = value[15];
                        if (!string.IsNullOrEmpty(value[16])) info.CorrespondentBankName = value[16];
                        if (!string.IsNullOrEmpty(value[17])) info.CorrespondentBankAddress = value[17];
                        if (!string.IsNullOrEmpty(value[18])) info.PayeeOpenBankName = value[18];
                        if (!string.IsNullOrEmpty(value[19])) info.PayeeOpenBankAddress = value[19];
                        if (!string.IsNullOrEmpty(value[20])) info.PayeeAccountInCorrespondentBank = value[20];
                        if (!string.IsNullOrEmpty(value[21])) info.PayeeName = value[21];
                        if (!string.IsNullOrEmpty(value[22])) info.PayeeAddress = value[22];
                        if (!string.IsNullOrEmpty(value[23])) info.PayeeAccount = value[23];
                        if (!string.IsNullOrEmpty(value[24])) info.RemitNote = value[24];
                        if (!string.IsNullOrEmpty(value[25])) info.AssumeFeeType = DataConvertHelper.Instance.GetAssumeFeeType(value[25]);
                        if (!string.IsNullOrEmpty(value[26])) info.PayeeCodeofCountry = value[26];
                        if (!string.IsNullOrEmpty(value[27])) info.PayeeNameofCountry = value[27];
                        if (!string.IsNullOrEmpty(value[28])) info.PayFeeType = DataConvertHelper.Instance.GetPayFeeType(value[28]);
                        if (!string.IsNullOrEmpty(value[29])) info.DealSerialNoF = value[29];
                        if (!string.IsNullOrEmpty(value[30])) info.AmountF = DataConvertHelper.Instance.FormatCash(value[30], false);
                        if (!string.IsNullOrEmpty(value[31])) info.DealNoteF = value[31];
                        if (!string.IsNullOrEmpty(value[32])) info.DealSerialNoS = value[32];
                        if (!string.IsNullOrEmpty(value[33])) info.AmountS = DataConvertHelper.Instance.FormatCash(value[33], false);
                        if (!string.IsNullOrEmpty(value[34])) info.DealNoteS = value[34];
                        if (!string.IsNullOrEmpty(value[35])) info.IsPayOffLine = DataConvertHelper.Instance.GetIsPayOffLine(value[35]);
                        if (!string.IsNullOrEmpty(value[36])) info.ContactNo = value[36];
                        if (!string.IsNullOrEmpty(value[37])) info.BillSerialNo = value[37];
                        if (!string.IsNullOrEmpty(value[38])) info.BatchNoOrTNoOrSerialNo = value[38];
                        if (!string.IsNullOrEmpty(value[39])) info.ProposerName = value[39];
                        if (!string.IsNullOrEmpty(value[40])) info.Telephone = value[40];
                        if ((SystemSettings.Instance.CurrentVersion & VersionType.v405) == VersionType.v405)
                        {
                            if (!string.IsNullOrEmpty(value[41])) info.CorrespondentBankSwiftCode = value[41];
                            if (!string.IsNullOrEmpty(value[42])) info.PayeeOpenBankSwiftCode = value[42];
                        }
                        #endregion
                    }
                    else if (templateType == AppliableFunctionType.TransferForeignMoney)
                    {
                        #region 类别转账_中银跨境交易非分行
                        if (!string.IsNullOrEmpty(value[0])) info.CustomerRef = value[0];
                        if (!string.IsNullOrEmpty(value[1])) info.PayDate = value[1];
                        if (!string.IsNullOrEmpty(value[2])) info.PaymentType = value[2];
                        if (!string.IsNullOrEmpty(value[3])) info.SendPriority = DataConvertHelper.Instance.GetTransferChanelType(value[3]);
                        if (!string.IsNullOrEmpty(value[4])) info.PaymentCashType = DataConvertHelper.Instance.GetCashType(value[4]);
                        if (!string.IsNullOrEmpty(value[5])) info.RemitAmount = DataConvertHelper.Instance.FormatCash(value[5], false);
                        if (!string.IsNullOrEmpty(value[6])) info.SpotAccount = value[6];
                        if (!string.IsNullOrEmpty(value[7])) info.SpotAmount = DataConvertHelper.Instance.FormatCash(value[7], false);
                        if (!string.IsNullOrEmpty(value[8])) info.PurchaseAccount = value[8];
                        if (!string.IsNullOrEmpty(value[9])) info.PurchaseAmount = DataConvertHelper.Instance.FormatCash(value[9], false);
                        if (!string.IsNullOrEmpty(value[10])) info.OtherAccount = value[10];
                        if (!string.IsNullOrEmpty(value[11])) info.OtherAmount = DataConvertHelper.Instance.FormatCash(value[11], false);
                        if (!string.IsNullOrEmpty(value[12])) info.PayFeeAccount = value[12];
                        if (!string.IsNullOrEmpty(value[13])) info.RemitName = value[13];
                        if (!string.IsNullOrEmpty(value[14])) info.RemitAddress = value[14];
                        if (!string.IsNullOrEmpty(value[15])) info.OrgCode = value[15];
                        if (!string.IsNullOrEmpty(value[16])) info.CorrespondentBankName = value[16];
                        if (!string.IsNullOrEmpty(value[17])) info.CorrespondentBankAddress = value[17];
                        if (!string.IsNullOrEmpty(value[18])) info.PayeeOpenBankType = (AccountBankType)((int.Parse(value[18])+1) % 2);
                        if (!string.IsNullOrEmpty(value[19])) info.PayeeOpenBankName = value[19];
                        if (!string.IsNullOrEmpty(value[20])) info.PayeeOpenBankAddress = value[20];
                        if (!string.IsNullOrEmpty(value[21])) info.PayeeAccountInCorrespondentBank = value[21];
                        if (!string.IsNullOrEmpty(value[22])) info.PayeeName = value[22];
                        if (!string.IsNullOrEmpty(value[23])) info.PayeeAddress = value[23];
                        if (!string.IsNullOrEmpty(value[24])) info.PayeeAccount = value[24];
                        if (!string.IsNullOrEmpty(value[25])) info.RemitNote = value[25];
                        if (!string.IsNullOrEmpty(value[26])) info.AssumeFeeType = DataConvertHelper.Instance.GetAssumeFeeType(value[26]);
                        if (!string.IsNullOrEmpty(value[27])) info.PayeeCodeofCountry = value[27];
                        if (!string.IsNullOrEmpty(value[28])) info.PayeeNameofCountry = value[28];
                        if (!string.IsNullOrEmpty(value[29])) info.PayFeeType = DataConvertHelper.Instance.GetPayFeeType(value[29]);
                        if (!string.IsNullOrEmpty(value[30])) info.PaymentPropertyType = DataConvertHelper.Instance.GetPaymentPropertyType(value[30]);
                        if (!string.IsNullOrEmpty(value[31])) info.DealSerialNoF = value[31];
                        if (!string.IsNullOrEmpty(value[32])) info.AmountF = DataConvertHelper.Instance.FormatCash(value[32], false);
                        if (!string.IsNullOrEmpty(value[33])) info.DealSerialNoS = value[33];
                        if (!string.IsNullOrEmpty(value[34])) info.AmountS = DataConvertHelper.Instance.FormatCash(value[34], false);
                        if (!string.IsNullOrEmpty(value[35])) info.IsPayOffLine = DataConvertHelper.Instance.GetIsPayOffLine(value[35]);
                        if (!string.IsNullOrEmpty(value[36])) info.ContactNo = value[36];
                        if (!string.IsNullOrEmpty(value[37])) info.BillSerialNo = value[37];
                        if (!string.IsNullOrEmpty(value[38])) info.BatchNoOrTNoOrSerialNo = value[38];
                        if (!string.IsNullOrEmpty(value[39])) info.ProposerName = value[39];
                        if (!string.IsNullOrEmpty(value[40])) info.Telephone = value[40];
                        #endregion
                    }
                }
                catch { info.ErrorReason = MultiLanguageConvertHelper.Instance.DesignMain_InvalidDta_ChangeFile_Fail; }
                finally { resultSource.Add(info); }
                #endregion
            }
            #endregion
            // The list holds at most countMaximum + 1 records. Each record is either fully mapped,
            // partly mapped with an ErrorReason, or empty for an unhandled template type.
            return resultSource;
        }

        /// <summary>
        /// 将由CSV格式重新生成的日志映射为源数据
        /// </summary>
        /// <param name="contentData"></param>
        /// <param name="templateType"></param>
        /// <returns></returns>
        public List<TransferGlobal> GetTransferGlobalRALTAVIOErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            // Each error-log line is split by AnalyseBOCCSVSytleData. Each kept line becomes a
            // record with only RowIndex and ErrorReason set, so the other TransferGlobal fields
            // stay at their defaults.
            List<TransferGlobal> resultSource = new List<TransferGlobal>();
            // For any other template type, the input is ignored and an empty list is returned.
            if (templateType == AppliableFunctionType.TransferOverCountry || templateType == AppliableFunctionType.TransferForeignMoney)
            {
                foreach (string value in contentData)
                {
                    TransferGlobal info = new TransferGlobal();
                    // This call sits outside the try, so an exception it raises leaves the method.
                    string[] temp = AnalyseBOCCSVSytleData(value);
                    // Add is the last step inside the try. A line whose first field is not an
                    // integer, or whose field array is null or empty, is therefore dropped
                    // silently instead of producing a record.
                    try
                    {
                        // The first field is read as the number of the row the error refers to.
                        // int.Parse accepts surrounding whitespace and a sign, but not a decimal
                        // point.
                        info.RowIndex = int.Parse(temp[0]);
                        // The last field is taken as the error text, whatever the field count. For
                        // the fields '7', 'x', 'bad account', the record gets RowIndex 7 and
                        // ErrorReason 'bad account'. A one-field line uses the same field for
                        // both.
                        info.ErrorReason = temp[temp.Length - 1];
                        resultSource.Add(info);
                    }
                    catch { }
                }
            }
            // Order follows the log lines, minus any that were dropped. RowIndex, not the position
            // in the list, links a record back to its source row.
            return resultSource;
        }

        /// <summary>
        /// 获取由CSV格式经系统转换后的2.2. 产品文件_打包放款_打包贷款申请的列表集合
        /// </summary>
        /// <param name="contentData"></param>
        /// <returns></returns>
        public List<SpplyFinancingApply> GetSpplyFinancingApply(List<List<string>> contentData, AppliableFunctionType templateType)
        {
            // Result order follows input order, and every row up to the cap is added, even one
            // whose parse failed part way.
            List<SpplyFinancingApply> resultSource = new List<SpplyFinancingApply>();
            // The cap rule is the same as in the transfer parser: a zero setting falls back to the
            // template's default maximum.
            int countMaximum = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            if (countMaximum == 0) countMaximum = CommonInformations.Instance.GetFunctionMaximum(templateType);
            string[] recordSeparator = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            int rowIndex = 0;
            // Each row arrives already split into cells, so cell i is column i and no separator is
            // involved. The local value refers to the same list object.
            foreach (List<string> temp in contentData)
            {
                List<string> value = temp;
                // The cap check comes before any parsing, so rows past the cap are never touched
                // in this loop.
                if (rowIndex >= countMaximum) break;
                SpplyFinancingApply info = new SpplyFinancingApply();
                // A failure stops the row at the failing column, and the columns before it stay
                // set. A null row throws on value[0] and yields an empty record. DateTime.Parse
                // reads with the current culture; the OrderDate and DeliveryDate text is written
                // with the invariant culture, so its "/" is always a literal slash. ApplyDays uses
                // int.Parse, so a FormatNum result that is not a whole number fails the row from
                // column 11 on.
                try
                {
                    /* 打包放款_打包贷款申请 */
                    #region 按行解析

                    //合同号或订单号
                    if (!string.IsNullOrEmpty(value[0]))
                        info.ContractOrOrderNo = value[0];

                    //发货日期
                    if (!string.IsNullOrEmpty(value[1]))
                        info.OrderDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(value[1])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);

                    //合同或订单币种
                    if (!string.IsNullOrEmpty(value[2]))
                        info.ContractOrOrderCashType = DataConvertHelper.Instance.GetCashType(value[2]);

                    //合同或订单金额
                    if (!string.IsNullOrEmpty(value[3]))
                        info.ContractOrOrderAmount= DataConvertHelper.Instance.FormatNum(value[3]);

                    //交货日期
                    if (!string.IsNullOrEmpty(value[4]))
                        info.DeliveryDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(value[4])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);

                    //结算方式
                    if (!string.IsNullOrEmpty(value[5]))
                        info.SettlementType= DataConvertHelper.Instance.GetSettlementType(value[5]);

                    //应收账款发票号
                    if (!string.IsNullOrEmpty(value[6]))
                        info.TaxInvoiceNo = value[6];

                    //收货单号
                    if (!string.IsNullOrEmpty(value[7]))
                        info.ReceiptNo = value[7];

                    //风险担保函编号
                    if (!string.IsNullOrEmpty(value[8]))
                        info.RiskTakingLetterNo = value[8];

                    //商品描述
                    if (!string.IsNullOrEmpty(value[9]))
                        info.GoodsDesc = value[9];

                    //申请金额
                    if (!string.IsNullOrEmpty(value[10]))
                        info.ApplyAmount = DataConvertHelper.Instance.FormatNum(value[10]);

                    //申请天数
                    if (!string.IsNullOrEmpty(value[11]))
                        info.ApplyDays = int.Parse(DataConvertHelper.Instance.FormatNum(value[11]));

                    //协议号
                    if (!string.IsNullOrEmpty(value[12]))
                        info.AgreementNo = value[12];

                    //利率浮动方式
                    if (!string.IsNullOrEmpty(value[13]))
                        info.InterestFloatType= DataConvertHelper.Instance.GetInterestFloatType(value[13]);

                    //浮动百分比
                    if (!string.IsNullOrEmpty(value[14]))
                        info.InterestFloatingPercent = value[14];
                    #endregion
                }
                catch { }
                finally { resultSource.Add(info); rowIndex++; }
            }

            // The extra-row rule matches the transfer parser. Only when exactly countMaximum
            // records were added and more rows exist is the row at index countMaximum parsed and
            // appended, for at most countMaximum + 1 records.
            if (resultSource.Count == countMaximum && contentData.Count > countMaximum)
            {
                SpplyFinancingApply info = new SpplyFinancingApply();
                // The row is used as given. A list with fewer than 15 cells throws inside the try,
                // and the record keeps the columns read before that point.
                List<string> value = contentData[countMaximum];
                #region 按行解析
                // The body repeats the loop's column mapping, so the two must be changed together.
                // As in the loop, any exception is swallowed without setting an error field, and
                // the record is still added.
                try
                {
                    /* 打包放款_打包贷款申请 */
                     #region 按行解析

                    //合同号或订单号
                    if (!string.IsNullOrEmpty(value[0]))
                        info.ContractOrOrderNo = value[0];

                    //发货日期
                    if (!string.IsNullOrEmpty(value[1]))
                        info.OrderDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(value[1])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);

                    //合同或订单币种
                    if (!string.IsNullOrEmpty(value[2]))
                        info.ContractOrOrderCashType = DataConvertHelper.Instance.GetCashType(value[2]);

                    //合同或订单金额
                    if (!string.IsNullOrEmpty(value[3]))
                        info.ContractOrOrderAmount= DataConvertHelper.Instance.FormatNum(value[3]);

                    //交货日期
                    if (!string.IsNullOrEmpty(value[4]))
                        info.DeliveryDate = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(value[4])).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);

                    //结算方式
                    if (!string.IsNullOrEmpty(value[5]))
                        info.SettlementType= DataConvertHelper.Instance.GetSettlementType(value[5]);

                    //应收账款发票号
                    if (!string.IsNullOrEmpty(value[6]))
                        info.TaxInvoiceNo = value[6];

                    //收货单号
                    if (!string.IsNullOrEmpty(value[7]))
                        info.ReceiptNo = value[7];

                    //风险担保函编号
                    if (!string.IsNullOrEmpty(value[8]))
                        info.RiskTakingLetterNo = value[8];

                    //商品描述
                    if (!string.IsNullOrEmpty(value[9]))
                        info.GoodsDesc = value[9];

                    //申请金额
                    if (!string.IsNullOrEmpty(value[10]))
                        info.ApplyAmount = DataConvertHelper.Instance.FormatNum(value[10]);

                    //申请天数
                    if (!string.IsNullOrEmpty(value[11]))
                        info.ApplyDays = int.Parse(DataConvertHelper.Instance.FormatNum(value[11]));

                    //协议号
                    if (!string.IsNullOrEmpty(value[12]))
                        info.AgreementNo = value[12];

                    //利率浮动方式
                    if (!string.IsNullOrEmpty(value[13]))
                        info.InterestFloatType= DataConvertHelper.Instance.GetInterestFloatType(value[13]);

                    //浮动百分比
                    if (!string.IsNullOrEmpty(value[14]))
                        info.InterestFloatingPercent = value[14];
                    #endregion
                }
                catch { }
                finally { resultSource.Add(info); }
                #endregion
            }
            // No record from this method carries an error marker. A failed row shows up only as
            // missing values from the failing column on.
            return resultSource;
        }
    }
}
