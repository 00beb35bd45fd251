/*
 * Turns the text rows of a batch transfer template into PreproccessTransfer objects, one per row,
 * by fixed column position. Three readers differ in how a row is split (a configured separator
 * string or the tab-and-quote parsing in AnalyseBOCCSVSytleData), where the row limit comes from,
 * and whether amounts are passed through DataConvertHelper.FormatNum. A fourth reader turns
 * error-log rows into a row index plus a reason. A row that fails to map is still returned, with
 * ErrorReason set, except in the error-log reader. The private byte-width helpers cut fixed-width
 * fields measured in Encoding.Default bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using QUARANIA.ConvertHelper;

namespace QUARANIA.TemplateHelper
{
    public partial class TemplateContentHelper
    {
        /// <summary>
        /// Maps each row to a PreproccessTransfer using the limit and separator stored in
        /// SystemSettings.BatchMappingSettings for templateType. It reads columns 0 to 12 and
        /// returns a new list in input order, with one entry per row it reads.
        /// </summary>
        public System.Collections.Generic.List<PreproccessTransfer> GetPreproccessTransfer(System.Collections.Generic.List<string> contentData, AppliableFunctionType templateType)
        {
            System.Collections.Generic.List<Object> result = new System.Collections.Generic.List<Object>();
            System.Collections.Generic.List<PreproccessTransfer> preproccessTransfers = new System.Collections.Generic.List<PreproccessTransfer>();
            // Both the limit and the separator are read once per call, so a settings change takes
            // effect on the next call and not partway through a batch.
            int maxCountPerProcess = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            string[] seperater = new string[] { SystemSettings.Instance.BatchMappingSettings[templateType].SeperateChar };
            int dataCount = 0;
            foreach (string rowElement in contentData)
            {
                // The check runs before dataCount is incremented, so rows 0 through
                // maxCountPerProcess are mapped. With a limit of 2 and 5 rows, counts 0, 1 and 2
                // pass and the loop breaks at 3, which gives 3 entries.
                if (dataCount > maxCountPerProcess)
                {
                    break;
                }

                PreproccessTransfer preproccessTransfer = null;
                // Split sits outside the try, so a null row throws out of the method instead of
                // becoming an error entry. StringSplitOptions.None keeps empty fields, which keeps
                // the positions stable: "a||b" split on "|" gives "a", "" and "b", so index 1
                // stays the second column.
                string[] rowProperties = rowElement.Split(seperater, StringSplitOptions.None);
                preproccessTransfer = new PreproccessTransfer();
                try
                {
                    // Each column is copied only when it is non-empty; an empty column leaves the
                    // property at its default. A row with fewer than 13 columns throws
                    // IndexOutOfRangeException at the first missing index, and the catch records
                    // it. Properties set before that index keep their values.
                    if (!string.IsNullOrEmpty(rowProperties[0]))
                        preproccessTransfer.PreproccessName = rowProperties[0];
                    if (!string.IsNullOrEmpty(rowProperties[1]))
                        preproccessTransfer.PreproccessAccount = rowProperties[1];
                    if (!string.IsNullOrEmpty(rowProperties[2]))
                        preproccessTransfer.CashType = DataConvertHelper.Instance.GetCashType(rowProperties[2]);
                    if (!string.IsNullOrEmpty(rowProperties[3]))
                        preproccessTransfer.PreproccessAmount = rowProperties[3];
                    if (!string.IsNullOrEmpty(rowProperties[4]))
                        preproccessTransfer.MainAccount = rowProperties[4];
                    if (!string.IsNullOrEmpty(rowProperties[5]))
                        preproccessTransfer.TradeSerialNo = rowProperties[5];
                    if (!string.IsNullOrEmpty(rowProperties[6]))
                        preproccessTransfer.BatchTradeSerialNo = rowProperties[6];
                    if (!string.IsNullOrEmpty(rowProperties[7]))
                        preproccessTransfer.InvolvedName = rowProperties[7];
                    if (!string.IsNullOrEmpty(rowProperties[8]))
                        preproccessTransfer.InvolvedAccount = rowProperties[8];
                    if (!string.IsNullOrEmpty(rowProperties[9]))
                        preproccessTransfer.TradeDate = DataConvertHelper.Instance.FormatDateTimeFromInt(rowProperties[9]);
                    if (!string.IsNullOrEmpty(rowProperties[10]))
                        preproccessTransfer.Content = rowProperties[10];
                    if (!string.IsNullOrEmpty(rowProperties[11]))
                        preproccessTransfer.VirtualAccount = rowProperties[11];
                    if (!string.IsNullOrEmpty(rowProperties[12]))
                        preproccessTransfer.Amount = rowProperties[12];
                }
                catch
                {
                    // Any exception from indexing or conversion is swallowed. The fixed
                    // ErrorReason text is the only trace of it, and it does not say which column
                    // failed.
                    preproccessTransfer.ErrorReason = "数据格式错误，转换失败";
                }
                finally
                {
                    // Runs whether mapping succeeded or not, so each row read yields exactly one
                    // entry. Callers must check ErrorReason to tell good rows from bad ones.
                    if (null != preproccessTransfer)
                        preproccessTransfers.Add(preproccessTransfer);

                    // The counter advances for failed rows too, so malformed rows count against
                    // the limit.
                    dataCount++;
                }

            }

            if (preproccessTransfers.Count == maxCountPerProcess && contentData.Count > maxCountPerProcess)
            {
                PreproccessTransfer preproccessTransfer = null;
                string[] rowProperties = contentData[maxCountPerProcess].Split(seperater, StringSplitOptions.None);
                preproccessTransfer = new PreproccessTransfer();
                try
                {
                    if (!string.IsNullOrEmpty(rowProperties[0]))
                        preproccessTransfer.PreproccessName = rowProperties[0];
                    if (!string.IsNullOrEmpty(rowProperties[1]))
                        preproccessTransfer.PreproccessAccount = rowProperties[1];
                    if (!string.IsNullOrEmpty(rowProperties[2]))
                        preproccessTransfer.CashType = DataConvertHelper.Instance.GetCashType(rowProperties[2]);
                    if (!string.IsNullOrEmpty(rowProperties[3]))
                        preproccessTransfer.PreproccessAmount = rowProperties[3];
                    if (!string.IsNullOrEmpty(rowProperties[4]))
                        preproccessTransfer.MainAccount = rowProperties[4];
                    if (!string.IsNullOrEmpty(rowProperties[5]))
                        preproccessTransfer.TradeSerialNo = rowProperties[5];
                    if (!string.IsNullOrEmpty(rowProperties[6]))
                        preproccessTransfer.BatchTradeSerialNo = rowProperties[6];
                    if (!string.IsNullOrEmpty(rowProperties[7]))
                        preproccessTransfer.InvolvedName = rowProperties[7];
                    if (!string.IsNullOrEmpty(rowProperties[8]))
                        preproccessTransfer.InvolvedAccount = rowProperties[8];
                    if (!string.IsNullOrEmpty(rowProperties[9]))
                        preproccessTransfer.TradeDate = DataConvertHelper.Instance.FormatDateTimeFromInt(rowProperties[9]);
                    if (!string.IsNullOrEmpty(rowProperties[10]))
                        preproccessTransfer.Content = rowProperties[10];
                    if (!string.IsNullOrEmpty(rowProperties[11]))
                        preproccessTransfer.VirtualAccount = rowProperties[11];
                    if (!string.IsNullOrEmpty(rowProperties[12]))
                        preproccessTransfer.Amount = rowProperties[12];
                }
                catch
                {
                    preproccessTransfer.ErrorReason = "数据格式错误，转换失败";
                }
                finally
                {
                    if (null != preproccessTransfer)
                        preproccessTransfers.Add(preproccessTransfer);

                    dataCount++;
                }
            }
            result.Add(preproccessTransfers);
            // The list is created inside this call, so the caller owns it and repeated calls share
            // no entries.
            return preproccessTransfers;
        }
        /// <summary>
        /// Uses the same positional mapping as GetPreproccessTransfer. Here the limit comes from
        /// CommonInformations.GetFunctionMaximum, the separator from RALTAVIOSeparator, and both
        /// amount fields pass through FormatNum.
        /// </summary>
        public List<PreproccessTransfer> GetPreproccessTransferRALTAVIO(System.Collections.Generic.List<string> contentData, AppliableFunctionType templateType)
        {
            System.Collections.Generic.List<Object> result = new System.Collections.Generic.List<Object>();
            Entities.BatchHeader header = new Entities.BatchHeader();
            System.Collections.Generic.List<PreproccessTransfer> preproccessTransfers = new System.Collections.Generic.List<PreproccessTransfer>();
            int maxCountPerProcess = CommonInformations.Instance.GetFunctionMaximum(templateType);
            string[] seperater = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            int dataCount = 0;
            foreach (string rowElement in contentData)
            {
                // This is the same pre-increment check as in GetPreproccessTransfer. With a limit
                // of 100, up to 101 rows are mapped.
                if (dataCount > maxCountPerProcess)
                {
                    break;
                }

                PreproccessTransfer preproccessTransfer = null;
                // The whole RALTAVIOSeparator string is the delimiter, because Split takes it as
                // one element of a string array. A multi-character separator is therefore matched
                // as a unit, not character by character.
                string[] rowProperties = rowElement.Split(seperater, StringSplitOptions.None);
                preproccessTransfer = new PreproccessTransfer();
                try
                {
                    if (!string.IsNullOrEmpty(rowProperties[0]))
                        preproccessTransfer.PreproccessName = rowProperties[0];
                    if (!string.IsNullOrEmpty(rowProperties[1]))
                        preproccessTransfer.PreproccessAccount = rowProperties[1];
                    if (!string.IsNullOrEmpty(rowProperties[2]))
                        preproccessTransfer.CashType = DataConvertHelper.Instance.GetCashType(rowProperties[2]);
                    if (!string.IsNullOrEmpty(rowProperties[3]))
                        preproccessTransfer.PreproccessAmount = DataConvertHelper.Instance.FormatNum(rowProperties[3]);
                    if (!string.IsNullOrEmpty(rowProperties[4]))
                        preproccessTransfer.MainAccount = rowProperties[4];
                    if (!string.IsNullOrEmpty(rowProperties[5]))
                        preproccessTransfer.TradeSerialNo = rowProperties[5];
                    if (!string.IsNullOrEmpty(rowProperties[6]))
                        preproccessTransfer.BatchTradeSerialNo = rowProperties[6];
                    if (!string.IsNullOrEmpty(rowProperties[7]))
                        preproccessTransfer.InvolvedName = rowProperties[7];
                    if (!string.IsNullOrEmpty(rowProperties[8]))
                        preproccessTransfer.InvolvedAccount = rowProperties[8];
                    if (!string.IsNullOrEmpty(rowProperties[9]))
                        preproccessTransfer.TradeDate = DataConvertHelper.Instance.FormatDateTimeFromInt(rowProperties[9]);
                    if (!string.IsNullOrEmpty(rowProperties[10]))
                        preproccessTransfer.Content = rowProperties[10];
                    if (!string.IsNullOrEmpty(rowProperties[11]))
                        preproccessTransfer.VirtualAccount = rowProperties[11];
                    // Amount is read from column 12, so a RALTAVIO row needs at least 13 columns
                    // to map completely.
                    if (!string.IsNullOrEmpty(rowProperties[12]))
                        preproccessTransfer.Amount = DataConvertHelper.Instance.FormatNum(rowProperties[12]);
                }
                catch
                {
                    // Besides short rows, an exception thrown by FormatNum, GetCashType or
                    // FormatDateTimeFromInt lands here and marks the row with the same text.
                    preproccessTransfer.ErrorReason = "数据格式错误，转换失败";
                }
                finally
                {
                    if (null != preproccessTransfer)
                        preproccessTransfers.Add(preproccessTransfer);

                    dataCount++;
                }
            }

            if (preproccessTransfers.Count == maxCountPerProcess && contentData.Count > maxCountPerProcess)
            {
                PreproccessTransfer preproccessTransfer = null;
                string[] rowProperties = contentData[maxCountPerProcess].Split(seperater, StringSplitOptions.None);
                preproccessTransfer = new PreproccessTransfer();
                try
                {
                    if (!string.IsNullOrEmpty(rowProperties[0]))
                        preproccessTransfer.PreproccessName = rowProperties[0];
                    if (!string.IsNullOrEmpty(rowProperties[1]))
                        preproccessTransfer.PreproccessAccount = rowProperties[1];
                    if (!string.IsNullOrEmpty(rowProperties[2]))
                        preproccessTransfer.CashType = DataConvertHelper.Instance.GetCashType(rowProperties[2]);
                    if (!string.IsNullOrEmpty(rowProperties[3]))
                        preproccessTransfer.PreproccessAmount = DataConvertHelper.Instance.FormatNum(rowProperties[3]);
                    if (!string.IsNullOrEmpty(rowProperties[4]))
                        preproccessTransfer.MainAccount = rowProperties[4];
                    if (!string.IsNullOrEmpty(rowProperties[5]))
                        preproccessTransfer.TradeSerialNo = rowProperties[5];
                    if (!string.IsNullOrEmpty(rowProperties[6]))
                        preproccessTransfer.BatchTradeSerialNo = rowProperties[6];
                    if (!string.IsNullOrEmpty(rowProperties[7]))
                        preproccessTransfer.InvolvedName = rowProperties[7];
                    if (!string.IsNullOrEmpty(rowProperties[8]))
                        preproccessTransfer.InvolvedAccount = rowProperties[8];
                    if (!string.IsNullOrEmpty(rowProperties[9]))
                        preproccessTransfer.TradeDate = DataConvertHelper.Instance.FormatDateTimeFromInt(rowProperties[9]);
                    if (!string.IsNullOrEmpty(rowProperties[10]))
                        preproccessTransfer.Content = rowProperties[10];
                    if (!string.IsNullOrEmpty(rowProperties[11]))
                        preproccessTransfer.VirtualAccount = rowProperties[11];
                    if (!string.IsNullOrEmpty(rowProperties[12]))
                        preproccessTransfer.Amount = DataConvertHelper.Instance.FormatNum(rowProperties[12]);
                }
                catch
                {
                    preproccessTransfer.ErrorReason = "数据格式错误，转换失败";
                }
                finally
                {
                    if (null != preproccessTransfer)
                        preproccessTransfers.Add(preproccessTransfer);
                    dataCount++;
                }
            }
            result.Add(header);
            result.Add(preproccessTransfers);
            return preproccessTransfers;
        }
        /// <summary>
        /// Maps rows split by AnalyseBOCCSVSytleData and reads only columns 0 to 10. VirtualAccount
        /// and Amount are never set, so a row needs 11 fields and any later fields are ignored. The
        /// limit comes from CommonInformations.GetFunctionMaximum and is checked the same way as in
        /// the other readers.
        /// </summary>
        public List<PreproccessTransfer> GetPreproccessTransferBOCCSV(System.Collections.Generic.List<string> contentData, AppliableFunctionType templateType)
        {
            System.Collections.Generic.List<Object> result = new System.Collections.Generic.List<Object>();
            Entities.BatchHeader header = new Entities.BatchHeader();
            System.Collections.Generic.List<PreproccessTransfer> preproccessTransfers = new System.Collections.Generic.List<PreproccessTransfer>();
            int maxCountPerProcess = CommonInformations.Instance.GetFunctionMaximum(templateType);
            string[] seperater = new string[] { SystemSettings.Instance.RALTAVIOSeparator };
            int dataCount = 0;
            foreach (string rowElement in contentData)
            {
                // With a limit of N, rows with counts 0 through N pass, so up to N + 1 entries are
                // returned.
                if (dataCount > maxCountPerProcess)
                {
                    break;
                }

                PreproccessTransfer preproccessTransfer = null;
                // The split is done by the tab-and-quote parser instead of a separator. The call
                // is outside the try, so a null row throws from its Replace call out of this
                // method.
                string[] rowProperties = AnalyseBOCCSVSytleData(rowElement);
                preproccessTransfer = new PreproccessTransfer();
                try
                {
                    if (!string.IsNullOrEmpty(rowProperties[0]))
                        preproccessTransfer.PreproccessName = rowProperties[0];
                    if (!string.IsNullOrEmpty(rowProperties[1]))
                        preproccessTransfer.PreproccessAccount = rowProperties[1];
                    if (!string.IsNullOrEmpty(rowProperties[2]))
                        preproccessTransfer.CashType = DataConvertHelper.Instance.GetCashType(rowProperties[2]);
                    // As in the RALTAVIO reader, the preprocess amount is normalised by FormatNum.
                    // Column 3 must be non-empty for it to run.
                    if (!string.IsNullOrEmpty(rowProperties[3]))
                        preproccessTransfer.PreproccessAmount = DataConvertHelper.Instance.FormatNum(rowProperties[3]);
                    if (!string.IsNullOrEmpty(rowProperties[4]))
                        preproccessTransfer.MainAccount = rowProperties[4];
                    if (!string.IsNullOrEmpty(rowProperties[5]))
                        preproccessTransfer.TradeSerialNo = rowProperties[5];
                    if (!string.IsNullOrEmpty(rowProperties[6]))
                        preproccessTransfer.BatchTradeSerialNo = rowProperties[6];
                    if (!string.IsNullOrEmpty(rowProperties[7]))
                        preproccessTransfer.InvolvedName = rowProperties[7];
                    if (!string.IsNullOrEmpty(rowProperties[8]))
                        preproccessTransfer.InvolvedAccount = rowProperties[8];
                    if (!string.IsNullOrEmpty(rowProperties[9]))
                        preproccessTransfer.TradeDate = DataConvertHelper.Instance.FormatDateTimeFromInt(rowProperties[9]);
                    // Column 10 is the last one read. A row with exactly 11 fields maps fully, and
                    // one with 10 fields fails here with the rest already set.
                    if (!string.IsNullOrEmpty(rowProperties[10]))
                        preproccessTransfer.Content = rowProperties[10];
                }
                catch
                {
                    // The entry is kept with the fixed reason, and the finally below still adds
                    // it.
                    preproccessTransfer.ErrorReason = "数据格式错误，转换失败";
                }
                finally
                {
                    if (null != preproccessTransfer)
                        preproccessTransfers.Add(preproccessTransfer);

                    dataCount++;
                }
            }

            if (preproccessTransfers.Count == maxCountPerProcess && contentData.Count > maxCountPerProcess)
            {
                PreproccessTransfer preproccessTransfer = null;
                string[] rowProperties = AnalyseBOCCSVSytleData(contentData[maxCountPerProcess]);
                preproccessTransfer = new PreproccessTransfer();
                try
                {
                    if (!string.IsNullOrEmpty(rowProperties[0]))
                        preproccessTransfer.PreproccessName = rowProperties[0];
                    if (!string.IsNullOrEmpty(rowProperties[1]))
                        preproccessTransfer.PreproccessAccount = rowProperties[1];
                    if (!string.IsNullOrEmpty(rowProperties[2]))
                        preproccessTransfer.CashType = DataConvertHelper.Instance.GetCashType(rowProperties[2]);
                    if (!string.IsNullOrEmpty(rowProperties[3]))
                        preproccessTransfer.PreproccessAmount = DataConvertHelper.Instance.FormatNum(rowProperties[3]);
                    if (!string.IsNullOrEmpty(rowProperties[4]))
                        preproccessTransfer.MainAccount = rowProperties[4];
                    if (!string.IsNullOrEmpty(rowProperties[5]))
                        preproccessTransfer.TradeSerialNo = rowProperties[5];
                    if (!string.IsNullOrEmpty(rowProperties[6]))
                        preproccessTransfer.BatchTradeSerialNo = rowProperties[6];
                    if (!string.IsNullOrEmpty(rowProperties[7]))
                        preproccessTransfer.InvolvedName = rowProperties[7];
                    if (!string.IsNullOrEmpty(rowProperties[8]))
                        preproccessTransfer.InvolvedAccount = rowProperties[8];
                    if (!string.IsNullOrEmpty(rowProperties[9]))
                        preproccessTransfer.TradeDate = DataConvertHelper.Instance.FormatDateTimeFromInt(rowProperties[9]);
                    if (!string.IsNullOrEmpty(rowProperties[10]))
                        preproccessTransfer.Content = rowProperties[10];
                }
                catch
                {
                    preproccessTransfer.ErrorReason = "数据格式错误，转换失败";
                }
                finally
                {
                    if (null != preproccessTransfer)
                        preproccessTransfers.Add(preproccessTransfer);
                    dataCount++;
                }
            }
            result.Add(header);
            result.Add(preproccessTransfers);
            return preproccessTransfers;
        }
        /// <summary>
        /// Reads error-log rows into PreproccessTransfer entries that carry only RowIndex and
        /// ErrorReason. Unlike the other readers, it has no row limit and drops rows it cannot
        /// parse.
        /// </summary>
        public List<PreproccessTransfer> GetPreproccessTransferRALTAVIOErrorLog(System.Collections.Generic.List<string> contentData, AppliableFunctionType templateType)
        {
            System.Collections.Generic.List<Object> result = new System.Collections.Generic.List<Object>();
            Entities.BatchHeader header = new Entities.BatchHeader();
            System.Collections.Generic.List<PreproccessTransfer> preproccessTransfers = new System.Collections.Generic.List<PreproccessTransfer>();

            PreproccessTransfer preproccessTransfer;
            string[] rowProperties;
            // templateType is not consulted, so every row of contentData is processed whatever its
            // count.
            foreach (string rowElement in contentData)
            {
                // This call is outside the try, so a null row throws out of the method instead of
                // being skipped.
                rowProperties = AnalyseBOCCSVSytleData(rowElement);
                preproccessTransfer = new PreproccessTransfer();
                try
                {
                    // The first field must be an integer. An empty, non-numeric or out-of-range
                    // value makes int.Parse throw, and the row is skipped.
                    preproccessTransfer.RowIndex = int.Parse(rowProperties[0]);
                    // The reason is taken from the last field, whatever the field count. For
                    // "\"7\t\"bad amount\t\"" the parser yields "7" and "bad amount", so RowIndex
                    // is 7 and ErrorReason is "bad amount". A one-field row "7" gets "7" as both
                    // its index and its reason.
                    preproccessTransfer.ErrorReason = rowProperties[rowProperties.Length-1];
                    // The Add sits inside the try, after both assignments, so a failing row adds
                    // nothing. The returned list can therefore be shorter than contentData.
                    preproccessTransfers.Add(preproccessTransfer);
                }
                catch
                {}
                
            }
            
            result.Add(header);
            result.Add(preproccessTransfers);
            return preproccessTransfers;
        }

        /// <summary>
        /// Splits a tab-separated row in which fields may be preceded by a double quote. Trace for
        /// "\"12\t\"abc\t\"": no tab-quote-tab is found; the leading quote is dropped, giving
        /// "12\t\"abc\t\""; the trailing tab-quote is cut, giving "12\t\"abc"; the remaining
        /// tab-quote becomes a tab, giving "12\tabc"; the split yields "12" and "abc".
        /// </summary>
        private static string[] AnalyseBOCCSVSytleData(string data)
        {
            // This runs first, so a lone quote between two tabs collapses into one separator.
            // "a\t\"\tb" becomes "a\tb" and splits into two fields, not three.
            string s = data.Replace("\t\"\t", "\t");

            // Only one leading quote character is removed. A quote that appears later, not right
            // after a tab, stays inside the field text.
            if (s.StartsWith("\"")) s = s.Substring(1, s.Length - 1);
            // The trailing tab-quote has to be cut before the general replace below. Otherwise it
            // turns into a final tab, Split adds an empty last element, and
            // GetPreproccessTransferRALTAVIOErrorLog would read that empty element as the error
            // reason.
            if (s.EndsWith("\t\"")) s = s.Substring(0, s.Length - 2);
            
            // Each remaining tab-quote pair becomes a plain tab, so a quote that opens a field is
            // dropped. Quotes elsewhere in a value are kept.
            s = s.Replace("\t\"", "\t");
            
            string[] sep = {"\t"};
            // StringSplitOptions.None keeps empty fields, so "a\t\tb" gives "a", "" and "b". An
            // empty input gives a single empty element, which callers indexing past 0 will fail
            // on.
            string[] a = s.Split(sep, StringSplitOptions.None);
            return a;
        }

        /// <summary>
        /// Cuts a fixed-width row into fields whose widths in dataLengths are counted in
        /// Encoding.Default bytes, not characters, and trims each field. With the ASCII row "AB
        /// 123" (7 bytes) and widths 4, 3 and 5: "AB  " becomes "AB", then "123"; the third field
        /// needs 12 bytes, so the loop stops with two results.
        /// </summary>
        private System.Collections.Generic.List<string> AnalyseBarStyleData(string data, System.Collections.Generic.List<int> dataLengths)
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();

            int previousIndex = 0;
            for (int i = 0; i < dataLengths.Count; i++)
            {
                // Stops at the first field whose end passes the row's byte length, so
                // the result can hold fewer entries than dataLengths.
                if (GetByteLength(data) < previousIndex + dataLengths[i])
                {
                    break;
                }

                // Trim removes the space padding of fixed-width fields, so a field made only of
                // spaces becomes an empty string.
                result.Add(GetStringByByteLength(data, previousIndex, dataLengths[i]).Trim());
                // Offsets build up in bytes, so each field starts right after the previous one. A
                // row with multi-byte characters can therefore hold fewer characters than the
                // widths suggest.
                previousIndex = previousIndex + dataLengths[i];
            }

            return result;
        }

        /// <summary>
        /// Encodes the whole string with Encoding.Default and decodes length bytes starting at byte
        /// offset sindex. Any exception, such as an out-of-range offset or null data, is swallowed
        /// and returns an empty string instead of throwing.
        /// </summary>
        private string GetStringByByteLength(string data, int sindex, int length)
        {
            string result = string.Empty;
            try
            {
                // The full string is re-encoded on every call. A field cut therefore always counts
                // from the start of the row, not from the previous field's end.
                result = Encoding.Default.GetString(Encoding.Default.GetBytes(data), sindex, length);
            }
            catch
            { }

            return result;
        }

        /// <summary>
        /// Returns the Encoding.Default byte count of the string, or 0 for null or empty input
        /// without calling the encoder. This lets AnalyseBarStyleData's bounds check take a null
        /// row without throwing.
        /// </summary>
        private int GetByteLength(string data)
        {
            int length = 0;
            if (!string.IsNullOrEmpty(data))
                length = Encoding.Default.GetBytes(data).Length;

            return length;
        }
    }
}
