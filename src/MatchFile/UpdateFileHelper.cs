/*
 * Refreshes the application's bank reference data from an uploaded zip. The archive is extracted,
 * the extracted CSV files are parsed into records, and the records overwrite one XML file in the
 * Data folder under the application base directory. Update picks the parser and target file from
 * the update type. Bank link codes become BankInfo records, while the other three types share the
 * CNAP parser and XML layout and differ only in target file. Extracted files are deleted
 * afterwards whether or not the update succeeded, and the helper is reached through a lazily
 * created shared instance.
 */
using System;
using System.Collections.Generic;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.FileIO;
using System.IO;
using QUARANIA.SysCoach;
using System.Xml;
using QUARANIA.Types;
using QUARANIA.ConvertHelper;
using System.Windows.Forms;
using QUARANIA.Controls;

namespace QUARANIA.MatchFile
{
    public class UpdateFileHelper
    {
        private static UpdateFileHelper m_instance;
        private static object lock_obj = new object();
        public static UpdateFileHelper Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists.
                // The inner test under lock_obj stops two threads that both saw null from each
                // creating an instance.
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        if (null == m_instance)
                        {
                            m_instance = new UpdateFileHelper();
                        }
                    }
                }
                return m_instance;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        internal ResultData Update(UpdateFleType uft, string filepath)
        {
            ResultData retValue = new ResultData() { Result = true };
            List<string> updateFileList = new List<string>();
            // Extraction runs outside the try, so an exception from UnZip reaches the caller
            // rather than becoming a failed ResultData.
            updateFileList = ZipOperatorHelper.Instance.UnZip(filepath);
            if (!Directory.Exists("Data"))
                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\Data");
            try
            {
                // Each case replaces the whole target file with the records from all extracted
                // files, and none of the previous content is kept.
                switch (uft)
                {
                    case UpdateFleType.BankLinkNo:

                        UpdateBankLinkCode(updateFileList
                            , Path.Combine(AppDomain.CurrentDomain.BaseDirectory
                            , "Data\\BankInfo.xml"));
                        break;
                    case UpdateFleType.OpenBankInfo:
                        UpdateCNAPSCode(updateFileList, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\CNAPSBarRMB.xml"));
                        break;
                    case UpdateFleType.ClearBankInfo:
                        UpdateClearBankCode(updateFileList, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\CNAPSC.xml"));
                        break;
                    case UpdateFleType.ElecTicket:
                        UpdateElecTicket(updateFileList, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\CNAPSET.xml"));
                        break;
                    default: retValue = new ResultData() { Result = false, Message = "未知上传文件业务类型" }; break;
                }

            }
            catch
            {
                // Any exception from parsing or writing becomes a failed result, for example a CSV
                // line with too few fields.
                retValue = new ResultData() { Result = false, Message = "未知上传文件业务类型,或数据格式有误" };
            }
            try
            {
                // Cleanup runs on success and failure alike. Empty entries are skipped, and any
                // delete error is swallowed so it cannot change the returned result.
                foreach (string item in updateFileList)
                {
                    if (string.IsNullOrEmpty(item))
                        continue;
                    if (File.Exists(item))
                        File.Delete(item);
                }
            }
            catch { }
            return retValue;
        }

        private void UpdateBankLinkCode(List<string> fileList, string targetfilename)
        {
            List<BankInfo> collist = new List<BankInfo>();
            // Records from all extracted files are concatenated in list order, skipping blank and
            // nonexistent paths. If nothing is read, the target is still rewritten with an empty
            // root element.
            foreach (string file in fileList)
            {
                if (string.IsNullOrEmpty(file))
                    continue;
                if (!File.Exists(file))
                    continue;
                collist.AddRange(GetBankInfo(file));
            }
            ReWriteDataFile(collist, targetfilename);
        }

        private List<BankInfo> GetBankInfo(string filepath)
        {
            List<BankInfo> collist = new List<BankInfo>();
            List<string> templist = FileRWHelper.Instance.ReadCSVFieldsData(filepath);
            // The first two lines are dropped as headers, so a file with two or fewer lines
            // contributes no records.
            if (templist.Count > 2)
            {
                templist.RemoveAt(0);
                templist.RemoveAt(0);
                foreach (string item in templist)
                {
                    // "\\t" is the two-character text backslash-t, not a tab. It is stripped along
                    // with every double quote before the line is split on commas.
                    string tempLine = item.Replace("\\t", "");
                    string templine1 = tempLine.Replace("\"", "");
                    string[] tempvv = templine1.Split(new char[] { ',' });
                    // Column 0 is ignored, column 1 becomes BankName and column 2 becomes LinkID.
                    // For example, "7","Bank A","123" gives BankName "Bank A" and LinkID "123". A
                    // line with fewer than three fields throws, which Update reports as a failure.
                    collist.Add(new BankInfo()
                     {
                         BankName = tempvv[1].Trim()
                         ,
                         LinkID = tempvv[2].Trim()
                     });
                }
            }
            return collist;
        }

        /// <summary>
        /// UpdateCNAPSCode, UpdateClearBankCode and UpdateElecTicket run the same loop over
        /// GetCNAPS. Only the target path passed in by Update differs.
        /// </summary>
        private void UpdateCNAPSCode(List<string> fileList, string targetfilename)
        {
            List<CNAP> collist = new List<CNAP>();
            foreach (string file in fileList)
            {
                if (string.IsNullOrEmpty(file))
                    continue;
                if (!File.Exists(file))
                    continue;
                collist.AddRange(GetCNAPS(file));
            }
            ReWriteDataFile(collist, targetfilename);
        }

        private void UpdateClearBankCode(List<string> fileList, string targetfilename)
        {
            List<CNAP> collist = new List<CNAP>();
            foreach (string file in fileList)
            {
                if (string.IsNullOrEmpty(file))
                    continue;
                if (!File.Exists(file))
                    continue;
                collist.AddRange(GetCNAPS(file));
            }
            ReWriteDataFile(collist, targetfilename);
        }

        private void UpdateElecTicket(List<string> fileList, string targetfilename)
        {
            List<CNAP> collist = new List<CNAP>();
            foreach (string file in fileList)
            {
                if (string.IsNullOrEmpty(file))
                    continue;
                if (!File.Exists(file))
                    continue;
                collist.AddRange(GetCNAPS(file));
            }
            ReWriteDataFile(collist, targetfilename);
        }

        private List<CNAP> GetCNAPS(string filepath)
        {
            List<CNAP> collist = new List<CNAP>();
            List<string> templist = FileRWHelper.Instance.ReadCSVFieldsData(filepath);
            if (templist.Count > 2)
            {
                templist.RemoveAt(0);
                templist.RemoveAt(0);
                foreach (string item in templist)
                {
                    string tempLine = item.Replace("\\t", "");
                    string templine1 = tempLine.Replace("\"", "");
                    string[] tempvv = templine1.Split(new char[] { ',' });
                    // Column 0 becomes Code and column 1 becomes Name, so each line needs at least
                    // two fields. For example, "001","Name X" gives Code "001" and Name "Name X".
                    collist.Add(new CNAP()
                     {
                         Code = tempvv[0].Trim()
                         ,
                         Name = tempvv[1].Trim()
                     });
                }
            }
            return collist;
        }

        private void ReWriteDataFile(List<BankInfo> list, string filepath)
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl;
            // The declaration is appended first because XmlDocument requires it to be the first
            // node. The root is appended only after all its children are built, and Save
            // overwrites any existing file at filepath.
            xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", "");
            doc.AppendChild(xmldecl);
            XmlNode node = doc.CreateNode(XmlNodeType.Element, "BankInfos", "");
            foreach (BankInfo item in list)
            {
                XmlNode InfoeNode = doc.CreateNode(XmlNodeType.Element, "BankInfo", "");
                XmlNode eTableNameNode = doc.CreateNode(XmlNodeType.Element, "BankName", "");
                eTableNameNode.InnerText = item.BankName;
                InfoeNode.AppendChild(eTableNameNode);

                XmlNode AddInfoNode = doc.CreateNode(XmlNodeType.Element, "LinkID", "");
                AddInfoNode.InnerText = item.LinkID;
                InfoeNode.AppendChild(AddInfoNode);
                node.AppendChild(InfoeNode);
            }
            doc.AppendChild(node);
            doc.Save(filepath);
        }
        private void ReWriteDataFile(List<CNAP> list, string filepath)
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", "");
            doc.AppendChild(xmldecl);
            // Writes a CNAPS root with one CNAP element per record, each holding CODE and NAME
            // children in list order.
            XmlNode node = doc.CreateNode(XmlNodeType.Element, "CNAPS", "");
            foreach (CNAP item in list)
            {
                XmlNode InfoeNode = doc.CreateNode(XmlNodeType.Element, "CNAP", "");
                XmlNode eTableNameNode = doc.CreateNode(XmlNodeType.Element, "CODE", "");
                eTableNameNode.InnerText = item.Code;
                InfoeNode.AppendChild(eTableNameNode);

                XmlNode AddInfoNode = doc.CreateNode(XmlNodeType.Element, "NAME", "");
                AddInfoNode.InnerText = item.Name;
                InfoeNode.AppendChild(AddInfoNode);
                node.AppendChild(InfoeNode);
            }
            doc.AppendChild(node);
            doc.Save(filepath);
        }
    }
}
