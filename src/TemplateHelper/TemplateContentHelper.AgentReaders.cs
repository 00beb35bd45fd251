using System;
using System.Collections.Generic;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using QUARANIA.ConvertHelper;

namespace QUARANIA.TemplateHelper
{
    public partial class TemplateContentHelper
    {
        /// <summary>
        /// 获取代理收付账数据
        /// </summary>
        /// <param name="contentData">文件中的数据</param>
        /// <returns>List<object> list</returns>
        public List<object> GetAgentExpress(List<string> contentData, AppliableFunctionType templateType)
        {
            // The returned list always has two items: index 0 is the BatchHeader and index 1 is
            // the List<AgentExpress> of detail rows, so callers read it by position.
            List<object> list = new List<object>();
            BatchHeader header = new BatchHeader();
            List<AgentExpress> details = new List<AgentExpress>();
            // Rows per batch come from the per-template mapping settings. As in the bank-format
            // reader, a zero falls back to the per-function maximum.
            int maxCount = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            if (maxCount == 0) maxCount = CommonInformations.Instance.GetFunctionMaximum(templateType);
            string[] splitChar = new string[] { SystemSettings.Instance.BatchMappingSettings[templateType].SeperateChar };
            int rowIndex = 0;
            AgentExpress entity = null;
            string[] line;
            // Line 0 is the batch header and every later line is one detail row. rowIndex counts
            // both, so detail N sits at rowIndex N.
            foreach (string rowData in contentData)
            {
                // The loop stops once rowIndex passes maxCount, so at most maxCount + 1 lines are
                // read: one header plus maxCount details. With maxCount = 500, lines 0 to 500 are
                // read and line 501 onward is ignored.
                if (rowIndex > maxCount)
                {
                    break;
                }
                entity = null;
                // StringSplitOptions.None keeps empty fields, so column positions stay fixed even
                // when a value is blank. A line with too few fields throws
                // IndexOutOfRangeException.
                line = rowData.Split(splitChar, StringSplitOptions.None);
                if (rowIndex == 0)
                {
                    // The header fields have no try/catch. A short header line or an unparsable
                    // date in field 8 throws out of the method, and nothing is returned.
                    header.ProtecolNo = line[0];
                    header.Payer.Account = line[2];
                    // Only the outgoing template carries the bank in field 3. For incoming files,
                    // header.Bank keeps its default.
                    if (AppliableFunctionType.AgentExpressOut == templateType) header.Bank = line[3];
                    header.UseType = line[7];                    
                    // The function type is derived from the same raw field 7 that is stored as
                    // UseType, so the two stay consistent.
                    header.AgentFunctionType_Express = DataConvertHelper.Instance.GetAgentExpressFunctionType(line[7]);
                    header.TransferDatetime = DateTime.Parse(line[8]);
                    header.Addtion = line[9];
                    rowIndex++;
                }
                else
                {
                    entity = new AgentExpress();
                    try
                    {                        
                        // Each missing required field sets ErrorReason only if it is still empty.
                        // Only the first missing field is reported, in this order: bank number,
                        // amount, account, name.
                        if(!string.IsNullOrEmpty(line[0])) entity.BankNo = line[0];
                        else if(string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "收款行行号为空";

                        if(!string.IsNullOrEmpty(line[1])) entity.Amount = line[1];
                        else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "金额为空";

                        if(!string.IsNullOrEmpty(line[2])) entity.AccountNo = line[2];
                        else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "收款人账号为空";

                        if(!string.IsNullOrEmpty(line[3])) entity.AccountName = line[3];
                        else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "收款人姓名为空";

                        // An empty certificate type is allowed and keeps the default. A
                        // non-numeric value throws, and the catch below handles it.
                        if(!string.IsNullOrEmpty(line[4])) entity.CertifyPaperType = (AgentExpressCertifyPaperType)int.Parse(line[4]);
                        entity.CertifyPaperNo = line[5];
                        // Incoming rows carry a protocol number in field 6 and the usage in field
                        // 7. Outgoing rows have the usage in field 6, so the columns shift by one
                        // between the two templates.
                        if (AppliableFunctionType.AgentExpressIn == templateType)
                        {
                            entity.ProtecolNo = line[6];
                            entity.UsageType = DataConvertHelper.Instance.GetAgentExpressFunctionType(line[7]);
                        }
                        else if (AppliableFunctionType.AgentExpressOut == templateType) entity.UsageType = DataConvertHelper.Instance.GetAgentExpressFunctionType(line[6]);
                        
                    }
                    catch
                    {
                        // Any parse or index failure replaces an earlier missing-field reason with
                        // this generic message, and the fields set before the failure are kept.
                        entity.ErrorReason = "数据格式错误，转换失败";
                    }
                    finally
                    {
                        // entity is never null here, so every detail line is added, including bad
                        // ones, each with its ErrorReason. Callers must filter by ErrorReason
                        // rather than rely on the count.
                        if (null != entity) details.Add(entity);
                        rowIndex++;
                    }
                }
            }
            // This runs only when exactly maxCount details were collected and the file has more
            // details than that. It parses the first unread line, at index maxCount + 1 (after
            // the header), with the same rules as the loop and appends the result to details.
            if (details.Count == maxCount && contentData.Count > maxCount + 1)
            {
                entity = null;
                line = contentData[maxCount + 1].Split(splitChar, StringSplitOptions.None);
                entity = new AgentExpress();
                try
                {
                    if (!string.IsNullOrEmpty(line[0])) entity.BankNo = line[0];
                    else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "收款行行号为空";

                    if (!string.IsNullOrEmpty(line[1])) entity.Amount = line[1];
                    else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "金额为空";

                    if (!string.IsNullOrEmpty(line[2])) entity.AccountNo = line[2];
                    else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "收款人账号为空";

                    if (!string.IsNullOrEmpty(line[3])) entity.AccountName = line[3];
                    else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "收款人姓名为空";

                    if (!string.IsNullOrEmpty(line[4])) entity.CertifyPaperType = (AgentExpressCertifyPaperType)int.Parse(line[4]);
                    entity.CertifyPaperNo = line[5];
                    if (AppliableFunctionType.AgentExpressIn == templateType)
                    {
                        entity.ProtecolNo = line[6];
                        entity.UsageType = DataConvertHelper.Instance.GetAgentExpressFunctionType(line[7]);
                    }
                    else if (AppliableFunctionType.AgentExpressOut == templateType) entity.UsageType = DataConvertHelper.Instance.GetAgentExpressFunctionType(line[6]);
                }
                catch
                {
                    entity.ErrorReason = "数据格式错误，转换失败";
                }
                finally
                {
                    if (null != entity) details.Add(entity);
                    rowIndex++;
                }
            }
            // The header goes first and the details last. Callers depend on this order.
            list.Add(header);
            // 将集合对象放置到最后，代表AgentExpress明细集合
            list.Add(details);
            return list;
        }
        /// <summary>
        /// 获取代理收付账数据（银行格式）
        /// </summary>
        /// <param name="contentData">文件中的数据</param>
        /// <param name="templateType">模板信息</param>
        /// <returns>List<object> list</returns>
        public List<object> GetAgentExpressRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            List<object> list = new List<object>();
            BatchHeader header = new BatchHeader();
            List<AgentExpress> details = new List<AgentExpress>();
            
                        
            // A zero in the mapping settings means no configured limit, so the per-function
            // maximum from CommonInformations is used instead.
            int maxCount = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            if (maxCount == 0) maxCount = CommonInformations.Instance.GetFunctionMaximum(templateType);
            // Bank-format files use the global separator, not the separator from the per-template
            // mapping.
            string[] splitChar = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            int rowIndex = 0;
            AgentExpress entity = null;
            string[] line;
            foreach (string rowData in contentData)
            {
                if (rowIndex > maxCount)
                {
                    break;
                }
                entity = null;
                line = rowData.Split(splitChar, StringSplitOptions.None);                
                if (rowIndex == 0)
                {
                    header.ProtecolNo = line[0];
                    // For incoming files the header fields are read outside the try, so a bad date
                    // in field 6 throws out of the method. The date is an integer-style value and
                    // is reformatted before DateTime.Parse.
                    if (AppliableFunctionType.AgentExpressIn == templateType)
                    {
                        header.Payer.Account = line[1];
                        header.UseType = line[5];
                        header.TransferDatetime = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(line[6]));
                        header.Addtion = line[7];
                    }
                    // For outgoing files the header is read inside a try that swallows errors. A
                    // failure leaves the rest of the header fields at their defaults, and the
                    // method continues.
                    try
                    {
                        if (AppliableFunctionType.AgentExpressOut == templateType)
                        {
                            header.Bank = line[1];
                            header.Payer.Account = line[2];
                            // For outgoing files the bank type comes from field 3 as a number. For
                            // incoming files it is decided later, from the first detail row.
                            header.BankType = (AgentTransferBankType)int.Parse(line[3]);
                            header.UseType = line[7];
                            header.TransferDatetime = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(line[8]));                            
                            header.Addtion = line[9];
                        }
                    }
                    catch
                    { }
                    // This runs after both branches, so it uses whichever UseType was set. If the
                    // outgoing try failed before field 7 was read, UseType keeps its default.
                    header.AgentFunctionType_Express = DataConvertHelper.Instance.GetAgentExpressFunctionType(header.UseType);
                    rowIndex++;
                }
                else
                {
                    entity = new AgentExpress();
                    try
                    {
                        if (!string.IsNullOrEmpty(line[0]))
                        {
                   
                            // A two-character first field on the first detail row of an incoming
                            // file sets the whole batch to the Raltavio bank type. Every later row
                            // then reads field 0 as a province.
                            if (line[0].Length == 2)
                            {                                
                                if (rowIndex == 1 && templateType == AppliableFunctionType.AgentExpressIn)
                                {
                                    header.BankType = AgentTransferBankType.Raltavio;
                                }
                            }
                            // With the Raltavio bank type, field 0 is converted to a province and
                            // BankNo is left unset. Otherwise field 0 is stored as the bank
                            // number.
                            if (header.BankType == AgentTransferBankType.Raltavio) entity.Province = DataConvertHelper.Instance.GetProvince(line[0]);
                            else entity.BankNo = line[0];
                        }
                        else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "收款行行号为空";

                        if (!string.IsNullOrEmpty(line[1])) entity.Amount = line[1];
                        else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "金额为空";

                        if (!string.IsNullOrEmpty(line[2])) entity.AccountNo = line[2];
                        else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "收款人账号为空";

                        if (!string.IsNullOrEmpty(line[3])) entity.AccountName = line[3];
                        else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "收款人姓名为空";
                        
                        if (!string.IsNullOrEmpty(line[4])) entity.CertifyPaperType = (AgentExpressCertifyPaperType)int.Parse(line[4]);
                        entity.CertifyPaperNo = line[5];                        
                        if (AppliableFunctionType.AgentExpressIn == templateType)
                        {
                            entity.ProtecolNo = line[6];
                            entity.UsageType = DataConvertHelper.Instance.GetAgentExpressFunctionType(line[7]);
                        }
                        else if (AppliableFunctionType.AgentExpressOut == templateType) entity.UsageType = DataConvertHelper.Instance.GetAgentExpressFunctionType(line[6]);
                    }
                    catch
                    {
                        entity.ErrorReason = "数据格式错误，转换失败";
                    }
                    finally
                    {
                        if (null != entity) details.Add(entity);
                        rowIndex++;
                    }
                }
            }
            // This appended row always stores field 0 as BankNo, even when the header bank type is
            // Raltavio, because it does not repeat the province branch used in the loop.
            if (details.Count == maxCount && contentData.Count > maxCount + 1)
            {
                entity = null;
                line = contentData[maxCount + 1].Split(splitChar, StringSplitOptions.None);
                entity = new AgentExpress();
                try
                {
                    if (!string.IsNullOrEmpty(line[0])) entity.BankNo = line[0];
                    else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "收款行行号为空";

                    if (!string.IsNullOrEmpty(line[1])) entity.Amount = line[1];
                    else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "金额为空";

                    if (!string.IsNullOrEmpty(line[2])) entity.AccountNo = line[2];
                    else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "收款人账号为空";

                    if (!string.IsNullOrEmpty(line[3])) entity.AccountName = line[3];
                    else if (string.IsNullOrEmpty(entity.ErrorReason)) entity.ErrorReason = "收款人姓名为空";

                    if (!string.IsNullOrEmpty(line[4])) entity.CertifyPaperType = (AgentExpressCertifyPaperType)int.Parse(line[4]);
                    entity.CertifyPaperNo = line[5];
                    if (AppliableFunctionType.AgentExpressIn == templateType)
                    {
                        entity.ProtecolNo = line[6];
                        entity.UsageType = DataConvertHelper.Instance.GetAgentExpressFunctionType(line[7]);
                    }
                    else if (AppliableFunctionType.AgentExpressOut == templateType) entity.UsageType = DataConvertHelper.Instance.GetAgentExpressFunctionType(line[6]);
                }
                catch
                {
                    entity.ErrorReason = "数据格式错误，转换失败";
                }
                finally
                {
                    if (null != entity) details.Add(entity);
                    rowIndex++;
                }
            }
            list.Add(header);
            // 将集合对象放置到最后，代表AgentExpress明细集合
            list.Add(details);
            return list;
        }
        /// <summary>
        /// 获取代理收付账数据错误日志
        /// </summary>
        /// <param name="contentData">错误数据</param>
        /// <param name="templateType">模板信息</param>
        /// <returns>错误集合</returns>
        public List<object> GetAgentExpressRALTAVIOErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            // The error-log readers return the same two-item shape as the data readers, but the
            // header is left empty and only RowIndex and ErrorReason are filled.
            List<object> list = new List<object>();
            BatchHeader header = new BatchHeader();
            List<AgentExpress> details = new List<AgentExpress>();
            AgentExpress ae = null;
            string[] data;
            foreach (string rowData in contentData)
            {
                // Each log line is split by the shared CSV-style parser rather than a plain
                // separator.
                data = AnalyseBOCCSVSytleData(rowData);
                ae = new AgentExpress();
                try
                {
                    // Field 0 is the row number in the uploaded file and the last field is the
                    // bank's error text. The fields in between are ignored.
                    ae.RowIndex = int.Parse(data[0]);
                    ae.ErrorReason = data[data.Length - 1];
                    // A line whose first field is not an integer, such as a title line, throws
                    // before Add and is silently dropped.
                    details.Add(ae);
                }
                catch
                {

                }
            }
            list.Add(header);
            // 将集合对象放置到最后，代表AgentExpress明细集合
            list.Add(details);
            return list;
        }


        /// <summary>
        /// 获取普通代理收付账数据
        /// </summary>
        /// <param name="contentData">文件中的数据</param>
        /// <param name="templateType">模板信息</param>
        /// <returns>List<object> list</returns>
        public List<object> GetAgentNormal(List<string> contentData, AppliableFunctionType templateType)
        {
            List<object> list = new List<object>();
            BatchHeader header = new BatchHeader();
            List<AgentNormal> details = new List<AgentNormal>();
            // As in the express reader, a zero limit falls back to the per-function maximum.
            int maxCount = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            if (maxCount == 0) maxCount = CommonInformations.Instance.GetFunctionMaximum(templateType);
            string[] splitChar = new string[] { SystemSettings.Instance.BatchMappingSettings[templateType].SeperateChar };
            int rowIndex = 0;
            AgentNormal entity = null;
            string[] line;
            foreach (string rowData in contentData)
            {
                if (rowIndex > maxCount)
                {
                    break;
                }
                entity = null;
                line = rowData.Split(splitChar, StringSplitOptions.None);
                if (rowIndex == 0)
                {
                    // Header fields 3 to 5 are not read. Field 6 must be numeric for the card
                    // type, and the date in field 9 is parsed directly. Any failure here throws
                    // out of the method.
                    header.ProtecolNo = line[0];
                    header.BankNo = line[1];
                    header.Payer.Account = line[2];     
                    header.CardType = (AgentCardType)int.Parse(line[6]);
                    header.UseType = line[7];
                    header.PayFeeNo = line[8];
                    header.TransferDatetime = DateTime.Parse(line[9]);
                    header.Addtion = line[10];
                    rowIndex++;
                    // The continue only skips the else block, which would not run anyway. rowIndex
                    // has already moved past the header.
                    continue;
                }
                else
                {
                    entity = new AgentNormal();
                    try
                    {
                        // Field 2 of a normal detail row is skipped. The amount is in field 3.
                        entity.BankNo = line[0];
                        entity.BankName = line[1];                        
                        entity.Amount = line[3];
                        entity.AccountNo = line[4];
                        entity.AccountName = line[5];
                        // Unlike the express reader, the certificate type is required here, and an
                        // empty field throws.
                        entity.CertifyPaperType = (AgentNormalCertifyPaperType)int.Parse(line[6]);
                        entity.CertifyPaperNo = line[7];
                        if (templateType == AppliableFunctionType.AgentNormalOut)
                        {
                            // An unreadable usage on outgoing rows falls back to Empty instead of
                            // failing the row.
                            try
                            {
                                entity.UseType = (AgentNormalFunctionType)int.Parse(line[8]);
                            }
                            catch
                            {
                                entity.UseType = AgentNormalFunctionType.Empty;
                            }
                        }
                        else entity.UseType_In = line[8];
                        if (AppliableFunctionType.AgentNormalIn == templateType) entity.ProtecolNo = line[9];
                    }
                    catch
                    {
                        entity.ErrorReason = "数据格式错误，转换失败";
                    }
                    finally
                    {
                        if (entity != null) details.Add(entity);
                        rowIndex++;
                    }
                }
            }
            // This is the same extra-row step as in the express reader. It parses the line at
            // index maxCount + 1 and, unlike the express readers, does not advance rowIndex.
            if (details.Count == maxCount && contentData.Count > maxCount + 1)
            {
                entity = null;
                line = contentData[maxCount + 1].Split(splitChar, StringSplitOptions.None);
                entity = new AgentNormal();
                try
                {
                    entity.BankNo = line[0];
                    entity.BankName = line[1];
                    entity.Amount = line[3];
                    entity.AccountNo = line[4];
                    entity.AccountName = line[5];
                    entity.CertifyPaperType = (AgentNormalCertifyPaperType)int.Parse(line[6]);
                    entity.CertifyPaperNo = line[7];
                    if (templateType == AppliableFunctionType.AgentNormalOut)
                    {
                        try
                        {
                            entity.UseType = (AgentNormalFunctionType)int.Parse(line[8]);
                        }
                        catch
                        {
                            entity.UseType = AgentNormalFunctionType.Empty;
                        }
                    }
                    else entity.UseType_In = line[8];
                    if (AppliableFunctionType.AgentNormalIn == templateType) entity.ProtecolNo = line[9];
                }
                catch
                {
                    entity.ErrorReason = "数据格式错误，转换失败";
                }
                finally
                {
                    if (entity != null) details.Add(entity);
                }
            }
            list.Add(header);
            list.Add(details);
            return list;
        }
        /// <summary>
        /// 获取普通代理收付账数据（银行格式）
        /// </summary>
        /// <param name="contentData">文件中的数据</param>
        /// <param name="templateType">模板信息</param>
        /// <returns>List<object> list</returns>
        public List<object> GetAgentNormalRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            List<object> list = new List<object>();
            BatchHeader header = new BatchHeader();
            List<AgentNormal> details = new List<AgentNormal>();
            int maxCount = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            // A zero in the mapping settings falls back to the per-function maximum.
            if (maxCount == 0) maxCount = CommonInformations.Instance.GetFunctionMaximum(templateType);            
            string[] splitChar = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            int rowIndex = 0;
            AgentNormal entity = null;
            string[] line;
            foreach (string rowData in contentData)
            {
                if (rowIndex > maxCount)
                {
                    break;
                }
                entity = null;
                line = rowData.Split(splitChar, StringSplitOptions.None);
                if (rowIndex == 0)
                {
                    // Both header layouts have the date in field 9 and the remark in field 10.
                    if (templateType == AppliableFunctionType.AgentNormalIn)
                    {
                        header.ProtecolNo = line[0];
                        header.BankNo = line[1];
                        header.Payer.Account = line[2];
                        header.CardType = (AgentCardType)int.Parse(line[6]);
                        header.UseType = line[7];
                        header.PayFeeNo = line[8];
                        // A bad header date is ignored and TransferDatetime keeps its default,
                        // while the other header fields still throw on a short line.
                        try
                        {
                            // Dates are integer-style and are reformatted before parsing.
                            header.TransferDatetime = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(line[9]));
                        }
                        catch
                        { }
                        header.Addtion = line[10];
                    }
                    else if (templateType == AppliableFunctionType.AgentNormalOut)
                    {
                        header.ProtecolNo = line[0];
                        header.BankNo = line[1];
                        header.Payer.Account = line[2];
                        header.CardType = (AgentCardType)int.Parse(line[6]);
                        header.UseType = line[7]; 
                        try
                        {
                            header.TransferDatetime = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(line[9]));
                        }
                        catch
                        {}
                        header.Addtion = line[10];
                    }                    
                    rowIndex++;
                    continue;
                }
                else
                {
                    entity = new AgentNormal();
                    try
                    {
                        entity.BankNo = line[0];
                        entity.BankName = line[1];
                        entity.Amount = line[3];
                        entity.AccountNo = line[4];
                        entity.AccountName = line[5];
                        // The bank format keeps the certificate type as a code mapped by
                        // DataConvertHelper, and an empty value is allowed, unlike the plain
                        // normal reader.
                        if (!string.IsNullOrEmpty(line[6])) entity.CertifyPaperType = DataConvertHelper.Instance.GetAgentNormalCertifyPaperType(line[6]);                            
                        entity.CertifyPaperNo = line[7];
                        if (templateType == AppliableFunctionType.AgentNormalOut)
                        {
                            try
                            {
                                entity.UseType = (AgentNormalFunctionType)int.Parse(line[8]);
                            }
                            catch
                            {
                                entity.UseType = AgentNormalFunctionType.Empty;
                            }
                        }
                        else entity.UseType_In = line[8];
                        if (AppliableFunctionType.AgentNormalIn == templateType) entity.ProtecolNo = line[9];
                    }
                    catch
                    {
                        entity.ErrorReason = "数据格式错误，转换失败";
                    }
                    finally
                    {
                        if (entity != null) details.Add(entity);
                        rowIndex++;
                    }
                }
            }
            // This appended row uses the same field rules as the loop body, including the mapped
            // certificate type.
            if (details.Count == maxCount && contentData.Count > maxCount + 1)
            {
                entity = null;
                line = contentData[maxCount + 1].Split(splitChar, StringSplitOptions.None);
                entity = new AgentNormal();
                try
                {
                    entity.BankNo = line[0];
                    entity.BankName = line[1];
                    entity.Amount = line[3];
                    entity.AccountNo = line[4];
                    entity.AccountName = line[5];
                    if (!string.IsNullOrEmpty(line[6])) entity.CertifyPaperType = DataConvertHelper.Instance.GetAgentNormalCertifyPaperType(line[6]);                      
                    entity.CertifyPaperNo = line[7];
                    if(templateType==AppliableFunctionType.AgentNormalOut)
                    {
                        try
                        {
                            entity.UseType = (AgentNormalFunctionType)int.Parse(line[8]);
                        }
                        catch
                        {
                            entity.UseType = AgentNormalFunctionType.Empty;
                        }
                    }
                    else entity.UseType_In = line[8];
                    if (AppliableFunctionType.AgentNormalIn == templateType) entity.ProtecolNo = line[9];
                }
                catch
                {
                    entity.ErrorReason = "数据格式错误，转换失败";
                }
                finally
                {
                    if (entity != null) details.Add(entity);                    
                }
            }
            list.Add(header);
            // 将集合对象放置到最后，代表AgentNormal明细集合
            list.Add(details);
            return list;
        }
        /// <summary>
        /// 获取普通代理收付账数据错误日志
        /// </summary>
        /// <param name="contentData">错误数据</param>
        /// <param name="templateType">模板信息</param>
        /// <returns>错误集合</returns>
        public List<object> GetAgentNormalRALTAVIOErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            List<object> list = new List<object>();
            BatchHeader header = new BatchHeader();
            List<AgentNormal> details = new List<AgentNormal>();
            AgentNormal ae=null;
            string[] data;
            foreach (string rowData in contentData)
            {
                ae = new AgentNormal();
                // The AgentNormal log uses the same row-number and last-field rule as the express
                // log. Lines without a numeric first field are dropped.
                data = AnalyseBOCCSVSytleData(rowData);
                try
                {
                    ae.RowIndex = int.Parse(data[0]);
                    ae.ErrorReason = data[data.Length - 1];
                    details.Add(ae);
                }
                catch
                {

                }
            }
            list.Add(header);
            // 将集合对象放置到最后，代表AgentNormal明细集合
            list.Add(details);
            return list;
        }
    }
}
