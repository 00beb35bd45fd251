/*
 * Converts between text rows and entity lists. Each record type has a table of setters, or of
 * Column entries that also hold getters and byte widths, and shared helpers do the splitting,
 * filling, capping and writing. Delimited rows are split on
 * SystemSettings.Instance.RALTAVIOSeparator and go through ParseRows, which caps the row count
 * from the function's BatchMappingSettings and keeps failing rows marked with an error. Error logs
 * and settings lists drop lines that fail. Fixed-width BAR tables are shared by WriteBar and
 * ReadBar, so one table sets the layout in both directions, and a header on row 0 is read before
 * the details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.SysCoach;
using QUARANIA.ConvertHelper;

namespace QUARANIA.TemplateHelper
{
    /// <summary>
    /// 读取银行格式文件、普通格式文件与银行错误日志；写出外币统一支付、虚账户结转、预处理转账与BAR明细
    /// </summary>
    public partial class TemplateContentHelper
    {
        #region 通用解析

        /// <summary>
        /// 记录布局中的一列：BAR文件中的字节宽度、写出时的取值、读回时的赋值（空值不赋）
        /// </summary>
        private class Column<T>
        {
            /// <summary>
            /// Byte width of the field in a fixed-width BAR row. Tables used only for delimited
            /// rows set it to 0, and nothing reads it on that path.
            /// </summary>
            public int Width;
            /// <summary>
            /// Produces the text written for this field; WriteColumns and WriteBar call it once per
            /// record.
            /// </summary>
            public Func<T, string> Get;
            /// <summary>
            /// Assigns a parsed field. FillColumns calls it only for non-empty values, so an empty
            /// field leaves the property at its default.
            /// </summary>
            public Action<T, string> Set;
        }

        private static Column<T> Col<T>(int width, Func<T, string> get, Action<T, string> set)
        {
            return new Column<T>() { Width = width, Get = get, Set = set };
        }

        /// <summary>
        /// 逐行解析：读取单批次最大明细数行，文件更长时再读一行，返回cap+1条即为超限标志；失败行也保留
        /// </summary>
        private static List<T> ParseRows<TRow, T>(IList<TRow> rows, AppliableFunctionType templateType, Action<T, TRow> fill, Action<T> fail) where T : new()
        {
            List<T> result = new List<T>();
            // The indexer throws KeyNotFoundException when the function has no mapping settings.
            // That exception is not caught here, so a missing entry aborts the whole read.
            int maxCount = SystemSettings.Instance.BatchMappingSettings[templateType].MaxCountPerOperation;
            // A configured limit of 0 means none was set, and the function's default maximum from
            // CommonInformations is used instead.
            if (maxCount == 0) maxCount = CommonInformations.Instance.GetFunctionMaximum(templateType);
            // i <= maxCount reads one row past the limit. With maxCount 500 and 600 input rows the
            // result has 501 items, which tells the caller the file is over the batch size; with
            // 300 rows all 300 come back.
            for (int i = 0; i < rows.Count && i <= maxCount; i++)
            {
                T item = new T();
                // Any exception from fill (too few fields, a bad number, an unknown enum name) is
                // swallowed and fail marks the item. Most callers here set ErrorReason to
                // InvalidData, while the supply-chain reader passes a no-op. The partly filled
                // item is still added, so result positions match file rows.
                try { fill(item, rows[i]); }
                catch { fail(item); }
                result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// 按列赋值；行的字段数少于列数时抛出异常
        /// </summary>
        private static void FillColumns<T>(T item, IList<string> values, IList<Action<T, string>> columns)
        {
            // The loop runs over the columns, not the values. Extra fields in a row are ignored. A
            // row with too few fields throws when a non-null column indexes past the end of
            // values, because the null check short-circuits first only for null columns. ParseRows
            // turns that exception into a failed row, and ReadSettings turns it into a skipped
            // line.
            for (int k = 0; k < columns.Count; k++)
                if (columns[k] != null && !string.IsNullOrEmpty(values[k])) columns[k](item, values[k]);
        }

        /// <summary>
        /// 以分隔符切分的文本文件（银行格式与普通格式均使用RALTAVIOSeparator）
        /// </summary>
        private static List<T> ReadColumns<T>(List<string> contentData, AppliableFunctionType templateType, IList<Action<T, string>> columns, Action<T> fail) where T : new()
        {
            // Each row is split and then filled inside fill, so a failure in either step counts as
            // a failed row.
            return ParseRows<string, T>(contentData, templateType, (item, row) => FillColumns(item, SplitRALTAVIO(row), columns), fail);
        }

        private static string[] SplitRALTAVIO(string row)
        {
            // StringSplitOptions.None keeps empty fields, so field positions stay fixed. For
            // example "a||c|" splits into "a", "", "c", "", and FillColumns leaves the empty ones
            // unassigned.
            return row.Split(new string[] { SystemSettings.Instance.RALTAVIOSeparator }, StringSplitOptions.None);
        }

        /// <summary>
        /// 错误日志：首字段为行号、末字段为错误原因；首字段非整数的行跳过
        /// </summary>
        private static List<T> ParseErrorLog<T>(List<string> contentData, bool handled, Action<T, int, string> set) where T : new()
        {
            List<T> result = new List<T>();
            // A log is read only when the caller's type check passes; any other template type gets
            // an empty list without the lines being looked at.
            if (!handled) return result;
            foreach (string line in contentData)
            {
                string[] f = AnalyseBOCCSVSytleData(line);
                try
                {
                    T item = new T();
                    set(item, int.Parse(f[0]), f[f.Length - 1]);
                    result.Add(item);
                }
                catch { }
            }
            return result;
        }

        /// <summary>
        /// 设置列表（收款人等）：每行一条，解析失败的行跳过，不限条数
        /// </summary>
        private static List<T> ReadSettings<T>(List<string> contentData, Func<string, IList<string>> split, IList<Action<T, string>> columns) where T : new()
        {
            List<T> result = new List<T>();
            // Unlike ParseRows there is no row cap, and a failing line is dropped rather than kept
            // with an error, so the result can be shorter than the input.
            foreach (string line in contentData)
            {
                T item = new T();
                try
                {
                    // FillColumns runs before Add, so a line that throws midway is never added,
                    // even though some of its properties were already set.
                    FillColumns(item, split(line), columns);
                    result.Add(item);
                }
                catch { }
            }
            return result;
        }

        private static List<string> WriteColumns<T>(IList<T> dataList, IList<Column<T>> columns, string separatorChar)
        {
            // Every field, the last one included, is followed by the separator: fields "A" and "B"
            // with "|" give "A|B|". A null returned by a getter is concatenated as an empty field.
            return dataList.Select(item => string.Concat(columns.Select(c => c.Get(item) + separatorChar))).ToList();
        }

        /// <summary>
        /// 枚举按名称写出，Empty写空
        /// </summary>
        private static string Code(Enum e)
        {
            // Compares the member name, so any enum member literally named Empty writes an empty
            // field whatever its numeric value.
            return e.ToString() == "Empty" ? string.Empty : e.ToString();
        }

        /// <summary>
        /// 枚举按数值写出，Empty写空
        /// </summary>
        private static string NumCode(Enum e)
        {
            // Convert.ToInt32 gives the member's underlying number, so a member with value 3
            // writes "3". ParseEnum reads this back because Enum.Parse accepts numeric strings.
            return e.ToString() == "Empty" ? string.Empty : Convert.ToInt32(e).ToString();
        }

        /// <summary>
        /// 名称或数值转为与current同类型的枚举
        /// </summary>
        private static TE ParseEnum<TE>(TE current, string v)
        {
            // current only lets the compiler infer TE from the property being assigned; its value
            // is not read. Enum.Parse accepts case-sensitive names and any number, including
            // numbers that match no member, and it throws for other text, which the callers' catch
            // blocks handle.
            return (TE)Enum.Parse(typeof(TE), v);
        }

        /// <summary>
        /// 本行/他行标志：写出时为(n+1)%2，读回同样翻转
        /// </summary>
        private static AccountBankType Flip(string v)
        {
            // Maps "0" to 1 and "1" to 0, so applying it on read undoes the same flip made on
            // write. A non-numeric value throws and fails the row.
            return (AccountBankType)((int.Parse(v) + 1) % 2);
        }

        private static string Num(string v) { return DataConvertHelper.Instance.FormatNum(v); }

        private static string Cash(string v) { return DataConvertHelper.Instance.FormatCash(v, false); }

        /// <summary>
        /// 银行格式的日期经FormatDateTimeFromInt转换，普通格式保留原文
        /// </summary>
        private static Func<string, string> DateOf(bool isRALTAVIO)
        {
            // Returned as a delegate so each column table makes the format choice once per call
            // rather than once per field.
            if (isRALTAVIO) return v => DataConvertHelper.Instance.FormatDateTimeFromInt(v);
            return v => v;
        }

        /// <summary>
        /// Localized text stored as ErrorReason on rows whose fields could not be parsed.
        /// </summary>
        private static string InvalidData { get { return MultiLanguageConvertHelper.Instance.DesignMain_InvalidDta_ChangeFile_Fail; } }

        #endregion

        #region 转账（行内/跨行）

        private static Action<TransferAccount, string>[] TransferAccountColumns(AppliableFunctionType templateType, bool isRALTAVIO)
        {
            Func<string, string> date = DateOf(isRALTAVIO);
            // The incoming over-bank layout is 12 consecutive fields with no gaps, so a row needs
            // at least 12 fields.
            if (templateType == AppliableFunctionType.TransferOverBankIn)
                return new Action<TransferAccount, string>[] {
                    (x, v) => x.CustomerRef = v, (x, v) => x.PayerName = v, (x, v) => x.PayerAccount = v, (x, v) => x.PayeeName = v,
                    (x, v) => x.PayeeAccount = v, (x, v) => x.PayeeOpenBank = v, (x, v) => x.PayAmount = Num(v), (x, v) => x.PayProtecolNo = v,
                    (x, v) => x.BusinessType = ParseEnum(x.BusinessType, v), (x, v) => x.PayFeeNo = v, (x, v) => x.Addition = v, (x, v) => x.PayDatetime = date(v) };
            // 对公/对私与跨行（出）共用22列布局：跨行无收款人地址与本行标志，第20列为收款行行号
            bool overBank = templateType == AppliableFunctionType.TransferOverBankOut;
            // This table has 21 entries (indices 0 to 20), and the last one is never null, so a
            // row with fewer than 21 fields fails. Null entries pass over fields without assigning
            // them. For TransferOverBankOut, indices 9 and 19 are null and index 20 sets
            // PayBankNo; for every other type, index 20 sets CNAPSNo.
            return new Action<TransferAccount, string>[] {
                (x, v) => x.CustomerRef = v, null, null, (x, v) => x.PayerAccount = v, (x, v) => x.PayeeAccount = v,
                null, null, (x, v) => x.PayeeOpenBank = v, (x, v) => x.PayeeName = v, overBank ? null : (Action<TransferAccount, string>)((x, v) => x.PayeeAddress = v),
                null, (x, v) => x.PayAmount = Num(v), (x, v) => x.PayFeeNo = v, (x, v) => x.PayDatetime = date(v), (x, v) => x.Addition = v,
                (x, v) => x.TChanel = ParseEnum(x.TChanel, v), (x, v) => x.Email = v, null, null, overBank ? null : (Action<TransferAccount, string>)((x, v) => x.AccountBankType = Flip(v)),
                overBank ? (Action<TransferAccount, string>)((x, v) => x.PayBankNo = v) : ((x, v) => x.CNAPSNo = v) };
        }

        /// <summary>
        /// 获取转账数据（对公/对私）
        /// </summary>
        public List<TransferAccount> GetTransferAccount(List<string> contentData, AppliableFunctionType templateType)
        {
            // The plain and bank readers share one table and differ only in how date fields are
            // converted; the over-bank readers below do the same.
            return ReadColumns(contentData, templateType, TransferAccountColumns(templateType, false), x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取转账数据（对公/对私，银行格式）
        /// </summary>
        public List<TransferAccount> GetTransferAccountRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, TransferAccountColumns(templateType, true), x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取转账数据错误日志（对公/对私）
        /// </summary>
        public List<TransferAccount> GetTransferAccountRALTAVIOErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            // Only corporate and individual transfer types produce entries here; the over-bank
            // types are read by GetTransferOverBankRALTAVIOErrorLog.
            return ParseErrorLog<TransferAccount>(contentData, templateType == AppliableFunctionType.TransferWithCorp || templateType == AppliableFunctionType.TransferWithIndiv, (x, i, r) => { x.RowIndex = i; x.ErrorReason = r; });
        }

        /// <summary>
        /// 获取跨行转账数据（行内/跨行）
        /// </summary>
        public List<TransferAccount> GetTransferOverBank(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, TransferAccountColumns(templateType, false), x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取跨行转账数据（银行格式）
        /// </summary>
        public List<TransferAccount> GetTransferOverBankRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, TransferAccountColumns(templateType, true), x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取跨行转账数据错误日志
        /// </summary>
        public List<TransferAccount> GetTransferOverBankRALTAVIOErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            return ParseErrorLog<TransferAccount>(contentData, templateType == AppliableFunctionType.TransferOverBankIn || templateType == AppliableFunctionType.TransferOverBankOut, (x, i, r) => { x.RowIndex = i; x.ErrorReason = r; });
        }

        #endregion

        #region 电子票据

        private static Action<ElecTicketRemit, string>[] ElecTicketRemitColumns(bool isRALTAVIO)
        {
            Func<string, string> date = DateOf(isRALTAVIO);
            // 17 fields per row. Each reminder flag is true only for "1", and because empty fields
            // are skipped, an empty flag stays at the entity's default.
            return new Action<ElecTicketRemit, string>[] {
                (x, v) => x.TicketType = ParseEnum(x.TicketType, v), (x, v) => x.Amount = Num(v), (x, v) => x.RemitDate = date(v), (x, v) => x.EndDate = date(v),
                (x, v) => x.RemitAccount = v, (x, v) => x.ExchangeName = v, (x, v) => x.ExchangeAccount = v, (x, v) => x.ExchangeOpenBankName = v,
                (x, v) => x.ExchangeOpenBankNo = v, (x, v) => x.PayeeName = v, (x, v) => x.PayeeAccount = v, (x, v) => x.PayeeOpenBankName = v,
                (x, v) => x.PayeeOpenBankNo = v, (x, v) => x.CanChange = ParseEnum(x.CanChange, v), (x, v) => x.AutoTipExchange = v == "1",
                (x, v) => x.AutoTipReceiveTicket = v == "1", (x, v) => x.Note = v };
        }

        /// <summary>
        /// 获取电票签发数据
        /// </summary>
        public List<ElecTicketRemit> GetElecTicketRemit(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, ElecTicketRemitColumns(false), x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取电票签发数据（银行格式）
        /// </summary>
        public List<ElecTicketRemit> GetElecTicketRemitRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, ElecTicketRemitColumns(true), x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取电票签发数据错误日志
        /// </summary>
        public List<ElecTicketRemit> GetElecTicketRemitRALTAVIOErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            return ParseErrorLog<ElecTicketRemit>(contentData, templateType == AppliableFunctionType.ElecTicketRemit, (x, i, r) => { x.RowIndex = i; x.ErrorReason = r; });
        }

        /// <summary>
        /// Static and shared by the plain and bank readers. The layout has no date column, so both
        /// formats parse the same 9 fields identically.
        /// </summary>
        private static readonly Action<ElecTicketAutoTipExchange, string>[] ElecTicketAutoTipExchangeColumns = {
            (x, v) => x.RemitAccount = v, (x, v) => x.ElecTicketSerialNo = v, (x, v) => x.ExchangeName = v, (x, v) => x.ExchangeAccount = v,
            (x, v) => x.ExchangeOpenBankName = v, (x, v) => x.ExchangeOpenBankNo = v, (x, v) => x.BillSerialNo = v, (x, v) => x.ContractNo = v, (x, v) => x.Note = v };

        /// <summary>
        /// 获取电票提示承兑数据（与银行格式同一布局，无日期列）
        /// </summary>
        public List<ElecTicketAutoTipExchange> GetElecTicketAutoTipExchange(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, ElecTicketAutoTipExchangeColumns, x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取电票提示承兑数据（银行格式）
        /// </summary>
        public List<ElecTicketAutoTipExchange> GetElecTicketAutoTipExchangeRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, ElecTicketAutoTipExchangeColumns, x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取电票提示承兑数据错误日志
        /// </summary>
        public List<ElecTicketAutoTipExchange> GetElecTicketAutoTipExchangeRALTAVIOErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            return ParseErrorLog<ElecTicketAutoTipExchange>(contentData, templateType == AppliableFunctionType.ElecTicketTipExchange, (x, i, r) => { x.RowIndex = i; x.ErrorReason = r; });
        }

        /// <summary>
        /// 7 fields, shared by both readers in the same way as the table above.
        /// </summary>
        private static readonly Action<ElecTicketBackNote, string>[] ElecTicketBackNoteColumns = {
            (x, v) => x.RemitAccount = v, (x, v) => x.ElecTicketSerialNo = v, (x, v) => x.BackNotedName = v, (x, v) => x.BackNotedAccount = v,
            (x, v) => x.BackNotedOpenBankName = v, (x, v) => x.BackNotedOpenBankNo = v, (x, v) => x.Note = v };

        /// <summary>
        /// 获取电票背书数据（与银行格式同一布局，无日期列）
        /// </summary>
        public List<ElecTicketBackNote> GetElecTicketBackNote(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, ElecTicketBackNoteColumns, x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取电票背书数据（银行格式）
        /// </summary>
        public List<ElecTicketBackNote> GetElecTicketBackNoteRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, ElecTicketBackNoteColumns, x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取电票背书数据错误日志
        /// </summary>
        public List<ElecTicketBackNote> GetElecTicketBackNoteRALTAVIOErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            return ParseErrorLog<ElecTicketBackNote>(contentData, templateType == AppliableFunctionType.ElecTicketBackNote, (x, i, r) => { x.RowIndex = i; x.ErrorReason = r; });
        }

        private static Action<ElecTicketPayMoney, string>[] ElecTicketPayMoneyColumns(bool isRALTAVIO)
        {
            Func<string, string> date = DateOf(isRALTAVIO);
            // 18 fields. double.Parse reads the two percentage fields with the current culture and
            // throws on anything that is not a number, which fails the row. A third field other
            // than "RM00" leaves PayMoneyType unset.
            return new Action<ElecTicketPayMoney, string>[] {
                (x, v) => x.RemitAccount = v, (x, v) => x.ElecTicketSerialNo = v,
                // 固定的"RM00"即买断式贴现
                (x, v) => { if (v == "RM00") x.PayMoneyType = MultiLanguageConvertHelper.Instance.ElecTicket_PayMoney_Mappings_Buyout; },
                (x, v) => x.ProtocolMoneyType = ParseEnum(x.ProtocolMoneyType, v), (x, v) => x.ProtocolMoneyPercent = double.Parse(v),
                (x, v) => x.ClearType = ParseEnum(x.ClearType, v), (x, v) => x.PayMoneyDate = date(v), (x, v) => x.PayMoneyPercent = double.Parse(v),
                (x, v) => x.PayMoneyAccount = v, (x, v) => x.PayMoneyOpenBankName = v, (x, v) => x.PayMoneyOpenBankNo = v, (x, v) => x.StickOnName = v,
                (x, v) => x.StickOnAccount = v, (x, v) => x.StickOnOpenBankName = v, (x, v) => x.StickOnOpenBankNo = v, (x, v) => x.BillSerialNo = v,
                (x, v) => x.ContractNo = v, (x, v) => x.Note = v };
        }

        /// <summary>
        /// 获取电票贴现数据
        /// </summary>
        public List<ElecTicketPayMoney> GetElecTicketPayMoney(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, ElecTicketPayMoneyColumns(false), x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取电票贴现数据（银行格式）
        /// </summary>
        public List<ElecTicketPayMoney> GetElecTicketPayMoneyRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, ElecTicketPayMoneyColumns(true), x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取电票贴现数据错误日志
        /// </summary>
        public List<ElecTicketPayMoney> GetElecTicketPayMoneyRALTAVIOErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            return ParseErrorLog<ElecTicketPayMoney>(contentData, templateType == AppliableFunctionType.ElecTicketPayMoney, (x, i, r) => { x.RowIndex = i; x.ErrorReason = r; });
        }

        #endregion

        #region 主动调拨

        /// <summary>
        /// 7 fields. Amount is kept as raw text, without the Num formatting that the transfer
        /// tables apply.
        /// </summary>
        private static readonly Action<InitiativeAllot, string>[] InitiativeAllotColumns = {
            (x, v) => x.AccountOut = v, (x, v) => x.NameOut = v, (x, v) => x.AccountIn = v, (x, v) => x.NameIn = v,
            (x, v) => x.CashType = ParseEnum(x.CashType, v), (x, v) => x.Amount = v, (x, v) => x.Addition = v };

        /// <summary>
        /// 第0行为批次信息（协议号、金额、笔数、日期、币种），其后为明细；返回[BatchHeader, List&lt;InitiativeAllot&gt;]
        /// </summary>
        private static List<object> ReadInitiativeAllot(List<string> contentData, AppliableFunctionType templateType)
        {
            BatchHeader header = new BatchHeader();
            // contentData[0] must exist; an empty list throws ArgumentOutOfRangeException, which
            // is not caught here. Of the header fields, only index 0 and index 3 are read.
            string[] line = SplitRALTAVIO(contentData[0]);
            header.ProtecolNo = line[0];
            // DateTime.Parse throws if the converted value is not a date. This aborts the whole
            // read instead of failing a single row.
            header.TransferDatetime = DateTime.Parse(DataConvertHelper.Instance.FormatDateTimeFromInt(line[3]));
            // The header row is skipped, so the batch cap and row positions count detail lines
            // only.
            List<InitiativeAllot> details = ReadColumns(contentData.Skip(1).ToList(), templateType, InitiativeAllotColumns, x => x.ErrorReason = InvalidData);
            // Callers index the result: [0] is the BatchHeader and [1] is the detail list.
            return new List<object>() { header, details };
        }

        /// <summary>
        /// 获取主动调拨数据
        /// </summary>
        public List<object> GetInitiativeAllot(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadInitiativeAllot(contentData, templateType);
        }

        /// <summary>
        /// 获取主动调拨数据（银行格式）
        /// </summary>
        public List<object> GetInitiativeAllotRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadInitiativeAllot(contentData, templateType);
        }

        /// <summary>
        /// 获取主动调拨数据错误日志，批次信息为空
        /// </summary>
        public List<object> GetInitiativeAllotRALTAVIOErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            // Keeps the same two-element shape as the readers, with an empty header, so callers
            // can index both the same way.
            return new List<object>() { new BatchHeader(), ParseErrorLog<InitiativeAllot>(contentData, templateType == AppliableFunctionType.InitiativeAllot, (x, i, r) => { x.RowIndex = i; x.ErrorReason = r; }) };
        }

        #endregion

        #region 统一支付

        private static Action<UnitivePaymentRMB, string>[] UnitivePaymentRMBColumns(bool isRALTAVIO)
        {
            Func<string, string> date = DateOf(isRALTAVIO);
            // 17 fields. BankType is flipped as in the transfer table, and IsTipPayee is true only
            // for "0", the opposite of the "1" flags in the e-ticket table.
            return new Action<UnitivePaymentRMB, string>[] {
                (x, v) => x.PayerAccount = v, (x, v) => x.PayerName = v, (x, v) => x.PayeeAccount = v, (x, v) => x.PayeeName = v,
                (x, v) => x.BankType = Flip(v), (x, v) => x.PayeeCNAPS = v, (x, v) => x.PayeeOpenBankName = v, (x, v) => x.NominalPayerAccount = v,
                (x, v) => x.NominalPayerName = v, (x, v) => x.Amount = Num(v), (x, v) => x.Purpose = v,
                (x, v) => x.UnitivePaymentType = ParseEnum(x.UnitivePaymentType, v), (x, v) => x.OrderPayDate = date(v), (x, v) => x.CustomerBusinissNo = v,
                (x, v) => x.TransferChanelType = ParseEnum(x.TransferChanelType, v), (x, v) => x.IsTipPayee = v == "0", (x, v) => x.TipPayeePhone = v };
        }

        /// <summary>
        /// 获取人民币统一支付数据
        /// </summary>
        public List<UnitivePaymentRMB> GetUnitivePaymentRMB(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, UnitivePaymentRMBColumns(false), x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取人民币统一支付数据（银行格式）
        /// </summary>
        public List<UnitivePaymentRMB> GetUnitivePaymentRMBBOC(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, UnitivePaymentRMBColumns(true), x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取人民币统一支付数据错误日志
        /// </summary>
        public List<UnitivePaymentRMB> GetUnitivePaymentRMBBOCErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            return ParseErrorLog<UnitivePaymentRMB>(contentData, templateType == AppliableFunctionType.UnitivePaymentRMB, (x, i, r) => { x.RowIndex = i; x.ErrorReason = r; });
        }

        /// <summary>
        /// 外币统一支付明细布局：字段及顺序取自映射关系（收款方账号类型除外，由文件头标志给出），三种账号类型共用
        /// </summary>
        private static List<Column<UnitivePaymentForeignMoney>> UnitivePaymentFCColumns(bool isRALTAVIO)
        {
            Func<string, string> date = DateOf(isRALTAVIO);
            // 41 columns of width 0, used for delimited rows only. Getters strip commas from
            // Amount and slashes from OrderPayDate, so "1,234.50" is written as "1234.50".
            // PaymentNature and SendPriority are written as numbers and read back through
            // Enum.Parse, and IsPayOffLine is written as Y or N. A row with fewer than 41 fields
            // fails.
            return new List<Column<UnitivePaymentForeignMoney>>() {
                Col<UnitivePaymentForeignMoney>(0, x => x.PayerAccount, (x, v) => x.PayerAccount = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.PayerName, (x, v) => x.PayerName = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.NominalPayerName, (x, v) => x.NominalPayerName = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.NominalPayerAccount, (x, v) => x.NominalPayerAccount = v),
                Col<UnitivePaymentForeignMoney>(0, x => Code(x.CashType), (x, v) => x.CashType = ParseEnum(x.CashType, v)),
                Col<UnitivePaymentForeignMoney>(0, x => x.PayeeAccount, (x, v) => x.PayeeAccount = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.PayeeName, (x, v) => x.PayeeName = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.PayeeOpenBankName, (x, v) => x.PayeeOpenBankName = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.OrgCode, (x, v) => x.OrgCode = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.OpenBankAddress, (x, v) => x.OpenBankAddress = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.PayeeOpenBankSwiftCode, (x, v) => x.PayeeOpenBankSwiftCode = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.CorrespondentBankName, (x, v) => x.CorrespondentBankName = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.CorrespondentBankSwiftCode, (x, v) => x.CorrespondentBankSwiftCode = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.CorrespondentBankAddress, (x, v) => x.CorrespondentBankAddress = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.PayeeAccountInCorrespondentBank, (x, v) => x.PayeeAccountInCorrespondentBank = v),
                Col<UnitivePaymentForeignMoney>(0, x => (x.Amount ?? string.Empty).Replace(",", ""), (x, v) => x.Amount = Num(v)),
                Col<UnitivePaymentForeignMoney>(0, x => x.Address, (x, v) => x.Address = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.CustomerBusinissNo, (x, v) => x.CustomerBusinissNo = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.Purpose, (x, v) => x.Purpose = v),
                Col<UnitivePaymentForeignMoney>(0, x => (x.OrderPayDate ?? string.Empty).Replace("/", ""), (x, v) => x.OrderPayDate = date(v)),
                Col<UnitivePaymentForeignMoney>(0, x => x.Addtion, (x, v) => x.Addtion = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.CodeofCountry, (x, v) => x.CodeofCountry = v),
                Col<UnitivePaymentForeignMoney>(0, x => Code(x.IsImportCancelAfterVerificationType), (x, v) => x.IsImportCancelAfterVerificationType = ParseEnum(x.IsImportCancelAfterVerificationType, v)),
                Col<UnitivePaymentForeignMoney>(0, x => Code(x.UnitivePaymentType), (x, v) => x.UnitivePaymentType = ParseEnum(x.UnitivePaymentType, v)),
                Col<UnitivePaymentForeignMoney>(0, x => NumCode(x.PaymentNature), (x, v) => x.PaymentNature = ParseEnum(x.PaymentNature, v)),
                Col<UnitivePaymentForeignMoney>(0, x => x.TransactionCode1, (x, v) => x.TransactionCode1 = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.TransactionCode2, (x, v) => x.TransactionCode2 = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.IPPSMoneyTypeAmount1, (x, v) => x.IPPSMoneyTypeAmount1 = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.IPPSMoneyTypeAmount2, (x, v) => x.IPPSMoneyTypeAmount2 = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.TransactionAddtion1, (x, v) => x.TransactionAddtion1 = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.TransactionAddtion2, (x, v) => x.TransactionAddtion2 = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.IsPayOffLine ? "Y" : "N", (x, v) => x.IsPayOffLine = v == "Y"),
                Col<UnitivePaymentForeignMoney>(0, x => x.ContractNo, (x, v) => x.ContractNo = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.InvoiceNo, (x, v) => x.InvoiceNo = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.BatchNoOrTNoOrSerialNo, (x, v) => x.BatchNoOrTNoOrSerialNo = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.ApplicantName, (x, v) => x.ApplicantName = v),
                Col<UnitivePaymentForeignMoney>(0, x => x.Contactnumber, (x, v) => x.Contactnumber = v),
                Col<UnitivePaymentForeignMoney>(0, x => NumCode(x.SendPriority), (x, v) => x.SendPriority = ParseEnum(x.SendPriority, v)),
                Col<UnitivePaymentForeignMoney>(0, x => x.realPayAddress, (x, v) => x.realPayAddress = v),
                Col<UnitivePaymentForeignMoney>(0, x => Code(x.PaymentCountryOrArea), (x, v) => x.PaymentCountryOrArea = ParseEnum(x.PaymentCountryOrArea, v)),
                Col<UnitivePaymentForeignMoney>(0, x => Code(x.FCPayeeAccountType), (x, v) => x.FCPayeeAccountType = ParseEnum(x.FCPayeeAccountType, v)) };
        }

        /// <summary>
        /// 外币统一支付内容（GCMSINBOC/GCMSOUTBOC/GCMSOVERSEA共用一种明细布局，账号类型只决定文件头尾）
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<UnitivePaymentForeignMoney> dataList, string separatorChar, OverCountryPayeeAccountType at)
        {
            // Only the getters run here; the date conversion that the flag selects applies to
            // setters alone. Each row ends with the separator.
            return WriteColumns(dataList, UnitivePaymentFCColumns(true), separatorChar);
        }

        private static List<UnitivePaymentForeignMoney> ReadUnitivePaymentFC(List<string> contentData, AppliableFunctionType templateType, OverCountryPayeeAccountType at, bool isRALTAVIO)
        {
            // Keeps only the setters, in table order. PayeeAccountType is then set to at on every
            // row, failed rows included, since no column assigns it.
            return ReadColumns(contentData, templateType, UnitivePaymentFCColumns(isRALTAVIO).Select(c => c.Set).ToArray(), x => x.ErrorReason = InvalidData)
                .Select(x => { x.PayeeAccountType = at; return x; }).ToList();
        }

        /// <summary>
        /// 获取外币统一支付数据
        /// </summary>
        public List<UnitivePaymentForeignMoney> GetUnitivePaymentFC(List<string> contentData, AppliableFunctionType templateType, OverCountryPayeeAccountType at)
        {
            return ReadUnitivePaymentFC(contentData, templateType, at, false);
        }

        /// <summary>
        /// 获取外币统一支付数据（银行格式）
        /// </summary>
        public List<UnitivePaymentForeignMoney> GetUnitivePaymentFCBOC(List<string> contentData, AppliableFunctionType templateType, OverCountryPayeeAccountType at)
        {
            return ReadUnitivePaymentFC(contentData, templateType, at, true);
        }

        /// <summary>
        /// 获取外币统一支付数据错误日志
        /// </summary>
        public List<UnitivePaymentForeignMoney> GetUnitivePaymentFCBOCErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            return ParseErrorLog<UnitivePaymentForeignMoney>(contentData, templateType == AppliableFunctionType.UnitivePaymentFC, (x, i, r) => { x.RowIndex = i; x.ErrorReason = r; });
        }

        #endregion

        #region 虚账户结转、预处理转账

        /// <summary>
        /// Static table shared by the writer and both readers, so editing it changes the file
        /// layout in both directions. It has 8 fields, all stored as text except CashType.
        /// </summary>
        private static readonly List<Column<VirtualAccount>> VirtualAccountColumns = new List<Column<VirtualAccount>>() {
            Col<VirtualAccount>(0, x => x.AccountOut, (x, v) => x.AccountOut = v),
            Col<VirtualAccount>(0, x => x.NameOut, (x, v) => x.NameOut = v),
            Col<VirtualAccount>(0, x => x.AccountIn, (x, v) => x.AccountIn = v),
            Col<VirtualAccount>(0, x => x.NameIn, (x, v) => x.NameIn = v),
            Col<VirtualAccount>(0, x => Code(x.CashType), (x, v) => x.CashType = ParseEnum(x.CashType, v)),
            Col<VirtualAccount>(0, x => x.Amount, (x, v) => x.Amount = v),
            Col<VirtualAccount>(0, x => x.Purpose, (x, v) => x.Purpose = v),
            Col<VirtualAccount>(0, x => x.CustomerBusinissNo, (x, v) => x.CustomerBusinissNo = v) };

        /// <summary>
        /// 虚账户结转内容：映射关系的8个字段，依次以分隔符结尾
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<VirtualAccount> dataList, string separatorChar)
        {
            // Any function other than VirtualAccountTransfer gets an empty list rather than an
            // exception.
            return aft == AppliableFunctionType.VirtualAccountTransfer ? WriteColumns(dataList, VirtualAccountColumns, separatorChar) : new List<string>();
        }

        /// <summary>
        /// 获取虚账户结转数据
        /// </summary>
        public List<VirtualAccount> GetVirtualAccount(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, VirtualAccountColumns.Select(c => c.Set).ToArray(), x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取虚账户结转数据（银行格式）
        /// </summary>
        public List<VirtualAccount> GetVirtualAccountRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            return ReadColumns(contentData, templateType, VirtualAccountColumns.Select(c => c.Set).ToArray(), x => x.ErrorReason = InvalidData);
        }

        /// <summary>
        /// 获取虚账户结转数据错误日志
        /// </summary>
        public List<VirtualAccount> GetVirtualAccountRALTAVIOErrorLog(List<string> contentData, AppliableFunctionType templateType)
        {
            return ParseErrorLog<VirtualAccount>(contentData, templateType == AppliableFunctionType.VirtualAccountTransfer, (x, i, r) => { x.RowIndex = i; x.ErrorReason = r; });
        }

        /// <summary>
        /// 预处理转账内容：布局与GetPreproccessTransferRALTAVIO所读一致，日期写为yyyyMMdd
        /// </summary>
        public List<string> CreateContentInfo(AppliableFunctionType aft, IList<PreproccessTransfer> dataList, string separatorChar)
        {
            // 13 fields, each followed by the separator. Fields are written as stored, except
            // CashType, which goes through Code, and TradeDate, which has its slashes removed. A
            // null TradeDate or any other null field becomes an empty field.
            return dataList.Select(x => string.Concat(new string[] { x.PreproccessName, x.PreproccessAccount, Code(x.CashType), x.PreproccessAmount,
                x.MainAccount, x.TradeSerialNo, x.BatchTradeSerialNo, x.InvolvedName, x.InvolvedAccount, (x.TradeDate ?? string.Empty).Replace("/", ""),
                x.Content, x.VirtualAccount, x.Amount }.Select(v => v + separatorChar))).ToList();
        }

        #endregion

        #region 供应链融资（DIF）

        /// <summary>
        /// 获取收付款信息（银行格式DIF）：发票号、客户号、客户名称、币种（三位代码）、本次金额
        /// </summary>
        public List<SpplyFinancingPayOrReceipt> GetSpplyFinancingPayOrReceiptRALTAVIO(List<List<string>> contentData, AppliableFunctionType templateType)
        {
            // 5 fields. The rows arrive already split into lists, so FillColumns is applied to
            // them directly without SplitRALTAVIO.
            Action<SpplyFinancingPayOrReceipt, string>[] columns = {
                (x, v) => x.BillSerialNo = v, (x, v) => x.CustomerNo = v, (x, v) => x.CustomerName = v,
                (x, v) => x.CashType = ParseEnum(x.CashType, v), (x, v) => x.PayAmountForThisTime = Num(v) };
            // The no-op fail handler means a row that throws is still added but carries no
            // ErrorReason, unlike the other readers; the batch cap still applies.
            return ParseRows<List<string>, SpplyFinancingPayOrReceipt>(contentData, templateType, (x, row) => FillColumns(x, row, columns), x => { });
        }

        #endregion

        #region BAR（定长，宽度按Encoding.Default字节计）

        /// <summary>
        /// 按字节宽度补足空格；超长的值原样写出（与文件头一致）
        /// </summary>
        private string PadBytes(string value, int width)
        {
            // Null becomes empty so its byte length can be measured.
            value = value ?? string.Empty;
            // Pads by the width minus GetByteLength(value). Math.Max keeps the count at 0 for
            // values at or over the width, because new string throws on a negative count. With
            // width 5, "AB" gets three spaces if GetByteLength reports 2.
            return value + new string(' ', Math.Max(0, width - GetByteLength(value)));
        }

        private List<string> WriteBar<T>(IList<T> dataList, IList<Column<T>> columns, string separatorChar)
        {
            // Fields are joined without separators and each row gets one trailing separator,
            // unlike WriteColumns, which ends every field with one.
            return dataList.Select(item => string.Concat(columns.Select(c => PadBytes(c.Get(item), c.Width))) + separatorChar).ToList();
        }

        private List<T> ReadBar<T>(IList<string> rows, AppliableFunctionType templateType, IList<Column<T>> columns, Action<T> fail) where T : new()
        {
            // The same Column list drives reading: the widths go to AnalyseBarStyleData and the
            // setters are applied in the same order, so a change to a table moves writing and
            // reading together.
            List<int> widths = columns.Select(c => c.Width).ToList();
            Action<T, string>[] setters = columns.Select(c => c.Set).ToArray();
            return ParseRows<string, T>(rows, templateType, (x, row) => FillColumns(x, AnalyseBarStyleData(row, widths), setters), fail);
        }

        /// <summary>
        /// 境外汇款（C6）与境内外币汇款（C1本行/C5他行）的明细布局：字段顺序取自各自的映射关系
        /// </summary>
        private static List<Column<TransferGlobal>> TransferGlobalBarColumns(AppliableFunctionType aft)
        {
            // true selects the overseas layout; every other function type gets the domestic
            // foreign-currency layout.
            bool oc = aft == AppliableFunctionType.TransferOverCountry4Bar;
            // The first five columns, 53 bytes in total, are common to both layouts, and the
            // conditional adds below interleave the layout-specific ones. A new column must
            // therefore be inserted at its exact position, not appended. PaymentType writes "0"
            // for any non-empty value, and reading any non-empty value sets one fixed text, so the
            // original text is not kept.
            List<Column<TransferGlobal>> cols = new List<Column<TransferGlobal>>() {
                Col<TransferGlobal>(1, x => string.IsNullOrEmpty(x.PaymentType) ? string.Empty : "0", (x, v) => x.PaymentType = "电汇"),
                Col<TransferGlobal>(1, x => NumCode(x.SendPriority), (x, v) => x.SendPriority = ParseEnum(x.SendPriority, v)),
                Col<TransferGlobal>(3, x => Code(x.PaymentCashType), (x, v) => x.PaymentCashType = ParseEnum(x.PaymentCashType, v)),
                Col<TransferGlobal>(32, x => x.SpotAccount, (x, v) => x.SpotAccount = v),
                Col<TransferGlobal>(16, x => x.SpotAmountString.Replace(",", ""), (x, v) => x.SpotAmount = Cash(v)) };
            // Purchase account, purchase amount and fee account appear only in the overseas
            // layout, right after the spot amount.
            if (oc) cols.AddRange(new Column<TransferGlobal>[] {
                Col<TransferGlobal>(32, x => x.PurchaseAccount, (x, v) => x.PurchaseAccount = v),
                Col<TransferGlobal>(16, x => x.PurchaseAmountString.Replace(",", ""), (x, v) => x.PurchaseAmount = Cash(v)),
                Col<TransferGlobal>(32, x => x.PayFeeAccount, (x, v) => x.PayFeeAccount = v) });
            cols.Add(Col<TransferGlobal>(10, x => x.OrgCode, (x, v) => x.OrgCode = v));
            if (oc) cols.Add(Col<TransferGlobal>(70, x => x.RemitName, (x, v) => x.RemitName = v));
            cols.Add(Col<TransferGlobal>(70, x => x.RemitAddress, (x, v) => x.RemitAddress = v));
            // CustomerRef appears only in the domestic layout, directly after RemitAddress.
            if (!oc) cols.Add(Col<TransferGlobal>(20, x => x.CustomerRef, (x, v) => x.CustomerRef = v));
            cols.AddRange(new Column<TransferGlobal>[] {
                Col<TransferGlobal>(35, x => x.PayeeAccount, (x, v) => x.PayeeAccount = v),
                Col<TransferGlobal>(70, x => x.PayeeName, (x, v) => x.PayeeName = v),
                Col<TransferGlobal>(70, x => x.PayeeAddress, (x, v) => x.PayeeAddress = v),
                Col<TransferGlobal>(3, x => x.PayeeCodeofCountry, (x, v) => x.PayeeCodeofCountry = v),
                Col<TransferGlobal>(35, x => x.PayeeNameofCountry, (x, v) => x.PayeeNameofCountry = v),
                Col<TransferGlobal>(70, x => x.PayeeOpenBankName, (x, v) => x.PayeeOpenBankName = v),
                Col<TransferGlobal>(11, x => x.PayeeOpenBankSwiftCode, (x, v) => x.PayeeOpenBankSwiftCode = v),
                Col<TransferGlobal>(70, x => x.PayeeOpenBankAddress, (x, v) => x.PayeeOpenBankAddress = v),
                Col<TransferGlobal>(70, x => x.CorrespondentBankName, (x, v) => x.CorrespondentBankName = v) });
            if (oc) cols.Add(Col<TransferGlobal>(11, x => x.CorrespondentBankSwiftCode, (x, v) => x.CorrespondentBankSwiftCode = v));
            cols.AddRange(new Column<TransferGlobal>[] {
                Col<TransferGlobal>(70, x => x.CorrespondentBankAddress, (x, v) => x.CorrespondentBankAddress = v),
                Col<TransferGlobal>(35, x => x.PayeeAccountInCorrespondentBank, (x, v) => x.PayeeAccountInCorrespondentBank = v),
                Col<TransferGlobal>(140, x => x.RemitNote, (x, v) => x.RemitNote = v),
                Col<TransferGlobal>(3, x => Code(x.AssumeFeeType), (x, v) => x.AssumeFeeType = ParseEnum(x.AssumeFeeType, v)),
                Col<TransferGlobal>(1, x => Code(x.PayFeeType), (x, v) => x.PayFeeType = ParseEnum(x.PayFeeType, v)) });
            // The two-byte payment property field exists only in the domestic layout and is
            // written as a number.
            if (!oc) cols.Add(Col<TransferGlobal>(2, x => NumCode(x.PaymentPropertyType), (x, v) => x.PaymentPropertyType = ParseEnum(x.PaymentPropertyType, v)));
            cols.AddRange(new Column<TransferGlobal>[] {
                Col<TransferGlobal>(20, x => x.DealSerialNoF, (x, v) => x.DealSerialNoF = v),
                Col<TransferGlobal>(16, x => x.AmountFString.Replace(",", ""), (x, v) => x.AmountF = Cash(v)) });
            if (oc) cols.Add(Col<TransferGlobal>(50, x => x.DealNoteF, (x, v) => x.DealNoteF = v));
            cols.AddRange(new Column<TransferGlobal>[] {
                Col<TransferGlobal>(20, x => x.DealSerialNoS, (x, v) => x.DealSerialNoS = v),
                Col<TransferGlobal>(16, x => x.AmountSString.Replace(",", ""), (x, v) => x.AmountS = Cash(v)) });
            if (oc) cols.Add(Col<TransferGlobal>(50, x => x.DealNoteS, (x, v) => x.DealNoteS = v));
            cols.AddRange(new Column<TransferGlobal>[] {
                Col<TransferGlobal>(1, x => x.IsPayOffLine ? "Y" : "N", (x, v) => x.IsPayOffLine = v == "Y"),
                Col<TransferGlobal>(20, x => x.ContactNo, (x, v) => x.ContactNo = v),
                Col<TransferGlobal>(35, x => x.BillSerialNo, (x, v) => x.BillSerialNo = v),
                Col<TransferGlobal>(35, x => x.BatchNoOrTNoOrSerialNo, (x, v) => x.BatchNoOrTNoOrSerialNo = v),
                Col<TransferGlobal>(30, x => x.ProposerName, (x, v) => x.ProposerName = v),
                Col<TransferGlobal>(20, x => x.Telephone, (x, v) => x.Telephone = v) });
            // The last seven columns are domestic only; the overseas layout ends with Telephone.
            if (!oc) cols.AddRange(new Column<TransferGlobal>[] {
                Col<TransferGlobal>(2, x => NumCode(x.Province), (x, v) => x.Province = ParseEnum(x.Province, v)),
                Col<TransferGlobal>(2, x => NumCode(x.CertifyPaperType), (x, v) => x.CertifyPaperType = ParseEnum(x.CertifyPaperType, v)),
                Col<TransferGlobal>(32, x => x.CertifyPaperNo, (x, v) => x.CertifyPaperNo = v),
                Col<TransferGlobal>(2, x => Code(x.AgentFunctionType_Express), (x, v) => x.AgentFunctionType_Express = ParseEnum(x.AgentFunctionType_Express, v)),
                Col<TransferGlobal>(60, x => x.Bar_Addition, (x, v) => x.Bar_Addition = v),
                Col<TransferGlobal>(5, x => Code(x.BarBusinessType), (x, v) => x.BarBusinessType = ParseEnum(x.BarBusinessType, v)),
                Col<TransferGlobal>(1, x => Code(x.BarApplyFlagType), (x, v) => x.BarApplyFlagType = ParseEnum(x.BarApplyFlagType, v)) });
            // When no value overruns its width, a row is 1290 bytes in the overseas layout and
            // 1155 bytes in the domestic one, before the trailing separator.
            return cols;
        }

        /// <summary>
        /// 汇款BAR明细（定长），每行以分隔符结尾
        /// </summary>
        public List<string> CreateContentInfoBar(AppliableFunctionType aft, IList<TransferGlobal> dataList, string separatorChar)
        {
            return WriteBar(dataList, TransferGlobalBarColumns(aft), separatorChar);
        }

        /// <summary>
        /// 读取汇款BAR文件：第0行为文件头（C1本行、C5他行、C6境外），其后为明细；扣费账号与汇款金额按导入时的规则补齐
        /// </summary>
        public List<TransferGlobal> GetTransferGlobalBarRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            // Only a header starting with "C1" counts as this bank; any other header, overseas
            // included, gives OtherBankAccount. The value is used only for the domestic
            // foreign-currency type below. An empty contentData throws here.
            AccountBankType bankType = contentData[0].StartsWith("C1") ? AccountBankType.RaltavioAccount : AccountBankType.OtherBankAccount;
            // Detail rows start at index 1, so the batch cap counts details only.
            List<TransferGlobal> list = ReadBar(contentData.Skip(1).ToList(), templateType, TransferGlobalBarColumns(templateType), x => x.ErrorReason = InvalidData);
            foreach (TransferGlobal x in list)
            {
                if (templateType == AppliableFunctionType.TransferForeignMoney4Bar) x.PayeeOpenBankType = bankType;
                // Replaces the PayFeeAccount read from the file: PurchaseAccount when it is
                // non-empty, otherwise SpotAccount. In the domestic layout no column sets
                // PurchaseAccount.
                x.PayFeeAccount = string.IsNullOrEmpty(x.PurchaseAccount) ? x.SpotAccount : x.PurchaseAccount;
                // Prefers the spot amount: spot "100.00" with purchase "50.00" gives "100.00", and
                // an empty spot amount falls back to the purchase amount.
                x.RemitAmount = !string.IsNullOrEmpty(x.SpotAmount) ? x.SpotAmount : x.PurchaseAmount;
            }
            return list;
        }

        /// <summary>
        /// 快捷代发BAR明细布局：本行（C1）时行号列写省行代码，他行写行号
        /// </summary>
        private static List<Column<AgentExpress>> AgentExpressBarColumns(AgentTransferBankType bankType)
        {
            bool raltavio = bankType == AgentTransferBankType.Raltavio;
            // Nine columns, 274 bytes when nothing overruns. The fifth column is 12 bytes wide and
            // holds the Province code as a number for this bank or the bank number otherwise, so
            // one width serves both.
            return new List<Column<AgentExpress>>() {
                Col<AgentExpress>(16, x => x.Amount, (x, v) => x.Amount = v),
                Col<AgentExpress>(58, x => x.AccountName, (x, v) => x.AccountName = v),
                Col<AgentExpress>(32, x => x.AccountNo, (x, v) => x.AccountNo = v),
                Col<AgentExpress>(60, x => x.BankName, (x, v) => x.BankName = v),
                raltavio ? Col<AgentExpress>(12, x => NumCode(x.Province), (x, v) => x.Province = ParseEnum(x.Province, v)) : Col<AgentExpress>(12, x => x.BankNo, (x, v) => x.BankNo = v),
                Col<AgentExpress>(2, x => NumCode(x.CertifyPaperType), (x, v) => x.CertifyPaperType = ParseEnum(x.CertifyPaperType, v)),
                Col<AgentExpress>(32, x => x.CertifyPaperNo, (x, v) => x.CertifyPaperNo = v),
                Col<AgentExpress>(2, x => Code(x.UsageType), (x, v) => x.UsageType = ParseEnum(x.UsageType, v)),
                Col<AgentExpress>(60, x => x.Bar_Addition, (x, v) => x.Bar_Addition = v) };
        }

        /// <summary>
        /// 快捷代发BAR明细（定长），每行以分隔符结尾
        /// </summary>
        public List<string> CreateContentInfoBar(AppliableFunctionType aft, IList<AgentExpress> dataList, AgentTransferBankType bankType, string separatorChar)
        {
            // bankType must match the header written with these rows, because the reader chooses
            // the meaning of the fifth column from the header's C1 flag.
            return WriteBar(dataList, AgentExpressBarColumns(bankType), separatorChar);
        }

        /// <summary>
        /// 读取快捷代发BAR文件：文件头给出类型（C1本行，C2/C3他行）、付款账号与用途；返回[BatchHeader, List&lt;AgentExpress&gt;]
        /// </summary>
        public List<object> GetAgentExpressBarRALTAVIO(List<string> contentData, AppliableFunctionType templateType)
        {
            BatchHeader header = new BatchHeader();
            // Header fields in order: type code, the customer code (as wide as CustomerInfo.Code,
            // three bytes with the default "001"), the payer account, then further fields. h[3],
            // h[4], h[6] and h[7] are not read. An empty contentData throws here.
            List<string> h = AnalyseBarStyleData(contentData[0], new List<int>() { 2, SystemSettings.Instance.CustomerInfo.Code.Length, 25, 16, 12, 2, 3, 10 });
            // Only "C1" is this bank and only "C3" is business type C3, so "C2" or any unexpected
            // code falls back to Other and C2.
            header.BankType = h[0] == "C1" ? AgentTransferBankType.Raltavio : AgentTransferBankType.Other;
            header.BusinessType = h[0] == "C3" ? BatchBuesinessType.C3 : BatchBuesinessType.C2;
            header.Payer.Account = h[2];
            header.UseType = h[5];
            // The use code at h[5] is kept as text and is also mapped to a function type.
            header.AgentFunctionType_Express = DataConvertHelper.Instance.GetAgentExpressFunctionType(h[5]);
            // The detail layout depends on the header's bank type, so the header must be parsed
            // first.
            List<AgentExpress> details = ReadBar(contentData.Skip(1).ToList(), templateType, AgentExpressBarColumns(header.BankType), x => x.ErrorReason = InvalidData);
            return new List<object>() { header, details };
        }

        #endregion

        #region 设置列表（收款人、电票关系人、跨境收款人）

        /// <summary>
        /// .txt行按分隔符切分；.csv（银行导出，字段以引号开头）按AnalyseBOCCSVSytleData切分，列序视同.txt
        /// </summary>
        private static Func<string, IList<string>> SettingsSplit(bool isTxt)
        {
            // Returned as method groups so GetPayee can pick a splitter per line.
            if (isTxt) return SplitRALTAVIO;
            return AnalyseBOCCSVSytleData;
        }

        /// <summary>
        /// 获取收款人（PayeeMg，15列）或快捷代收付款人（AgentExpressInPayerMg，14列）；.txt/.csv按行首是否为引号区分
        /// </summary>
        public List<PayeeInfo> GetPayee(List<string> contentData, FunctionInSettingType fst)
        {
            // Seven base columns. PayeeMg adds two right after them and AgentExpressInPayerMg adds
            // ProtecolNo at the end, giving 15 and 14 columns; any other setting type gets 13.
            List<Action<PayeeInfo, string>> columns = new List<Action<PayeeInfo, string>>() {
                (x, v) => x.BankType = Flip(v), (x, v) => x.SerialNo = v, (x, v) => x.Account = v, (x, v) => x.Name = v,
                (x, v) => x.OpenBankName = v, (x, v) => x.CNAPSNo = v, (x, v) => x.AccountType = ParseEnum(x.AccountType, v) };
            if (fst == FunctionInSettingType.PayeeMg)
                columns.AddRange(new Action<PayeeInfo, string>[] { (x, v) => x.CNAPSNoR = v, (x, v) => x.ClearBankName = v });
            columns.AddRange(new Action<PayeeInfo, string>[] {
                (x, v) => x.CertifyPaperType = ParseEnum(x.CertifyPaperType, v), (x, v) => x.CertifyPaperNo = v, (x, v) => x.Address = v,
                (x, v) => x.Email = v, (x, v) => x.Telephone = v, (x, v) => x.Fax = v });
            if (fst == FunctionInSettingType.AgentExpressInPayerMg) columns.Add((x, v) => x.ProtecolNo = v);
            // The splitter is chosen per line: a line starting with a double quote goes to the CSV
            // splitter and any other line to the separator split, so one file may mix both kinds.
            return ReadSettings(contentData, line => SettingsSplit(!line.StartsWith("\""))(line), columns);
        }

        /// <summary>
        /// 获取电票关系人（10列）
        /// </summary>
        public List<ElecTicketRelationAccount> GetElecTicketRelateAccount(List<string> contentData, bool isTxt)
        {
            // Lines with fewer than 10 fields, or with a PersonType that Enum.Parse rejects, are
            // dropped.
            return ReadSettings(contentData, SettingsSplit(isTxt), new Action<ElecTicketRelationAccount, string>[] {
                (x, v) => x.Account = v, (x, v) => x.Name = v, (x, v) => x.OpenBankName = v, (x, v) => x.OpenBankNo = v,
                (x, v) => x.PersonType = ParseEnum(x.PersonType, v), (x, v) => x.SerialNo = v, (x, v) => x.Tel_First = v,
                (x, v) => x.Email_First = v, (x, v) => x.Tel_Second = v, (x, v) => x.Email_Second = v });
        }

        /// <summary>
        /// 获取跨境汇款收款人（17列，第7、10列为空位）
        /// </summary>
        public List<PayeeInfo4TransferGlobal> GetPayeeInfo4TransferGlobal(List<string> contentData, bool isTxt)
        {
            // Lines are dropped when AccountType does not parse or when fewer than 17 fields are
            // present.
            return ReadSettings(contentData, SettingsSplit(isTxt), new Action<PayeeInfo4TransferGlobal, string>[] {
                (x, v) => x.AccountType = ParseEnum(x.AccountType, v), (x, v) => x.Account = v, (x, v) => x.Name = v, (x, v) => x.Address = v,
                (x, v) => x.CodeofCountry = v, (x, v) => x.NameofCountry = v, (x, v) => x.OpenBankName = v, null,
                (x, v) => x.OpenBankAddress = v, (x, v) => x.CorrespondentBankName = v, null, (x, v) => x.CorrespondentBankAddress = v,
                (x, v) => x.AccountInCorrespondentBank = v, (x, v) => x.SerialNo = v, (x, v) => x.Telephone = v, (x, v) => x.Fax = v, (x, v) => x.Email = v });
        }

        #endregion
    }
}
