/*
 * Turns delimited text lines into ElecTicketPool records for a batch import, and reads error-log
 * lines back into records. The two import readers split each line on the configured separator, map
 * cells 0 to 19 onto the record in a fixed column order, and stop at a per-template limit taken
 * from the batch settings or, when that is zero, from the function maximum. When more lines remain
 * after the limit, one extra line is parsed and appended, so the caller gets limit plus one
 * records and can tell that the input ran over. Parse failures are stored in each record's
 * ErrorReason instead of being thrown, so every line read yields a record. The error-log reader
 * keeps only a row index and the trailing error text of each line.
 */
using System;
using System.Collections.Generic;
using QUARANIA.SysCoach;
using QUARANIA.EnumTypes;
using QUARANIA.Entities;
using QUARANIA.ConvertHelper;

namespace QUARANIA.TemplateHelper
{
    public partial class TemplateContentHelper
    {
        /// <summary>
        /// Returns at most pagingCount records, plus one more when contentData has more lines than
        /// that; a record that failed part-way keeps every field assigned before the failure.
        /// </summary>
        public List<ElecTicketPool> GetElecTicketPool(List<string> contentData, AppliableFunctionType templateType)
        {
            List<ElecTicketPool> lstElecTiTicketPool = new List<ElecTicketPool>();
            // The limit comes from the batch mapping entry for this template type; a configured
            // value of zero means no batch-specific limit, so the function maximum is used.
            int pagingCount = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            if (pagingCount == 0)
                pagingCount = CommonInformations.Instance.GetFunctionMaximum(templateType);
            // Both branches of the conditional yield the configured separator, so lines are split
            // on exactly that string; StringSplitOptions.None keeps empty cells so column
            // positions never shift, e.g. "A,,B" split on "," gives three cells with an empty
            // middle one.
            string[] cellSeparator = new string[] { SystemSettings.Instance.RALTAVIOSeparator == "\t" ? "\t" : SystemSettings.Instance.RALTAVIOSeparator };
            int count = 0;
            foreach (string strContent in contentData)
            {
                if (count >= pagingCount)
                    break;
                // Cells left empty are skipped below, so those fields keep the entity's default
                // values.
                ElecTicketPool objElecTick = new ElecTicketPool();
                // A line with fewer than twenty cells makes a later index throw
                // IndexOutOfRangeException, which the catch turns into the localized error text.
                string[] cellValueConfig = strContent.Split(cellSeparator, StringSplitOptions.None);
                try
                {
                    // Each cell is assigned only when non-empty; text columns are copied as-is,
                    // while ticket type, bank type, amount, end-date operation and business type
                    // go through DataConvertHelper converters that depend on the cell text and,
                    // for some, on templateType.
                    if (!string.IsNullOrEmpty(cellValueConfig[0]))
                        objElecTick.CustomerRef = cellValueConfig[0];
                    if (!string.IsNullOrEmpty(cellValueConfig[1]))
                        objElecTick.ElecTicketType = DataConvertHelper.Instance.GetElecTicketType(cellValueConfig[1], templateType);
                    if (!string.IsNullOrEmpty(cellValueConfig[2]))
                        objElecTick.BankType = DataConvertHelper.Instance.GetAccountBankTypeObject(cellValueConfig[2], templateType);
                    if (!string.IsNullOrEmpty(cellValueConfig[3]))
                        objElecTick.ElecTicketSerialNo = cellValueConfig[3];
                    if (!string.IsNullOrEmpty(cellValueConfig[4]))
                        objElecTick.Amount = DataConvertHelper.Instance.FormatCash(cellValueConfig[4], false);
                    if (!string.IsNullOrEmpty(cellValueConfig[5]))
                        objElecTick.RemitDate = cellValueConfig[5];
                    if (!string.IsNullOrEmpty(cellValueConfig[6]))
                        objElecTick.EndDate = cellValueConfig[6];
                    if (!string.IsNullOrEmpty(cellValueConfig[7]))
                        objElecTick.RemitName = cellValueConfig[7];
                    if (!string.IsNullOrEmpty(cellValueConfig[8]))
                        objElecTick.RemitAccount = cellValueConfig[8];
                    // Column 9 is the only cell whose emptiness is flagged; the fixed message is
                    // added only when no error text exists yet, so the += yields just that
                    // message.
                    if (!string.IsNullOrEmpty(cellValueConfig[9]))
                        objElecTick.ExchangeName = cellValueConfig[9];
                    else if(string.IsNullOrEmpty(objElecTick.ErrorReason))
                        objElecTick.ErrorReason += "贴入人名称为空";
                    if (!string.IsNullOrEmpty(cellValueConfig[10]))
                        objElecTick.ExchangeAccount = cellValueConfig[10];
                    if (!string.IsNullOrEmpty(cellValueConfig[11]))
                        objElecTick.ExchangeBankNo = cellValueConfig[11];
                    if (!string.IsNullOrEmpty(cellValueConfig[12]))
                        objElecTick.ExchangeDate = cellValueConfig[12];
                    if (!string.IsNullOrEmpty(cellValueConfig[13]))
                        objElecTick.PayeeName = cellValueConfig[13];
                    if (!string.IsNullOrEmpty(cellValueConfig[14]))
                        objElecTick.PayeeAccount = cellValueConfig[14];
                    if (!string.IsNullOrEmpty(cellValueConfig[15]))
                        objElecTick.PayeeOpenBankName = cellValueConfig[15];
                    if (!string.IsNullOrEmpty(cellValueConfig[16]))
                        objElecTick.PayeeOpenBankNo = cellValueConfig[16];
                    if (!string.IsNullOrEmpty(cellValueConfig[17]))
                        objElecTick.PreBackNotedPerson = cellValueConfig[17];
                    if (!string.IsNullOrEmpty(cellValueConfig[18]))
                        objElecTick.EndDateOperate = DataConvertHelper.Instance.GetEndDateOperateType(cellValueConfig[18]);
                    if (!string.IsNullOrEmpty(cellValueConfig[19]))
                        objElecTick.BusinessType = DataConvertHelper.Instance.GetElecTicketPoolBusinessType(cellValueConfig[19]);
                }
                catch
                {
                    // This replaces, rather than appends to, any empty-column message set earlier,
                    // and fields assigned before the throw stay on the record.
                    objElecTick.ErrorReason = MultiLanguageConvertHelper.Instance.DesignMain_InvalidDta_ChangeFile_Fail;  
                }
                finally
                {
                    // Runs on success and failure alike, so every line read adds one record and
                    // count stays equal to the list's count.
                    lstElecTiTicketPool.Add(objElecTick);
                    count++;
                }
            }
            // True only when the loop stopped at the limit and at least one line remains;
            // contentData[pagingCount] is then the first line the loop did not read. Example:
            // limit 500 with 700 lines gives 501 records, while exactly 500 lines gives 500. With
            // a limit of zero the loop adds nothing and only contentData[0] is parsed here.
            if (lstElecTiTicketPool.Count == pagingCount && contentData.Count > pagingCount)
            {
                ElecTicketPool objElecTick = new ElecTicketPool();
                // The extra line is mapped with the same column rules as the loop, and its
                // failures are likewise recorded in ErrorReason instead of being thrown.
                string[] lastvalue = contentData[pagingCount].Split(cellSeparator, StringSplitOptions.None);
                try
                {
                    if (!string.IsNullOrEmpty(lastvalue[0]))
                        objElecTick.CustomerRef = lastvalue[0];
                    if (!string.IsNullOrEmpty(lastvalue[1]))
                        objElecTick.ElecTicketType = DataConvertHelper.Instance.GetElecTicketType(lastvalue[1], templateType);
                    if (!string.IsNullOrEmpty(lastvalue[2]))
                        objElecTick.BankType = DataConvertHelper.Instance.GetAccountBankTypeObject(lastvalue[2], templateType);
                    if (!string.IsNullOrEmpty(lastvalue[3]))
                        objElecTick.ElecTicketSerialNo = lastvalue[3];
                    if (!string.IsNullOrEmpty(lastvalue[4]))
                        objElecTick.Amount = DataConvertHelper.Instance.FormatCash(lastvalue[4], false);
                    if (!string.IsNullOrEmpty(lastvalue[5]))
                        objElecTick.RemitDate = lastvalue[5];
                    if (!string.IsNullOrEmpty(lastvalue[6]))
                        objElecTick.EndDate = lastvalue[6];
                    if (!string.IsNullOrEmpty(lastvalue[7]))
                        objElecTick.RemitName = lastvalue[7];
                    if (!string.IsNullOrEmpty(lastvalue[8]))
                        objElecTick.RemitAccount = lastvalue[8];
                    // As in the loop, an empty column 9 sets the fixed message only when no error
                    // text exists yet.
                    if (!string.IsNullOrEmpty(lastvalue[9]))
                        objElecTick.ExchangeName = lastvalue[9];
                    else if (string.IsNullOrEmpty(objElecTick.ErrorReason))
                        objElecTick.ErrorReason += "贴入人名称为空";
                    if (!string.IsNullOrEmpty(lastvalue[10]))
                        objElecTick.ExchangeAccount = lastvalue[10];
                    if (!string.IsNullOrEmpty(lastvalue[11]))
                        objElecTick.ExchangeBankNo = lastvalue[11];
                    if (!string.IsNullOrEmpty(lastvalue[12]))
                        objElecTick.ExchangeDate = lastvalue[12];
                    if (!string.IsNullOrEmpty(lastvalue[13]))
                        objElecTick.PayeeName = lastvalue[13];
                    if (!string.IsNullOrEmpty(lastvalue[14]))
                        objElecTick.PayeeAccount = lastvalue[14];
                    if (!string.IsNullOrEmpty(lastvalue[15]))
                        objElecTick.PayeeOpenBankName = lastvalue[15];
                    if (!string.IsNullOrEmpty(lastvalue[16]))
                        objElecTick.PayeeOpenBankNo = lastvalue[16];
                    if (!string.IsNullOrEmpty(lastvalue[17]))
                        objElecTick.PreBackNotedPerson = lastvalue[17];
                    if (!string.IsNullOrEmpty(lastvalue[18]))
                        objElecTick.EndDateOperate = DataConvertHelper.Instance.GetEndDateOperateType(lastvalue[18]);
                    if (!string.IsNullOrEmpty(lastvalue[19]))
                        objElecTick.BusinessType = DataConvertHelper.Instance.GetElecTicketPoolBusinessType(lastvalue[19]);
                }
                catch
                {
                    // Any failure while mapping the extra line replaces its error text with the
                    // localized message; fields set before the throw are kept.
                    objElecTick.ErrorReason = MultiLanguageConvertHelper.Instance.DesignMain_InvalidDta_ChangeFile_Fail;
                }
                finally
                {
                    // count is not incremented here because the method returns right after this
                    // block.
                    lstElecTiTicketPool.Add(objElecTick);
                }
            }
            return lstElecTiTicketPool;
        }
        /// <summary>
        /// Same paging and extra-line flow as GetElecTicketPool, but inside the loop bank type
        /// depends on ticket type and the date columns 5, 6 and 12 are converted with
        /// FormatDateTimeFromInt instead of being copied as text.
        /// </summary>
        public List<ElecTicketPool> GetElecTicketPoolRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            List<ElecTicketPool> lstElecTiTicketPool = new List<ElecTicketPool>();
            int pagingCount = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            if (pagingCount == 0)
                pagingCount = CommonInformations.Instance.GetFunctionMaximum(templateType);
            // The configured separator is used as-is; empty cells are kept so column positions
            // stay fixed.
            string[] cellSeparator = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            int count = 0;
            foreach (string strContent in contentData)
            {
                // Stops once pagingCount records have been added; remaining lines are left for the
                // extra-line step below.
                if (count >= pagingCount)
                    break;
                ElecTicketPool objElecTick = new ElecTicketPool();
                string[] cellValueConfig = strContent.Split(cellSeparator, StringSplitOptions.None);
                try
                {
                    if (!string.IsNullOrEmpty(cellValueConfig[0]))
                        objElecTick.CustomerRef = cellValueConfig[0];
                    if (!string.IsNullOrEmpty(cellValueConfig[1]))
                        objElecTick.ElecTicketType = DataConvertHelper.Instance.GetElecTicketType(cellValueConfig[1], templateType);
                    // ElecTicketType must be assigned above before this check reads it; if column
                    // 1 was empty it keeps its default value. For any type other than AC01, or an
                    // empty column 2, BankType is set to AccountBankType.Empty explicitly rather
                    // than left at its default.
                    if (!string.IsNullOrEmpty(cellValueConfig[2]) && objElecTick.ElecTicketType == EnumTypes.ElecTicketType.AC01)
                        objElecTick.BankType = DataConvertHelper.Instance.GetAccountBankTypeObject(cellValueConfig[2], templateType);
                    else
                        objElecTick.BankType = AccountBankType.Empty; 
                    if (!string.IsNullOrEmpty(cellValueConfig[3]))
                        objElecTick.ElecTicketSerialNo = cellValueConfig[3];
                    if (!string.IsNullOrEmpty(cellValueConfig[4]))
                        objElecTick.Amount = DataConvertHelper.Instance.FormatCash(cellValueConfig[4], false);
                    // Remit and end dates are converted from their numeric text form, unlike in
                    // GetElecTicketPool where they are copied unchanged.
                    if (!string.IsNullOrEmpty(cellValueConfig[5]))
                        objElecTick.RemitDate = DataConvertHelper.Instance.FormatDateTimeFromInt(cellValueConfig[5]);
                    if (!string.IsNullOrEmpty(cellValueConfig[6]))
                        objElecTick.EndDate = DataConvertHelper.Instance.FormatDateTimeFromInt(cellValueConfig[6]);
                    if (!string.IsNullOrEmpty(cellValueConfig[7]))
                        objElecTick.RemitName = cellValueConfig[7];
                    if (!string.IsNullOrEmpty(cellValueConfig[8]))
                        objElecTick.RemitAccount = cellValueConfig[8];
                    // Column 9 again sets the fixed empty-name message only when no error text
                    // exists yet.
                    if (!string.IsNullOrEmpty(cellValueConfig[9]))
                        objElecTick.ExchangeName = cellValueConfig[9];
                    else if (string.IsNullOrEmpty(objElecTick.ErrorReason))
                        objElecTick.ErrorReason += "贴入人名称为空";
                    if (!string.IsNullOrEmpty(cellValueConfig[10]))
                        objElecTick.ExchangeAccount = cellValueConfig[10];
                    if (!string.IsNullOrEmpty(cellValueConfig[11]))
                        objElecTick.ExchangeBankNo = cellValueConfig[11];
                    // Exchange date gets the same numeric-date conversion as columns 5 and 6.
                    if (!string.IsNullOrEmpty(cellValueConfig[12]))
                        objElecTick.ExchangeDate = DataConvertHelper.Instance.FormatDateTimeFromInt(cellValueConfig[12]);
                    if (!string.IsNullOrEmpty(cellValueConfig[13]))
                        objElecTick.PayeeName = cellValueConfig[13];
                    if (!string.IsNullOrEmpty(cellValueConfig[14]))
                        objElecTick.PayeeAccount = cellValueConfig[14];
                    if (!string.IsNullOrEmpty(cellValueConfig[15]))
                        objElecTick.PayeeOpenBankName = cellValueConfig[15];
                    if (!string.IsNullOrEmpty(cellValueConfig[16]))
                        objElecTick.PayeeOpenBankNo = cellValueConfig[16];
                    if (!string.IsNullOrEmpty(cellValueConfig[17]))
                        objElecTick.PreBackNotedPerson = cellValueConfig[17];
                    if (!string.IsNullOrEmpty(cellValueConfig[18]))
                        objElecTick.EndDateOperate = DataConvertHelper.Instance.GetEndDateOperateType(cellValueConfig[18]);
                    if (!string.IsNullOrEmpty(cellValueConfig[19]))
                        objElecTick.BusinessType = DataConvertHelper.Instance.GetElecTicketPoolBusinessType(cellValueConfig[19]);
                }
                catch
                {
                    // A short line or a converter exception replaces the error text with the
                    // localized message; fields set earlier in the try remain.
                    objElecTick.ErrorReason = MultiLanguageConvertHelper.Instance.DesignMain_InvalidDta_ChangeFile_Fail;
                }
                finally
                {
                    // Every line read adds exactly one record, keeping count equal to the list's
                    // count.
                    lstElecTiTicketPool.Add(objElecTick);
                    count++;
                }
            }
            // Same overflow test as GetElecTicketPool: limit 200 with 201 or more lines yields 201
            // records.
            if (lstElecTiTicketPool.Count == pagingCount && contentData.Count > pagingCount)
            {
                ElecTicketPool objElecTick = new ElecTicketPool();
                // The extra line here is mapped like GetElecTicketPool's: bank type is read
                // whenever column 2 is non-empty, with no AC01 check, and date columns 5, 6 and 12
                // are copied as raw text.
                string[] lastvalue = contentData[pagingCount].Split(cellSeparator, StringSplitOptions.None);
                try
                {
                    if (!string.IsNullOrEmpty(lastvalue[0]))
                        objElecTick.CustomerRef = lastvalue[0];
                    if (!string.IsNullOrEmpty(lastvalue[1]))
                        objElecTick.ElecTicketType = DataConvertHelper.Instance.GetElecTicketType(lastvalue[1], templateType);
                    if (!string.IsNullOrEmpty(lastvalue[2]))
                        objElecTick.BankType = DataConvertHelper.Instance.GetAccountBankTypeObject(lastvalue[2], templateType);
                    if (!string.IsNullOrEmpty(lastvalue[3]))
                        objElecTick.ElecTicketSerialNo = lastvalue[3];
                    if (!string.IsNullOrEmpty(lastvalue[4]))
                        objElecTick.Amount = DataConvertHelper.Instance.FormatCash(lastvalue[4], false);
                    if (!string.IsNullOrEmpty(lastvalue[5]))
                        objElecTick.RemitDate = lastvalue[5];
                    if (!string.IsNullOrEmpty(lastvalue[6]))
                        objElecTick.EndDate = lastvalue[6];
                    if (!string.IsNullOrEmpty(lastvalue[7]))
                        objElecTick.RemitName = lastvalue[7];
                    if (!string.IsNullOrEmpty(lastvalue[8]))
                        objElecTick.RemitAccount = lastvalue[8];
                    if (!string.IsNullOrEmpty(lastvalue[9]))
                        objElecTick.ExchangeName = lastvalue[9];
                    else if (string.IsNullOrEmpty(objElecTick.ErrorReason))
                        objElecTick.ErrorReason += "贴入人名称为空";
                    if (!string.IsNullOrEmpty(lastvalue[10]))
                        objElecTick.ExchangeAccount = lastvalue[10];
                    if (!string.IsNullOrEmpty(lastvalue[11]))
                        objElecTick.ExchangeBankNo = lastvalue[11];
                    if (!string.IsNullOrEmpty(lastvalue[12]))
                        objElecTick.ExchangeDate = lastvalue[12];
                    if (!string.IsNullOrEmpty(lastvalue[13]))
                        objElecTick.PayeeName = lastvalue[13];
                    if (!string.IsNullOrEmpty(lastvalue[14]))
                        objElecTick.PayeeAccount = lastvalue[14];
                    if (!string.IsNullOrEmpty(lastvalue[15]))
                        objElecTick.PayeeOpenBankName = lastvalue[15];
                    if (!string.IsNullOrEmpty(lastvalue[16]))
                        objElecTick.PayeeOpenBankNo = lastvalue[16];
                    if (!string.IsNullOrEmpty(lastvalue[17]))
                        objElecTick.PreBackNotedPerson = lastvalue[17];
                    if (!string.IsNullOrEmpty(lastvalue[18]))
                        objElecTick.EndDateOperate = DataConvertHelper.Instance.GetEndDateOperateType(lastvalue[18]);
                    if (!string.IsNullOrEmpty(lastvalue[19]))
                        objElecTick.BusinessType = DataConvertHelper.Instance.GetElecTicketPoolBusinessType(lastvalue[19]);
                }
                catch
                {
                    // Failure on the extra line is captured the same way as in the loop, so the
                    // method itself does not throw for a short line.
                    objElecTick.ErrorReason = MultiLanguageConvertHelper.Instance.DesignMain_InvalidDta_ChangeFile_Fail; 
                }
                finally
                {
                    // Appended after the limit-sized set, so it is always the last record in the
                    // result.
                    lstElecTiTicketPool.Add(objElecTick);
                }
            }
            return lstElecTiTicketPool;
        }
        /// <summary>
        /// Reads error-log lines into records holding only a row index and an error message; for
        /// any template type other than ElecTicketPool it returns an empty list, and no paging
        /// limit applies.
        /// </summary>
        public List<ElecTicketPool> GetElecTicketPoolRALTAVIOErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            List<ElecTicketPool> lstElecTiTicketPool = new List<ElecTicketPool>();
            if (templateType == AppliableFunctionType.ElecTicketPool)
            {
                foreach (string contentLine in contentData)
                {              
                    ElecTicketPool objElecTick = new ElecTicketPool();
                    // AnalyseBOCCSVSytleData returns the line's elements; the first is taken as
                    // the row number and the last as the error text, so a one-element line uses
                    // the same element for both.
                    string[] elements = AnalyseBOCCSVSytleData(contentLine);
                    try
                    {
                        // Add sits inside the try, so a line whose first element is not an
                        // integer, or whose element array is empty, throws before Add and is
                        // skipped silently instead of producing a record.
                        objElecTick.RowIndex = int.Parse(elements[0]);
                        objElecTick.ErrorReason = elements[elements.Length - 1];
                        lstElecTiTicketPool.Add(objElecTick);
                    }
                    catch { }
                }               
            }
            return lstElecTiTicketPool;
        }
    }
}
