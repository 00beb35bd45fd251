/*
 * Turns parsed import rows (one list of cell strings per row) into agent-batch record objects
 * (AgentExpress or AgentNormal) according to the field mappings stored in SystemSettings for the
 * given AppliableFunctionType. Each method walks the configured mapping keys in step with the
 * canonical key list from SystemInit's mapping relation, and reads row cells by position over
 * mapped columns only. The localized field names in MultiLanguageConvertHelper decide which record
 * property a cell fills. Every method returns a two-element list: the batch header first, then the
 * list of records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QUARANIA.EnumTypes;
using System.Windows.Forms;
using QUARANIA.SysCoach;
using QUARANIA.Entities;
using QUARANIA.ConvertHelper;

namespace QUARANIA.MatchFile
{
    /// <summary>
    /// 根据系统预设设置，处理用户导入的文件
    /// </summary>
    public partial class MatchFileDataHelper
    {
        #region 方法
        /// <summary>
        /// Builds AgentExpress records from the rows and returns [batch, expresses]. The row cells
        /// must follow the order of the mapped (non-empty) entries in the field mappings. A row
        /// that throws during mapping is still added with the properties set before the failure.
        /// For AgentExpressOut4Bar, a row whose bank name resolves to a different bank type than
        /// batch.BankType is dropped. Every kept record is trimmed by each configured filter
        /// string.
        /// </summary>
        private List<object> MatchAgentExpress( AppliableFunctionType aft, List<List<string>> fields, BatchHeader batch,bool isTemplate=false)
        {
            List<object> resultMatchFileData = new List<object>();
            List<AgentExpress> expresses = new List<AgentExpress>();

            // isTemplate switches both lookups from the live mapping settings to the template
            // mapping settings for the same aft, so a template import and a real import can use
            // different column layouts.
            Dictionary<string, string> batchMappings = isTemplate ? SystemSettings.Instance.BatchMappingSettingsTemplate[aft].BatchFieldsMappings : SystemSettings.Instance.BatchMappingSettings[aft].BatchFieldsMappings;
            Dictionary<string, string> mappings = isTemplate ? SystemSettings.Instance.BatchMappingSettingsTemplate[aft].FieldsMappings : SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;


            List<string> batchKeys = new List<string>();
            batchKeys.AddRange(batchMappings.Keys);

            // The relation keys give the canonical field name for each mapping position;
            // miscFiledsKeys[index] is what gets compared with the localized field names below, so
            // the mapping keys and relation keys are paired by position, not by name.
            MappingsRelationSettings mrs = SystemInit.Instance.GetMappingRelation(aft);
            string[] miscFiledsKeys = new string[mrs.FieldsMappings.Count];
            mrs.FieldsMappings.Keys.CopyTo(miscFiledsKeys, 0);            

            // Iterating these keys drives the position counter; their order must match the
            // relation key order copied above.
            List<string> filedsmappingKeys = new List<string>();
            filedsmappingKeys.AddRange(mappings.Keys);

            AgentExpress ae = null;
            int index;
            int ib;
            ResultData rd;
            AgentTransferBankType aBankType;
            // Each row becomes one record; the cell count of a row is expected to equal the number
            // of mapped fields.
            foreach (List<string> oneLineDetailFields in fields)
            {
                // index walks every mapping key (mapped or not) and selects the relation key; ib
                // walks only mapped keys and selects the row cell. Example: keys A, B, C with B
                // unmapped give A→cell 0, B skipped, C→cell 1 with relation key index 2.
                index = 0;
                ib = 0;
                try
                {
                    // A fresh record per row; ae is declared outside the try so the catch below
                    // can fall through and the partly filled record is still added.
                    ae = new AgentExpress();
                    foreach (string tmpKey in filedsmappingKeys)
                    {
                        if (index >= filedsmappingKeys.Count)
                        {
                            break;
                        }
                        // An empty mapping value means the column is absent from the file: index
                        // advances so the next relation key lines up, but ib does not, because no
                        // cell was consumed.
                        if (string.IsNullOrEmpty(mappings[tmpKey].ToString()))
                        {
                            index++;
                            continue;
                        }

                        if (AppliableFunctionType.AgentExpressOut == aft)
                        {
                            // A blank amount cell leaves Amount at the record's default rather
                            // than passing an empty string to FormatNum.
                            if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Amount.Equals(miscFiledsKeys[index]))
                            {
                                if (!string.IsNullOrEmpty(oneLineDetailFields[ib]))
                                    ae.Amount = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                            }
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeName.Equals(miscFiledsKeys[index]))
                                ae.AccountName = oneLineDetailFields[ib];
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccount.Equals(miscFiledsKeys[index]))
                                ae.AccountNo = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankNoOrCNAPSNo.Equals(miscFiledsKeys[index]))
                            {
                                // The same column is read as a province for Raltavio batches and
                                // as a CNAPS bank number for Other batches. Any other bank type
                                // leaves both unset.
                                if ((batch.BankType) == AgentTransferBankType.Raltavio)
                                {
                                    // Province is assigned before the check runs, so on a failed
                                    // check the record keeps the converted value. The thrown
                                    // message is swallowed by the row's catch, which also stops
                                    // reading the remaining columns of that row.
                                    ae.Province = DataConvertHelper.Instance.GetProvince(oneLineDetailFields[ib].ToString());
                                    rd = DataCheckCenter.Instance.CheckProvince(null, oneLineDetailFields[ib], null);
                                    if (!rd.Result)
                                        throw new Exception(rd.Message);
                                }
                                else if (batch.BankType == AgentTransferBankType.Other)
                                {
                                    // BankNo is likewise set before CheckCNAPSNo; a failed check
                                    // ends column processing for the row but the record is still
                                    // added.
                                    ae.BankNo = oneLineDetailFields[ib].ToString();
                                    rd = DataCheckCenter.Instance.CheckCNAPSNo(null, oneLineDetailFields[ib], null);
                                    if (!rd.Result)
                                        throw new Exception(rd.Message);
                                }
                            }
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyCardType.Equals(miscFiledsKeys[index]))
                                ae.CertifyPaperType = DataConvertHelper.Instance.GetAgentExpressCertifyPaperType(oneLineDetailFields[ib].ToString());
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyNo.Equals(miscFiledsKeys[index]))
                                ae.CertifyPaperNo = oneLineDetailFields[ib].ToString();
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Usage.Equals(miscFiledsKeys[index]))
                                ae.UsageType = DataConvertHelper.Instance.GetAgentExpressFunctionType(oneLineDetailFields[ib].ToString());
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankName.Equals(miscFiledsKeys[index]))
                                ae.BankName = oneLineDetailFields[ib].ToString();
                        }
                        else if (AppliableFunctionType.AgentExpressOut4Bar == aft)
                        {
                            // The 4Bar layout reuses the AgentExpressOut field names and adds
                            // Bar_Addition; unlike the Out branch, nothing here validates province
                            // or CNAPS number, and province is completed after the column loop.
                            if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Amount.Equals(miscFiledsKeys[index]))
                            {
                                if (!string.IsNullOrEmpty(oneLineDetailFields[ib]))
                                    ae.Amount = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                            }
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeName.Equals(miscFiledsKeys[index]))
                                ae.AccountName = oneLineDetailFields[ib];
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccount.Equals(miscFiledsKeys[index]))
                                ae.AccountNo = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankNoOrCNAPSNo.Equals(miscFiledsKeys[index]))
                            {
                                // With no check here, a province cell that does not convert can be
                                // filled in from the bank name after the loop.
                                if ((batch.BankType) == AgentTransferBankType.Raltavio)
                                    ae.Province = DataConvertHelper.Instance.GetProvince(oneLineDetailFields[ib].ToString());
                                else if (batch.BankType == AgentTransferBankType.Other)
                                    ae.BankNo = oneLineDetailFields[ib].ToString();
                            }
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyCardType.Equals(miscFiledsKeys[index]))
                                ae.CertifyPaperType = DataConvertHelper.Instance.GetAgentExpressCertifyPaperType(oneLineDetailFields[ib].ToString());
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeCertifyNo.Equals(miscFiledsKeys[index]))
                                ae.CertifyPaperNo = oneLineDetailFields[ib].ToString();
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Usage.Equals(miscFiledsKeys[index]))
                                ae.UsageType = DataConvertHelper.Instance.GetAgentExpressFunctionType(oneLineDetailFields[ib].ToString());
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankName.Equals(miscFiledsKeys[index]))
                                ae.BankName = oneLineDetailFields[ib].ToString();
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Bar_Addition.Equals(miscFiledsKeys[index]))
                                ae.Bar_Addition = oneLineDetailFields[ib].ToString();
                        }
                        else if (AppliableFunctionType.AgentExpressIn == aft)
                        {
                            // The inbound layout uses payer names instead of payee names, maps the
                            // serial number into ProtecolNo, and has no bank-name column.
                            if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Amount.Equals(miscFiledsKeys[index]))
                            {
                                if (!string.IsNullOrEmpty(oneLineDetailFields[ib]))
                                    ae.Amount = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                            }
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerName.Equals(miscFiledsKeys[index]))
                                ae.AccountName = oneLineDetailFields[ib];
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerAccount.Equals(miscFiledsKeys[index]))
                                ae.AccountNo = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerOpenBankNoOrCNAPSNo.Equals(miscFiledsKeys[index]))
                            {
                                // Same province/CNAPS split and validation as the outbound branch:
                                // a failed check throws into the row's catch.
                                if ((batch.BankType) == AgentTransferBankType.Raltavio)
                                {
                                    ae.Province = DataConvertHelper.Instance.GetProvince(oneLineDetailFields[ib].ToString());
                                    rd = DataCheckCenter.Instance.CheckProvince(null, oneLineDetailFields[ib], null);
                                    if (!rd.Result)
                                        throw new Exception(rd.Message);
                                }
                                else if (batch.BankType == AgentTransferBankType.Other)
                                {
                                    ae.BankNo = oneLineDetailFields[ib].ToString();
                                    rd = DataCheckCenter.Instance.CheckCNAPSNo(null, oneLineDetailFields[ib], null);
                                    if (!rd.Result)
                                        throw new Exception(rd.Message);
                                }
                            }
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerCertifyCardType.Equals(miscFiledsKeys[index]))
                                ae.CertifyPaperType = DataConvertHelper.Instance.GetAgentExpressCertifyPaperType(oneLineDetailFields[ib].ToString());
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_PayerCertifyNo.Equals(miscFiledsKeys[index]))
                                ae.CertifyPaperNo = oneLineDetailFields[ib].ToString();
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_SerialNo.Equals(miscFiledsKeys[index]))
                                ae.ProtecolNo = oneLineDetailFields[ib].ToString();
                            else if (MultiLanguageConvertHelper.Instance.AgentExpressIn_Mappings_Usage.Equals(miscFiledsKeys[index]))
                                ae.UsageType = DataConvertHelper.Instance.GetAgentExpressFunctionType(oneLineDetailFields[ib].ToString());
                        }
                        // Both counters advance together only for mapped columns, keeping the cell
                        // position behind the key position by the number of skipped keys so far.
                        index++;
                        ib++;                       
                    }

                    // Post-processing that only the 4Bar layout needs: rows are filtered by bank
                    // type and the province is completed from the bank name.
                    if (aft == AppliableFunctionType.AgentExpressOut4Bar)
                    {
                        if (!String.IsNullOrEmpty(ae.BankName))
                        {
                            // The bank type is derived from the bank name text. On a mismatch with
                            // the batch's type, continue jumps to the next row and skips the Add
                            // below, so the row is dropped instead of being kept partly filled. A
                            // row with an empty bank name is kept whatever its bank type.
                            aBankType = DataConvertHelper.Instance.GetAgentTransferBankType(ae.BankName);
                            if (batch.BankType != aBankType)                            
                                continue;
                           

                            if (aBankType == AgentTransferBankType.Raltavio)
                            {
                                // B0 is the value left when no province was resolved from the
                                // cell; the plain bank-name lookup is tried first and the Ex
                                // lookup only if the result is still B0.
                                if (ae.Province == ChinaProvinceType.B0)
                                    ae.Province = DataConvertHelper.Instance.GetProvinceFOpenBankName(ae.BankName);
                                if (ae.Province == ChinaProvinceType.B0)
                                    ae.Province = DataConvertHelper.Instance.GetProvinceFOpenBankNameEx(ae.BankName);
                            }

                           
                        }
                    }
                }
                catch
                {
                }
                // Rows that threw anywhere in the try are still added here; only the bank-type
                // continue above removes a row.
                expresses.Add(ae);
            }

            // Each filter string in SystemSettings.FilterStrings is applied to every record
            // through CutString, in the order the filters are listed, after all rows are built.
            expresses.ForEach(o => { SystemSettings.Instance.FilterStrings.ForEach(f => { o.CutString(f); }); });

            // Callers read the result by position: element 0 is the batch header passed in,
            // element 1 is the List<AgentExpress>.
            resultMatchFileData.Add(batch);
            resultMatchFileData.Add(expresses);
            return resultMatchFileData;
        }

        /// <summary>
        /// Builds AgentNormal records without a caller-supplied header: the live field mappings
        /// drive the columns and a new, unfilled BatchHeader is returned as element 0. No try
        /// surrounds the row loop, so a conversion error or a row shorter than the mapped column
        /// count propagates to the caller.
        /// </summary>
        private List<object> MatchAgentNormals(AppliableFunctionType aft, List<List<string>> fields)
        {
            List<object> resultMatchFileData = new List<object>();
            List<AgentNormal> normals = new List<AgentNormal>();

            // Only the live mapping settings are used; this overload has no template switch.
            Dictionary<string, string> mappings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;
            List<string> filedsmappingKeys = new List<string>();
            filedsmappingKeys.AddRange(mappings.Keys);

            MappingsRelationSettings mrs = SystemInit.Instance.GetMappingRelation(aft);
            string[] miscFiledsKeys = new string[mrs.FieldsMappings.Count];
            mrs.FieldsMappings.Keys.CopyTo(miscFiledsKeys, 0);

            // Created once and never populated here, so every call returns a default header.
            BatchHeader batchheader = new BatchHeader();
            AgentNormal an = null;
            int index;
            int ib;
            foreach (List<string> oneLineDetailFields in fields)
            {
                // Same pairing as in MatchAgentExpress: index selects the relation key over all
                // mapping keys, ib selects the cell over mapped keys only.
                index = 0;
                ib = 0;
                an = new AgentNormal();
                foreach (string tmpKey in filedsmappingKeys)
                {
                    // An unmapped column advances only index, so later cells stay aligned with
                    // their relation keys.
                    if (string.IsNullOrEmpty(mappings[tmpKey].ToString()))
                    {
                        index++;
                        continue;
                    }
                    if (AppliableFunctionType.AgentNormalOut == aft)
                    {
                        // A blank amount cell leaves Amount at its default.
                        if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Amount.Equals(miscFiledsKeys[index]))
                        {
                            if (!string.IsNullOrEmpty(oneLineDetailFields[ib]))
                                an.Amount = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeName.Equals(miscFiledsKeys[index]))
                            an.AccountName = oneLineDetailFields[ib];
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeAccount.Equals(miscFiledsKeys[index]))
                            an.AccountNo = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_BankLinkNoOrCNAPSNo.Equals(miscFiledsKeys[index]))
                            an.BankNo = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeBankName.Equals(miscFiledsKeys[index]))
                            an.BankName = oneLineDetailFields[ib].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeCertifyCardType.Equals(miscFiledsKeys[index]))
                            an.CertifyPaperType = DataConvertHelper.Instance.GetAgentNormalCertifyPaperType(oneLineDetailFields[ib].ToString());
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeCertifyNo.Equals(miscFiledsKeys[index]))
                            an.CertifyPaperNo = oneLineDetailFields[ib].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Usege.Equals(miscFiledsKeys[index]))
                        {
                            // The usage cell is parsed as an integer and cast to the enum.
                            // Non-numeric, blank or null text throws and falls back to Empty, and
                            // a number for which UseTypeString comes back empty also becomes
                            // Empty. Example: "abc" fails int.Parse, so UseType is Empty.
                            try
                            {
                                an.UseType = (AgentNormalFunctionType)(int.Parse(oneLineDetailFields[ib]));
                                if (String.IsNullOrEmpty(an.UseTypeString))
                                {
                                    an.UseType = AgentNormalFunctionType.Empty;
                                }
                            }
                            catch
                            {
                                an.UseType = AgentNormalFunctionType.Empty;
                            }
                            // break ends the column loop for this row, so any columns mapped after
                            // the usage column are never read for outbound rows.
                            break;
                        }
                    }
                    else if (AppliableFunctionType.AgentNormalIn == aft)
                    {
                        // Inbound rows keep the usage cell as raw text in UseType_In instead of
                        // parsing it, and the serial number goes into ProtecolNo; there is no
                        // break, so every mapped column is read.
                        if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Amount.Equals(miscFiledsKeys[index]))
                        {
                            if (!string.IsNullOrEmpty(oneLineDetailFields[ib]))
                                an.Amount = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                        }
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerName.Equals(miscFiledsKeys[index]))
                            an.AccountName = oneLineDetailFields[ib].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerAccount.Equals(miscFiledsKeys[index]))
                            an.AccountNo = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_BankLinkNoOrCNAPSNo.Equals(miscFiledsKeys[index]))
                            an.BankNo = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerBankName.Equals(miscFiledsKeys[index]))
                            an.BankName = oneLineDetailFields[ib].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerCertifyCardType.Equals(miscFiledsKeys[index]))
                            an.CertifyPaperType = DataConvertHelper.Instance.GetAgentNormalCertifyPaperType(oneLineDetailFields[ib].ToString());
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerCertifyNo.Equals(miscFiledsKeys[index]))
                            an.CertifyPaperNo = oneLineDetailFields[ib].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Usege.Equals(miscFiledsKeys[index]))
                            an.UseType_In = oneLineDetailFields[ib].ToString();
                        else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_SerialNo.Equals(miscFiledsKeys[index]))
                            an.ProtecolNo = oneLineDetailFields[ib].ToString();
                    }

                    // Advanced only for mapped columns, mirroring the skip branch above.
                    index++;
                    ib++;
                }
                // Every row yields a record; rows are not filtered or trimmed in this overload.
                normals.Add(an);
            }
            // Element 0 is the freshly created header, element 1 the List<AgentNormal>.
            resultMatchFileData.Add(batchheader);
            resultMatchFileData.Add(normals);
            return resultMatchFileData;
        }

        /// <summary>
        /// Same mapping as the two-argument overload, but it returns the caller's batch header as
        /// element 0. Any aft other than AgentNormalOut is read with the inbound field names,
        /// whereas the two-argument overload only recognizes AgentNormalOut and AgentNormalIn.
        /// </summary>
        private List<object> MatchAgentNormals(AppliableFunctionType aft, List<List<string>> fields, BatchHeader batch)
        {
            List<object> resultMatchFileData = new List<object>();
            List<AgentNormal> normals = new List<AgentNormal>();

            // batchMappings is read from the same live settings entry as the field mappings, so
            // aft must have an entry there too.
            Dictionary<string, string> batchMappings = SystemSettings.Instance.BatchMappingSettings[aft].BatchFieldsMappings;
            Dictionary<string, string> mappings = SystemSettings.Instance.BatchMappingSettings[aft].FieldsMappings;

            List<string> batchKeys = new List<string>();
            batchKeys.AddRange(batchMappings.Keys);

            MappingsRelationSettings mrs = SystemInit.Instance.GetMappingRelation(aft);
            string[] miscFiledsKeys = new string[mrs.FieldsMappings.Count];
            mrs.FieldsMappings.Keys.CopyTo(miscFiledsKeys, 0);

            List<string> filedsmappingKeys = new List<string>();
            filedsmappingKeys.AddRange(mappings.Keys);

            AgentNormal an = null;
            int index;
            int ib;
            // Stops outbound mapping once the usage column has been handled, replacing the break
            // used in the other overload.
            bool IsMainSearchFinished = false;

            foreach (List<string> oneLineDetailFields in fields)
            {
                index = 0;
                ib = 0;
                // Reset per row so each row is read from its first column.
                IsMainSearchFinished = false;

                an = new AgentNormal();
                // No try here either: a failed conversion or a short row propagates out of the
                // method.
                foreach (string tmpKey in filedsmappingKeys)
                {
                    if (index >= filedsmappingKeys.Count)
                    {
                        break;
                    }

                    // Unmapped columns advance index only, keeping the relation keys aligned with
                    // the cells.
                    if (string.IsNullOrEmpty(mappings[tmpKey].ToString()))
                    {
                        index++;
                        continue;
                    }
                    // After the flag is set, the remaining keys are still iterated and both
                    // counters still advance, but no property is assigned, which gives the same
                    // result as breaking out.
                    if (!IsMainSearchFinished)
                    {
                        if (AppliableFunctionType.AgentNormalOut == aft)
                        {
                            // A blank amount cell leaves Amount unchanged.
                            if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Amount.Equals(miscFiledsKeys[index]))
                            {
                                if (!string.IsNullOrEmpty(oneLineDetailFields[ib]))
                                    an.Amount = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                            }
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeName.Equals(miscFiledsKeys[index]))
                                an.AccountName = oneLineDetailFields[ib];
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeAccount.Equals(miscFiledsKeys[index]))
                                an.AccountNo = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_BankLinkNoOrCNAPSNo.Equals(miscFiledsKeys[index]))
                                an.BankNo = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeBankName.Equals(miscFiledsKeys[index]))
                                an.BankName = oneLineDetailFields[ib].ToString();
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeCertifyCardType.Equals(miscFiledsKeys[index]))
                                an.CertifyPaperType = DataConvertHelper.Instance.GetAgentNormalCertifyPaperType(oneLineDetailFields[ib].ToString());
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_PayeeCertifyNo.Equals(miscFiledsKeys[index]))
                                an.CertifyPaperNo = oneLineDetailFields[ib].ToString();
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalOut_Mappings_Usege.Equals(miscFiledsKeys[index]))
                            {
                                try
                                {
                                    // Same parse-and-fallback as the other overload: failed parses
                                    // and casts whose UseTypeString is empty both end at Empty.
                                    an.UseType = (AgentNormalFunctionType)(int.Parse(oneLineDetailFields[ib]));
                                    if (String.IsNullOrEmpty(an.UseTypeString))
                                    {
                                        an.UseType = AgentNormalFunctionType.Empty;
                                    }
                                }
                                catch
                                {
                                    an.UseType = AgentNormalFunctionType.Empty;
                                }

                                // Set whether or not the parse succeeded, so columns after usage
                                // are ignored for every outbound row.
                                IsMainSearchFinished = true;
                            }
                        }
                        else
                        {
                            // Reached for any aft that is not AgentNormalOut; usage stays raw text
                            // in UseType_In and no column stops the scan.
                            if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Amount.Equals(miscFiledsKeys[index]))
                            {
                                if (!string.IsNullOrEmpty(oneLineDetailFields[ib]))
                                    an.Amount = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                            }
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerName.Equals(miscFiledsKeys[index]))
                                an.AccountName = oneLineDetailFields[ib].ToString();
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerAccount.Equals(miscFiledsKeys[index]))
                                an.AccountNo = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_BankLinkNoOrCNAPSNo.Equals(miscFiledsKeys[index]))
                                an.BankNo = DataConvertHelper.Instance.FormatNum(oneLineDetailFields[ib]);
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerBankName.Equals(miscFiledsKeys[index]))
                                an.BankName = oneLineDetailFields[ib].ToString();
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerCertifyCardType.Equals(miscFiledsKeys[index]))
                                an.CertifyPaperType = DataConvertHelper.Instance.GetAgentNormalCertifyPaperType(oneLineDetailFields[ib].ToString());
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_PayerCertifyNo.Equals(miscFiledsKeys[index]))
                                an.CertifyPaperNo = oneLineDetailFields[ib].ToString();
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_Usege.Equals(miscFiledsKeys[index]))
                                an.UseType_In = oneLineDetailFields[ib].ToString();
                            else if (MultiLanguageConvertHelper.Instance.AgentNormalIn_Mappings_SerialNo.Equals(miscFiledsKeys[index]))
                                an.ProtecolNo = oneLineDetailFields[ib].ToString();
                        }
                    }            

                    index++;
                    ib++;
                }
                // Each row is added with whatever properties its mapped cells filled.
                normals.Add(an);
            }

            // The caller's header object is returned as element 0, alongside the new record list.
            resultMatchFileData.Add(batch);
            resultMatchFileData.Add(normals);
            return resultMatchFileData;
        }
        #endregion
    }
}
