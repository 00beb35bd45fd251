/*
 * Reads tabular data from CSV, TXT and Excel files and XML data files into lists and dictionaries
 * of strings, and writes lists of lines back out as text files. The text readers share
 * GettxtEncoding, which picks an encoding from the first two bytes of the file. The CSV and TXT
 * field extractors build on the whole-file readers: they drop the first line as a header and split
 * the rest on a separator. Excel access goes through an IExcel object from ExcelLib.GetExcel,
 * which each method opens, points at a sheet, reads cell by cell and closes. The class keeps no
 * state between calls, and callers reach it through the shared Instance.
 */
namespace QUARANIA.FileIO
{
    using QUARANIA.SysCoach;
    using WindowsFormsApplication2.Test;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// 文件操作管理工具类
    /// </summary>
    public class FileRWHelper
    {

        /// <summary>
        /// 创建一个单例类
        /// </summary>
        private static FileRWHelper m_instance;
        /// <summary>
        /// Lock object that guards the creation of m_instance in Instance.
        /// </summary>
        private static object lock_obj = new Object();

        /// <summary>
        /// Creates the one shared instance lazily. The outer null test skips the lock once the
        /// instance exists. The test repeated inside the lock stops a second thread that passed the
        /// outer test at the same moment from creating another instance. The inner lock on the same
        /// object is taken again by the thread that already holds it, which Monitor allows, so it
        /// does not block.
        /// </summary>
        public static FileRWHelper Instance
        {
            get
            {
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        if (null == m_instance)
                        {
                            lock (lock_obj)
                            {
                                m_instance = new FileRWHelper();
                            }
                        }
                    }
                }
                return m_instance;
            }
        }



        /// <summary>
        /// 从CSV文件中读取一条数据
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public List<string> ReadCSVFieldsData(string filepath)
        {
            List<string> list = new List<string>();
            // Returns every line of the file, header included, decoded with the encoding
            // GettxtEncoding detects. Nothing here catches, so a missing or locked file throws to
            // the caller, unlike ReadTXTDocument, which returns an empty list.
            list.AddRange(File.ReadAllLines(filepath, GettxtEncoding(filepath)));
            return list;
        }

        /// <summary>
        /// 从CSV文件中获取一个集合字段数据
        /// </summary>
        public List<List<string>> GetCSVFieldsData(string filepath, List<int> indexList, int maxcount, int startRowIndex)
        {
            // Builds one list per data row, holding the trimmed fields at the positions in
            // indexList, in the order they are listed there.
            List<List<string>> ls = new List<List<string>>();


            int index = 0;
            List<string> lines = ReadCSVFieldsData(filepath);
            // A file with no lines, or with only a header line, gives an empty result; otherwise
            // the first line is dropped as the header.
            if (lines.Count > 1)
            {
                lines.RemoveAt(0);
                foreach (string line in lines)
                {
                    // maxcount counts stored rows only, because the skip below happens before
                    // index is incremented. For example, with maxcount 2 and data lines "1,a",
                    // ",,", "2,b", "3,c", the rows for 1,a and 2,b are returned.
                    if (index >= maxcount) break;
                    // An empty line, or one made only of commas, is skipped rather than ending the
                    // read.
                    if (string.IsNullOrEmpty(line.Replace(",", ""))) continue;

                    //逐行字段读取
                    string[] fields = line.Split(new string[] { "," }, StringSplitOptions.None);
                    List<string> item = new List<string>();
                    foreach (int i in indexList)
                    {
                        // Fields are split on every comma, with no handling of quotes. The first
                        // index past the end of the row ends the item, so any later indexes in
                        // indexList are dropped even when they are in range, and a short row gives
                        // a shorter item.
                        if (i >= fields.Length) break;
                        item.Add(fields[i].ToString().Trim());
                    }
                    ls.Add(item);
                    index++;
                }
            }
            return ls;
        }

        /// <summary>
        /// 从EXCEL文件中获取一组数据字段集合
        /// </summary>
        /// <returns></returns>
        public List<List<string>> GetExcelFieldsData(string filepath, List<int> indexList, int maxcount, int startRowIndex, int endRowIndex = ushort.MaxValue)
        {
            // Reads rows from the first sheet, taking the cells at the column positions in
            // indexList for each row.
            List<List<string>> ls = new List<List<string>>();
            IExcel excel = ExcelLib.GetExcel(filepath);
            // When no workbook object is returned for the path, the result is an empty list.
            if (excel == null) return ls;
            try
            {
                if (!excel.Open()) return ls;
                excel.CurrentSheetIndex = 0;
                //获取总列数
                int totalSheetColumns = excel.GetColumnCount();
                // With maxcount at Int32.MaxValue, subtracting startRowIndex keeps the loop bound
                // maxcount + startRowIndex - 1 from overflowing. For startRowIndex 2 the bound
                // becomes Int32.MaxValue - 1.
                if (maxcount == Int32.MaxValue) maxcount -= startRowIndex;

                // The row argument starts at startRowIndex - 1 and runs through maxcount +
                // startRowIndex - 1 inclusive. With startRowIndex 2 and maxcount 3, i takes the
                // values 1, 2, 3 and 4.
                for (int i = startRowIndex - 1; i <= (maxcount + startRowIndex - 1); i++)
                {
                    // endRowIndex caps the row argument. Its default of ushort.MaxValue, 65535, is
                    // what stops the unlimited case.
                    if (i > endRowIndex) break;
                    List<string> item = new List<string>();
                    foreach (int j in indexList)
                        item.Add(excel.GetCellValue(i, j));

                    // A row whose selected cells are all null or empty ends the read, so a blank
                    // row inside the data hides every row after it.
                    if (item.FindAll(o => !string.IsNullOrEmpty(o)).Count == 0)
                    {
                        break;
                    }
                    ls.Add(item);
                }
                excel.Close();
            }
            catch (Exception)
            {
            }
            // Returns the rows gathered before any exception from an IExcel call; the empty catch
            // swallows that exception.
            return ls;
        }

        /// <summary>
        /// 从EXCEL文件中读取一条数据
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public List<string> ReadExcelFieldsData(string filepath, int maxcount, int startRowIndex)
        {
            // Returns one string per row of the first sheet. Each string joins the row's leading
            // non-empty cells, and each cell is followed by the configured RALTAVIO separator.
            List<string> list = new List<string>();
            IExcel excel = ExcelLib.GetExcel(filepath);
            if (excel == null) return list;
            try
            {
                if (!excel.Open()) return list;
                excel.CurrentSheetIndex = 0;
                //获取总列数
                int totalSheetColumns = excel.GetColumnCount();
                // unlimited is taken before maxcount is adjusted, because the next line changes
                // the value it tests.
                bool unlimited = maxcount == Int32.MaxValue;
                // This is the same overflow guard on the loop bound as in GetExcelFieldsData.
                if (maxcount == Int32.MaxValue) maxcount -= startRowIndex;
                for (int i = startRowIndex - 1; i <= (maxcount + startRowIndex - 1); i++)
                {
                    StringBuilder sb = new StringBuilder();
                    // totalSheetColumns, read once from the sheet, bounds the columns. The first
                    // empty cell ends the row even if later cells hold data.
                    for (int j = 0; j < totalSheetColumns; j++)
                    {
                        if (string.IsNullOrEmpty(excel.GetCellValue(i, j).ToString()))
                        {
                            break;
                        }
                        // Every cell is followed by the separator, so each row string ends with
                        // one. With a finite maxcount, a row whose first cell is empty is added as
                        // an empty string; with no limit, such a row ends the read.
                        sb.Append(excel.GetCellValue(i, j).ToString() + SystemSettings.Instance.RALTAVIOSeparator);
                    }
                    if (unlimited && sb.Length == 0) break;
                    list.Add(sb.ToString());
                }
                excel.Close();
                
                Console.ReadLine();
            }
            catch (Exception)
            {
              
            }
            return list;
        }

        /// <summary>
        /// 从TXT文件中获取一组数据字段集合
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="indexList"></param>
        /// <returns></returns>
        public List<List<string>> GetTXTFieldsData(string filepath, List<int> indexList, string separator, int maxcount, int startRowIndex)
        {
            //选择数据文件
            List<List<string>> ls = new List<List<string>>();

            int index = 1;
            List<string> lines = ReadTXTDocument(filepath);
            // ReadTXTDocument returns an empty list on any read failure, so a missing file gives
            // an empty result here. Otherwise the first line is dropped as the header.
            if (lines.Count > 0) lines.RemoveAt(0);
            index = 0;
            for (; index < maxcount; index++)
            {
                // Unlike GetCSVFieldsData, an empty line or a line made only of separators ends
                // the read instead of being skipped, and running out of lines also ends it. With
                // maxcount 3, separator "|" and data lines "a|1", "", "b|2", only the row for a|1
                // is returned.
                if (lines.Count <= index || string.IsNullOrEmpty(lines[index]) || string.IsNullOrEmpty(lines[index].Replace(separator, "")))
                {
                    break;
                }
                //逐行字段读取
                string[] fields = lines[index].Split(new string[] { separator }, StringSplitOptions.None);
                List<string> item = new List<string>();
                foreach (int i in indexList)
                {
                    // As in the CSV reader, the first out-of-range index in indexList ends the
                    // item.
                    if (i >= fields.Length) break;
                    item.Add(fields[i].ToString().Trim());
                }
                ls.Add(item);
            }

            return ls;
        }

        /// <summary>
        /// 获取Excel首行数据
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="rowindex"></param>
        /// <returns></returns>
        public List<string> GetFileExcelHeader(string filepath, int rowindex)
        {
            //选择数据文件
            List<string> list = new List<string>();
            // Reads the trimmed cells of one row from the first sheet that reports a column count
            // above zero.
            IExcel excel = ExcelLib.GetExcel(filepath);
            if (!excel.Open()) return list;
            int totalSheetColumns = 0;
            // Sheets are tried in order, and the first one with any columns stays current. If no
            // sheet has columns, totalSheetColumns ends at 0 and the list comes back empty.
            for (int i = 0; i < excel.SheetCount; i++)
            {
                excel.CurrentSheetIndex = i;
                //获取总列数
                totalSheetColumns = excel.GetColumnCount();
                if (totalSheetColumns > 0) break;
            }

            //遍历子表头
            for (int j = 0; j < totalSheetColumns; j++)
            {
                // rowindex is reduced by one before it is passed as the row argument, matching
                // startRowIndex in the other Excel readers. The header ends at the first empty
                // cell.
                if (string.IsNullOrEmpty(excel.GetCellValue(rowindex - 1, j))) break;
                list.Add(excel.GetCellValue(rowindex - 1, j).Trim());
            }

            excel.Close();

            return list;
        }

        /// <summary>
        /// 获取TXT首行数据
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="rowindex"></param>
        /// <returns></returns>
        public List<string> GetFileTXTHeader(string filepath, string separator, int rowindex)
        {
            List<string> list = new List<string>();
            try
            {
                // Splits the first line of the file. ReadTXTDocument and this catch together mean
                // that a failed read returns an empty list.
                List<string> lines = ReadTXTDocument(filepath);
                if (lines.Count > 0)
                    list.AddRange(lines[0].Split(new string[] { separator }, StringSplitOptions.None));
            }
            catch
            {

            }
            return list;
        }

        public List<string> GetFileTXTUTF8Header(string filepath, string separator, int rowindex)
        {
            List<string> list = new List<string>();

            int index = 1;
            // File.OpenText decodes the file as UTF-8; GettxtEncoding is not used here.
            using (StreamReader reader = File.OpenText(filepath))
            {
                while (index < rowindex)
                {
                    reader.ReadLine();
                    index++;
                }

                string strLine = reader.ReadLine();
                // If the file has fewer than rowindex lines, ReadLine returns null and the Split
                // call throws a NullReferenceException to the caller.
                list.AddRange(strLine.Split(new string[] { separator }, StringSplitOptions.None));

            }
            return list;
        }

        /// <summary>
        /// 获取CSV首行数据
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="rowindex"></param>
        /// <returns></returns>
        public List<string> GetFileCSVHeader(string filepath, int rowindex)
        {
            List<string> list = new List<string>();
            List<string> items = new List<string>();
            // Errors from ReadCSVFieldsData reach the caller, since nothing here catches them.
            // Only the first line is split, on every comma, so commas inside quoted headers also
            // split them.
            items.AddRange(ReadCSVFieldsData(filepath));
            if (items.Count > 0)
            {
                list.AddRange(items[0].Split(new char[] { ',' }));
            }
            return list;
        }

        /// <summary>
        /// 从文件中读取BOC提交需要顺序数据
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public List<List<string>> GetFileRALTAVIOAllData(string filepath, string separator)
        {
            List<List<string>> ls = new List<List<string>>();
            List<string> lines = new List<string>();
            // The extension test is case-sensitive. A path ending in anything other than .csv or
            // .txt, such as .CSV, leaves lines empty and gives an empty result.
            if (filepath.EndsWith(".csv")) lines = ReadCSVFieldsData(filepath);
            else if (filepath.EndsWith(".txt")) lines = ReadTXTDocument(filepath);
            foreach (string line in lines)
            {
                if (string.IsNullOrEmpty(line)) continue;
                List<string> items = new List<string>();
                // From the eighth stored row on, when the separator is a comma, the line is split
                // on quote-comma-quote so that commas inside quoted fields stay in one field. Each
                // piece is then wrapped in quotes again. For example, "a","b,c" splits into "a and
                // b,c" and comes back as "a" and "b,c". An empty first or last field leaves a lone
                // quote, which is closed to "". ls.Count counts only stored rows, because empty
                // lines are skipped before this test.
                if (ls.Count >= 7 && separator.Equals(","))
                {
                    string sepa = "\",\"";
                    string[] fields = line.Split(new string[] { sepa }, StringSplitOptions.None);
                    for (int i = 0; i < fields.Length; i++)
                    {
                        // A field that is empty or only whitespace is wrapped as it stands, so a
                        // single space becomes a space between two quotes.
                        if (string.IsNullOrEmpty(fields[i].Trim()))
                            fields[i] = "\"" + fields[i] + "\"";
                        else
                        {
                            if (!fields[i].StartsWith("\""))
                                fields[i] = "\"" + fields[i];
                            // A field made of one quote both starts and ends with a quote. The
                            // equality test is what gives it a closing quote, turning it into an
                            // empty quoted pair.
                            if (!fields[i].EndsWith("\"") || fields[i] == "\"")
                                fields[i] = fields[i] + "\"";
                        }
                    }
                    items.AddRange(fields);
                }
                else
                    items.AddRange(line.Split(new string[] { separator }, StringSplitOptions.None));
                // Rows before the eighth, and every row when the separator is not a comma, are
                // split plainly on the separator, with any quotes left in place.
                ls.Add(items);
            }
            return ls;
        }

        /// <summary>
        /// 输出TXT文件
        /// </summary>
        /// <param name="content"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool ExportTXTDocument(List<string> content, string filepath)
        {
            bool flag = false;
            try
            {
                // Writes each string as one line in the GBK code page and replaces any existing
                // file. Any exception, such as one for a missing directory, is swallowed and
                // reported as false.
                File.WriteAllLines(filepath, content.ToArray(), Encoding.GetEncoding("GBK"));

                flag = true;
            }
            catch
            {

            }
            return flag;
        }

        /// <summary>
        /// 读取TXT文件数据内容
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public List<string> ReadTXTDocument(string filepath)
        {
            List<string> items = new List<string>();
            try
            {
                Encoding encode = GettxtEncoding(filepath);
                // Any failure, including the exception GettxtEncoding raises for a missing file,
                // is caught and gives an empty list.
                items.AddRange(File.ReadAllLines(filepath, encode));
            }
            catch
            {

            }
            return items;
        }

        /// <summary>
        /// 输出DIF文件
        /// </summary>
        /// <param name="content"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool ExportDIFDocument(List<string> content, string filepath)
        {
            bool flag = false;
            try
            {
                // Writes the lines the same way as ExportTXTDocument: GBK encoding, any existing
                // file replaced, and false on any exception.
                File.WriteAllLines(filepath, content.ToArray(), Encoding.GetEncoding("GBK"));
                flag = true;
            }
            catch
            {
            }
            return flag;
        }

        public List<string> ReadDIFDocumnet(string filepath)
        {
            List<string> items = new List<string>();
            try
            {
                Encoding encode = GettxtEncoding(filepath);
                // Reads the file the same way as ReadTXTDocument and gives an empty list on
                // failure.
                items.AddRange(File.ReadAllLines(filepath, encode));
            }
            catch
            {
            }
            return items;
        }

        public bool ExportDATDocument(List<string> content, string filepath)
        {
            bool flag = false;
            try
            {
                // Writes the lines the same way as ExportTXTDocument: GBK encoding, and false on
                // any exception.
                File.WriteAllLines(filepath, content.ToArray(), Encoding.GetEncoding("GBK"));
                flag = true;
            }
            catch
            {
            }
            return flag;
        }

        /// <summary>
        /// 读取DAT文件
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public List<string> ReadDATDocument(string filepath)
        {
            List<string> items = new List<string>();
            try
            {
                Encoding encode = GettxtEncoding(filepath);
                // Reads the file the same way as ReadTXTDocument and gives an empty list on
                // failure.
                items.AddRange(File.ReadAllLines(filepath, encode));
            }
            catch
            {
            }
            return items;
        }

        /// <summary>
        /// 输出CSV文件
        /// </summary>
        /// <param name="content"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool ExportRALTAVIODocument(List<string> content, string originalFilepath, string filepath)
        {
            bool flag = false;
            try
            {
                // The output takes the encoding GettxtEncoding detects on originalFilepath, so the
                // written file follows the source's UTF-8, UTF-16 or ANSI choice. If
                // originalFilepath cannot be opened, the exception is caught and false is
                // returned.
                File.WriteAllLines(filepath, content.ToArray(), GettxtEncoding(originalFilepath));
                flag = true;
            }
            catch
            {

            }
            return flag;
        }


        /// <summary>
        /// 读取单层级节点Xml文档数据
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public List<Dictionary<string, string>> ReadSingalxmlFile(string filepath)
        {
            // Unlike the text readers, the XML readers throw when the file is missing, and
            // XmlDocument.Load also throws on XML that is not well formed.
            if (!File.Exists(filepath)) throw new Exception("系统数据文件丢失！");

            XmlDocument doc = new XmlDocument();
            // Setting XmlResolver to null stops the reader from fetching external DTDs or entities
            // that the file refers to.
            using (XmlTextReader reader = new XmlTextReader(filepath) { XmlResolver = null }) doc.Load(reader);

            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();

            //遍历节点对象树，默认根节点只有一个
            foreach (XmlNode xn in doc.ChildNodes)
            {
                // Only element nodes at the top level are walked, which skips the XML declaration,
                // comments and processing instructions. Each child of the root becomes one
                // dictionary from ReaderElement, in document order.
                if (xn.NodeType != XmlNodeType.Element) continue;
                foreach (XmlNode node in xn.ChildNodes)
                {
                    list.Add(ReaderElement(node));
                }
            }
            return list;
        }

        /// <summary>
        /// 读取两层级节点Xml文档数据
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public Dictionary<string, List<Dictionary<string, string>>> ReadTwicexmlFile(string filepath)
        {
            if (!File.Exists(filepath)) throw new Exception("系统数据文件丢失！");
            XmlDocument doc = new XmlDocument();
            using (XmlTextReader reader = new XmlTextReader(filepath) { XmlResolver = null }) doc.Load(reader);
            Dictionary<string, List<Dictionary<string, string>>> dic = new Dictionary<string, List<Dictionary<string, string>>>();
            //遍历节点对象树，默认根节点只有一个
            foreach (XmlNode xn in doc.ChildNodes)
            {
                if (xn.NodeType != XmlNodeType.Element) continue;
                //遍历行
                foreach (XmlNode node in xn.ChildNodes)
                {
                    //循环列
                    if (!dic.ContainsKey(node.Name)) dic.Add(node.Name, new List<Dictionary<string, string>>());
                    // Rows are grouped by element name. For example, <root><a/><b/><a/></root>
                    // gives the keys a and b, and a holds two dictionaries in document order.
                    dic[node.Name].Add(ReaderTwiceElement(node));
                }
            }
            return dic;
        }

        /// <summary>
        /// 读取多层级节点Xml文档数据
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public Dictionary<string, List<Dictionary<string, object>>> ReadMultixmlFile(string filepath)
        {
            if (!File.Exists(filepath)) throw new Exception("系统数据文件丢失！");
            XmlDocument doc = new XmlDocument();
            using (XmlTextReader reader = new XmlTextReader(filepath) { XmlResolver = null }) doc.Load(reader);
            Dictionary<string, List<Dictionary<string, object>>> dic = new Dictionary<string, List<Dictionary<string, object>>>();
            //遍历节点对象树，默认根节点只有一个
            foreach (XmlNode xn in doc.ChildNodes)
            {
                if (xn.NodeType != XmlNodeType.Element) continue;
                //遍历行
                foreach (XmlNode node in xn.ChildNodes)
                {
                    //循环列
                    if (!dic.ContainsKey(node.Name)) dic.Add(node.Name, new List<Dictionary<string, object>>());
                    // Rows are grouped by element name as in ReadTwicexmlFile, and each row is
                    // read recursively.
                    dic[node.Name].Add(ReaderMultiDeepElement(node));
                }
            }
            return dic;
        }

        /// <summary>
        /// 读取特殊层级节点Xml文档数据
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public Dictionary<string, List<Dictionary<string, List<string>>>> ReadSpecalxmlFile(string filepath)
        {
            if (!File.Exists(filepath)) throw new Exception("系统数据文件丢失！");

            XmlDocument doc = new XmlDocument();
            using (XmlTextReader reader = new XmlTextReader(filepath) { XmlResolver = null }) doc.Load(reader);
            Dictionary<string, List<Dictionary<string, List<string>>>> dic = new Dictionary<string, List<Dictionary<string, List<string>>>>();

            //遍历节点对象树，默认根节点只有一个
            foreach (XmlNode xn in doc.ChildNodes)
            {
                if (xn.NodeType != XmlNodeType.Element) continue;
                foreach (XmlNode node in xn.ChildNodes)
                {
                    if (!dic.ContainsKey(node.Name)) dic.Add(node.Name, new List<Dictionary<string, List<string>>>());
                    // Rows are grouped by element name as in ReadTwicexmlFile. Each row becomes
                    // lists of inner texts keyed by child name.
                    dic[node.Name].Add(ReaderSpecalDeepElement(node));
                }
            }
            return dic;
        }

        /// <summary>
        /// 读取基本单节点值
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private Dictionary<string, string> ReaderElement(XmlNode node)
        {
            // Maps each child to its inner text, keyed by the child's name. A text child is keyed
            // by the node's own name, so <code>7</code> gives code mapped to 7, and
            // <row><a>1</a><b>2</b></row> gives a to 1 and b to 2. Two children with the same name
            // make Dictionary.Add throw an ArgumentException.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            //遍历列
            if (!node.HasChildNodes)
            {
                dic.Add(node.Name, "");
                return dic;
            }
            foreach (XmlNode childnode in node.ChildNodes)
            {
                if (childnode is XmlText)
                    dic.Add(childnode.ParentNode.Name, childnode.InnerText);
                else if (childnode != null)
                    dic.Add(childnode.Name, childnode.InnerText);
            }
            return dic;
        }

        private Dictionary<string, string> ReaderTwiceElement(XmlNode node)
        {
            // Maps children the same way as ReaderElement. The difference is that a node with no
            // children gives an empty dictionary, not its name mapped to an empty string.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            //遍历列
            if (!node.HasChildNodes) return dic;
            foreach (XmlNode childnode in node.ChildNodes)
            {
                if (childnode is XmlText)
                    dic.Add(childnode.ParentNode.Name, childnode.InnerText);
                else if (childnode != null)
                    dic.Add(childnode.Name, childnode.InnerText);
            }
            return dic;
        }

        /// <summary>
        /// Builds a nested dictionary. A child that has children of its own is read recursively,
        /// and a child with none maps to its inner text. A text child has no children, so it is
        /// stored under the key #text: &lt;row&gt;&lt;a&gt;5&lt;/a&gt;&lt;/row&gt; gives a mapped
        /// to a dictionary holding #text to 5. A node with no children at all maps its name to
        /// node.Value, which is null for an element.
        /// </summary>
        private Dictionary<string, object> ReaderMultiDeepElement(XmlNode node)
        {
            //遍历列
            Dictionary<string, object> dic = new Dictionary<string, object>();
            //遍历列
            if (!node.HasChildNodes)
            {
                dic.Add(node.Name, node.Value);
                return dic;
            }
            foreach (XmlNode childnode in node.ChildNodes)
            {
                if (childnode.HasChildNodes)
                    dic.Add(childnode.Name, ReaderMultiDeepElement(childnode));
                else
                    dic.Add(childnode.Name, childnode.InnerText);
            }
            return dic;
        }

        /// <summary>
        /// For each child that has children, adds its inner text to a list under the child's name,
        /// so repeated names collect into one list. For example,
        /// &lt;row&gt;&lt;t&gt;x&lt;/t&gt;&lt;t&gt;y&lt;/t&gt;&lt;e/&gt;&lt;/row&gt; gives t mapped
        /// to x and y. The childless e is left out, and so are text children. A node with no
        /// children maps its name to a one-item list holding node.Value.
        /// </summary>
        private Dictionary<string, List<string>> ReaderSpecalDeepElement(XmlNode node)
        {
            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();
            //遍历列
            if (!node.HasChildNodes)
            {
                dic.Add(node.Name, new List<string>(new string[] { node.Value }));
                return dic;
            }
            foreach (XmlNode childnode in node.ChildNodes)
            {
                if (childnode.HasChildNodes)
                {
                    if (!dic.ContainsKey(childnode.Name)) dic.Add(childnode.Name, new List<string>());
                    dic[childnode.Name].Add(childnode.InnerText);
                }
            }
            return dic;
        }

        /// <summary>
        /// 使用FileStream打开文件，以二进制byte流的方式读取文件内容
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        private string GetFileInnerXml(string filepath)
        {
            // Returns an empty string for a missing path. Otherwise it reads the whole file in
            // 4096-byte blocks and decodes the bytes as UTF-8.
            string str = string.Empty;
            if (!File.Exists(filepath)) return str;
            List<byte> ls = new List<byte>();
            // FileShare.Read lets other readers open the file while it is being read here.
            using (FileStream fs = File.Open(filepath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                byte[] buffer = new byte[4096];
                int l = 0;
                while ((l = fs.Read(buffer, 0, buffer.Length)) > 0)
                {
                    List<byte> temp = new List<byte>();
                    temp.AddRange(buffer);
                    // Only the first l bytes of each block are kept. A short read fills the buffer
                    // only partly, and the rest still holds bytes from the previous block.
                    ls.AddRange(temp.GetRange(0, l));
                }
            }
            str = Encoding.UTF8.GetString(ls.ToArray(), 0, ls.Count);
            return str;
        }
        
        /// <summary>
        /// 获取文本编码
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        private Encoding GettxtEncoding(string filepath)
        {
            // Encoding.Default is the fallback, and it is returned as is for an empty file. Every
            // reader and ExportRALTAVIODocument depend on this choice.
            Encoding texEncoding = Encoding.Default;
            //读取文本的前两个字节，以此确定文本编码
            using (FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read))
            {
                // The stream above is opened with FileMode.Open, so a missing path throws before
                // any bytes are read; each caller either catches that or passes it on.
                BinaryReader br = new BinaryReader(fs);
                // ReadBytes returns fewer than two bytes for a shorter file, and a zero-length
                // array for an empty one.
                byte[] buffer = br.ReadBytes(2);
                if (buffer.Length <= 0)
                {
                    //无内容的读取文件无需保存为UTF-8格式
                    return texEncoding;
                }

                // Only the first two bytes decide the encoding. EF BB gives UTF-8, a first byte of
                // 0xFE gives Encoding.BigEndianUnicode, FF FE gives Encoding.Unicode, and anything
                // else gives Encoding.Default, the
                // system ANSI code page. A file with no byte order mark is therefore always read
                // as ANSI.
                if (buffer[0] >= 0xEF)
                {
                    if (buffer[0] == 0xEF && buffer[1] == 0xBB)
                    {
                        texEncoding = Encoding.UTF8;
                    }
                    else if (buffer[0] == 0xFE)
                    {
                        texEncoding = Encoding.BigEndianUnicode;
                    }
                    else if (buffer[0] == 0xFF && buffer.Length > 1 && buffer[1] == 0xFE)
                    {
                        texEncoding = Encoding.Unicode;
                    }
                    else
                        texEncoding = Encoding.Default;
                }
                else
                    texEncoding = Encoding.Default;
            }
            return texEncoding;
        }
    }
}
