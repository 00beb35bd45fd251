/*
 * Converts lists of business records to and from batch data files (plain text, CSV, DAT and DIF)
 * through one lazily created shared instance. Most writers follow the same path. They build a
 * header line from the record count and, for some record types, a total. They take the body lines
 * from TemplateContentHelper and the footer from TemplateHeaderAndFooterHelper, then hand the
 * ordered lines to FileRWHelper and return its success flag. The loaders run the other way: they
 * pick a file reader by extension, check and strip the header and footer lines where the format
 * has them, and parse what remains into entities chosen by function type. They pass the entities
 * with the command to CommandCenter and report the outcome as a ResultData. Field separators come
 * from SystemSettings, and no data is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.ConvertHelper;
using QUARANIA.SysCoach;
using QUARANIA.FileIO;

namespace QUARANIA.TemplateHelper
{
	/// <summary>
	/// Holds no instance fields, so the one object handed out by Instance carries no state from
	/// call to call. Each method works only from its arguments and from the singletons of the
	/// template, settings, file and command helpers.
	/// </summary>
	public class BatchConsignDataTemplateHelper
	{
        /// <summary>
        /// synchronous lock object
        /// </summary>
        private static object lock_instance = new object();

        /// <summary>
        /// instance
        /// </summary>
        private static BatchConsignDataTemplateHelper m_instance;

        /// <summary>
        /// get the instance
        /// </summary>
        public static BatchConsignDataTemplateHelper Instance
        {
            // The outer check lets every call after creation skip the lock. The inner check is
            // needed because two threads can both see null before either takes the lock. Without
            // it, the second thread to enter would build a second instance and overwrite the first
            // thread's.
            get
            {
                //double check
                if (null == m_instance)
                {
                    lock (lock_instance)
                    {
                        if (null == m_instance)
                        {
                            m_instance = new BatchConsignDataTemplateHelper();
                        }
                    }
                }

                //return
                return m_instance;
            }
        }

        #region create data template file

        /// <summary>
        /// create the txt document
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<TransferAccount> dataList, string filepath, double amount)
        {
            // A null list writes nothing and returns false. An empty list still writes a file: a
            // header with count "0" and the amount, followed directly by the footer.
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo=new List<string>();
            // Header values are positional: record count first, then the total. The total comes
            // from the caller's amount argument, and this method does not sum the records itself.
            compositeinfo.Add(dataList.Count.ToString());
            // The amount is written with exactly two decimals in the current culture's number
            // format. For example, 1234.5 becomes "1234.50" and 0 becomes "0.00".
            compositeinfo.Add(amount.ToString("0.00"));
            // The header builder receives the separator and the value list. The same appType is
            // also passed to the content builder and the footer lookup, so all three parts are
            // produced for one function type.
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            compositeinfo.Clear();
            // compositeinfo is reused as the output list. Clearing it is harmless because the
            // header was already turned into a string. The written order is one header line, one
            // line per content entry, and one footer line.
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            // The file writer's result is returned as is. Nothing here catches exceptions, so any
            // exception raised while building or writing reaches the caller.
            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create txt document
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<ElecTicketRemit> dataList, string filepath, double amount)
        {
            // Same layout as the TransferAccount writer. A null list fails, the header holds the
            // count and the two-decimal amount, and the content comes from the ElecTicketRemit
            // overload of CreateContentInfo.
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(dataList.Count.ToString());
            compositeinfo.Add(amount.ToString("0.00"));
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            compositeinfo.Clear();
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create txt document
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<ElecTicketAutoTipExchange> dataList, string filepath)
        {
            // This record type carries no total. The header list holds only the count, so three
            // records give the single value "3".
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(dataList.Count.ToString());
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            compositeinfo.Clear();
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create txt document
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<ElecTicketPayMoney> dataList, string filepath)
        {
            // Count-only header, as in the auto tip exchange writer. appType is forwarded
            // unchanged to the header, content and footer builders.
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(dataList.Count.ToString());
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            compositeinfo.Clear();
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create txt document
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<ElecTicketBackNote> dataList, string filepath)
        {
            // Same count-only layout. A null list fails, and an empty list yields a header with
            // "0" followed directly by the footer.
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(dataList.Count.ToString());
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            compositeinfo.Clear();
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create txt document
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<ElecTicketPool> dataList, string filepath, double amount)
        {
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(dataList.Count.ToString());
            // Unlike the other writers that carry a total, this one does not use the fixed "0.00"
            // format. It passes the double's default string form through
            // DataConvertHelper.FormatCash, so the header text depends on that helper.
            compositeinfo.Add(DataConvertHelper.Instance.FormatCash(amount.ToString(), false));
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            compositeinfo.Clear();
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create txt document
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<TransferGlobal> dataList, string filepath, double amount)
        {
            // This is the plain text form for TransferGlobal records, with the count and a
            // two-decimal total in the header. CreateDATDocumentBar below writes the same record
            // type in its header-and-content layout.
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(dataList.Count.ToString());
            compositeinfo.Add(amount.ToString("0.00"));
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            compositeinfo.Clear();
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create dat document (BAR file)
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <param name="amount"></param>
        /// <returns></returns>
        public bool CreateDATDocumentBar(AppliableFunctionType appType, IList<TransferGlobal> dataList, string filepath, double amount)
        {
            if (null == dataList)
                return false;

            //create file header

            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(dataList.Count.ToString());
            compositeinfo.Add(amount.ToString("0.00"));
            
            // An empty list fails here and nothing is written. The header is built from the first
            // record, so dataList[0] must exist.
            if (dataList.Count == 0) return false;
            // The header builder gets the first record, the separator, the caller's total as a
            // double and the record count as an int.
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateFileHeaderInfoBar(appType, dataList[0], SystemSettings.Instance.RALTAVIOSeparator, amount, dataList.Count);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfoBar(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //write
            compositeinfo.Clear();
            // This layout has no footer. The file is the header line followed by the bar content
            // lines.
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create dat document (BAR file)
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="bh"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <param name="amount"></param>
        /// <returns></returns>
        public bool CreateDATDocumentBar(AppliableFunctionType appType, BatchHeader bh, IList<AgentExpress> dataList, string filepath, double amount)
        {
            // Only the list is checked for null. Because the header comes from the separate
            // BatchHeader bh and not from a record, an empty list is accepted and produces a
            // header with no content lines.
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(dataList.Count.ToString());
            compositeinfo.Add(amount.ToString());
            // Both parts draw on bh: the header builder takes the whole batch header with total
            // and count, and the content builder also receives bh.BankType.
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateFileHeaderInfoBar(appType, bh, SystemSettings.Instance.RALTAVIOSeparator, amount, dataList.Count);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfoBar(appType, dataList, bh.BankType, SystemSettings.Instance.RALTAVIOSeparator);

            //write
            compositeinfo.Clear();
            // Header then content, with no footer, as in the TransferGlobal bar writer.
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// 创建商务融资版据(接单/转让/还款申请) 开始
        /// </summary>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<SpplyFinancingApply> dataList, string filepath)
        {
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            // The count written is the number of records plus one. This equals the number of lines
            // between header and footer once the column-header line is added: 4 records give "5"
            // and five such lines.
            compositeinfo.Add((dataList.Count + 1).ToString());
            // The second header value is a constant for this record type and is not derived from
            // the data.
            compositeinfo.Add("15");
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //columns header
            string columnsheader = TemplateHeaderAndFooterHelper.Instance.GetTemplateTableColumnsHeader(appType);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            compositeinfo.Clear();
            // Layout for the supply-financing writers: header line, one column-header line from
            // GetTemplateTableColumnsHeader, the record lines, then the footer.
            compositeinfo.Add(fileheader);
            compositeinfo.Add(columnsheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        ///  商务融资版据-应收账款确认书主体 开始
        /// </summary>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<SpplyFinancingBill> dataList, string filepath)
        {
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            // Records plus one again, counting the column-header line, with its own fixed second
            // header value on the next line.
            compositeinfo.Add((dataList.Count + 1).ToString());
            compositeinfo.Add("9");
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //columns header
            string columnsheader = TemplateHeaderAndFooterHelper.Instance.GetTemplateTableColumnsHeader(appType);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            compositeinfo.Clear();
            compositeinfo.Add(fileheader);
            compositeinfo.Add(columnsheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        
        /// <summary>
        /// 付款通知/收款通知/付款申请/收款申请) 开始***************************************************
        /// </summary>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<SpplyFinancingPayOrReceipt> dataList, string filepath)
        {
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add((dataList.Count + 1).ToString());
            // Same header scheme as the apply and bill writers: record count plus one, then a
            // constant for this record type.
            compositeinfo.Add("5");
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //columns header
            string columnsheader = TemplateHeaderAndFooterHelper.Instance.GetTemplateTableColumnsHeader(appType);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            compositeinfo.Clear();
            compositeinfo.Add(fileheader);
            compositeinfo.Add(columnsheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        

        /// <summary>
        ///  商务融资版据-商务订单(采购商/供应商) 开始***************************************************
        /// </summary>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<SpplyFinancingOrder> dataList, string filepath)
        {
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add((dataList.Count + 1).ToString());
            // The second header value depends only on appType. PurchaserOrderMgr or SellerOrderMgr
            // give "2", PurchaserOrder gives "6", and any other type, such as SellerOrder, gives
            // "5".
            compositeinfo.Add(appType == AppliableFunctionType.PurchaserOrderMgr || appType == AppliableFunctionType.SellerOrderMgr ? "2" : appType == AppliableFunctionType.PurchaserOrder ? "6" : "5");

            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //columns header
            string columnsheader = TemplateHeaderAndFooterHelper.Instance.GetTemplateTableColumnsHeader(appType);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            compositeinfo.Clear();
            compositeinfo.Add(fileheader);
            compositeinfo.Add(columnsheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// 创建txt格式 统一支付(人民币) 2012.01.26
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <param name="amount"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<UnitivePaymentRMB> dataList, string filepath, string amount)
        {

            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(dataList.Count.ToString());           //交易笔数
            // The amount arrives as text and goes into the header unchanged, so its formatting is
            // whatever the caller produced.
            compositeinfo.Add(amount);//交易金额
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            compositeinfo.Clear();
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// 创建外币版-统一支付 txt格式 2012.01.26
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param> 
        /// <returns></returns>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<UnitivePaymentForeignMoney> dataList, string filepath)
        {

            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            // Header order differs from the other writers. The first record's payee account type,
            // written as its integer enum value, comes before the record count.
            compositeinfo.Add(((int)dataList[0].PayeeAccountType).ToString());  //账户类型
            compositeinfo.Add(dataList.Count.ToString());               //交易笔数
            // The first record's account type is also passed to the content builder and to the
            // footer lookup. Header, body and footer therefore all use that one record's account
            // type.
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator, dataList[0].PayeeAccountType);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType, dataList[0].PayeeAccountType);

            //write
            compositeinfo.Clear();
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }
        #endregion

        #region create irreverent files

        /// <summary>
        /// create the txt document
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<AgentExpress> dataList, BatchHeader batch, string filepath)
        {
            // A null list fails. The header builder gets an empty value list, so neither count nor
            // amount goes into the header; the batch header and the total from GetAllAmount over
            // the records are passed to the content builder instead.
            if (null == dataList)
                return false;

            //create file header
            string headerScript = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, new List<string>(), SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> contentScript = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, batch, SystemSettings.Instance.RALTAVIOSeparator, CommonInformations.Instance.GetAllAmount(dataList));

            //create file footer
            string footerScript = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);
                        
            //write
            List<string> compositeinfo = new List<string>();
            // A fresh output list is built: header, content lines, footer.
            compositeinfo.Add(headerScript);
            compositeinfo.AddRange(contentScript);
            compositeinfo.Add(footerScript);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create the txt document
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<AgentNormal> dataList, BatchHeader batch, string filepath)
        {
            // Same pattern as the agent express writer: header built from no values, batch and
            // computed total passed to the content builder, footer last.
            if (null == dataList)
                return false;

            //create file header
            string headerScript = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, new List<string>(), SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> contentScript = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, batch, SystemSettings.Instance.RALTAVIOSeparator, CommonInformations.Instance.GetAllAmount(dataList));

            //create file footer
            string footerScript = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(headerScript);
            compositeinfo.AddRange(contentScript);
            compositeinfo.Add(footerScript);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create the txt document
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<InitiativeAllot> dataList, BatchHeader batch, string filepath)
        {
            // Same pattern again, using the InitiativeAllot overloads of the content builder and
            // of GetAllAmount.
            if (null == dataList)
                return false;

            //create file header
            string headerScript = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, new List<string>(), SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> contentScript = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, batch, SystemSettings.Instance.RALTAVIOSeparator, CommonInformations.Instance.GetAllAmount(dataList));

            //create file footer
            string footerScript = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(headerScript);
            compositeinfo.AddRange(contentScript);
            compositeinfo.Add(footerScript);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// Writes virtual account records with a count-only header. The output goes into a second
        /// list, compositeinfo2, so compositeinfo still holds only the count used for the header. A
        /// null list returns false without writing.
        /// </summary>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<VirtualAccount> dataList, string filepath)
        {
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(dataList.Count.ToString());
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            List<string> compositeinfo2 = new List<string>();
            compositeinfo2.Add(fileheader);
            compositeinfo2.AddRange(filecontent);
            compositeinfo2.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo2, filepath);
        }

        /// <summary>
        /// Same count-only layout as the virtual account writer, using the PreproccessTransfer
        /// content overload and a separate output list.
        /// </summary>
        public bool CreateTxtDocument(AppliableFunctionType appType, IList<PreproccessTransfer> dataList, string filepath)
        {
            if (null == dataList)
                return false;

            //create file header
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(dataList.Count.ToString());
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, compositeinfo, SystemSettings.Instance.RALTAVIOSeparator);

            //create file content
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);

            //create file footer
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            List<string> compositeinfo2 = new List<string>();
            compositeinfo2.Add(fileheader);
            compositeinfo2.AddRange(filecontent);
            compositeinfo2.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo2, filepath);
        }

        /// <summary>
        /// create txt farmat file
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(FunctionInSettingType appType, IList<PayeeInfo> dataList, string filepath)
        {
            // For setting-management types, the header builder takes the record count as an int
            // directly instead of a list of strings. Content and footer are keyed on the same
            // setting type.
            if (null == dataList)
                return false;

            //create file header
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, dataList.Count, SystemSettings.Instance.RALTAVIOSeparator);
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create txt farmat file
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(FunctionInSettingType appType, IList<ElecTicketRelationAccount> dataList, string filepath)
        {
            // Same shape as the payee writer: a null list fails, the header takes the count
            // directly, and footer lines are chosen by the setting type.
            if (null == dataList)
                return false;

            //create file header
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, dataList.Count, SystemSettings.Instance.RALTAVIOSeparator);
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create txt farmat file
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateTxtDocument(FunctionInSettingType appType, IList<PayeeInfo4TransferGlobal> dataList, string filepath)
        {
            // Same shape again, for cross-border payee records.
            if (null == dataList)
                return false;

            //create file header
            string fileheader = TemplateHeaderAndFooterHelper.Instance.CreateTemplateHeaderInfo(appType, dataList.Count, SystemSettings.Instance.RALTAVIOSeparator);
            List<string> filecontent = TemplateContentHelper.Instance.CreateContentInfo(appType, dataList, SystemSettings.Instance.RALTAVIOSeparator);
            string filefooter = TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType);

            //write
            List<string> compositeinfo = new List<string>();
            compositeinfo.Add(fileheader);
            compositeinfo.AddRange(filecontent);
            compositeinfo.Add(filefooter);

            return FileRWHelper.Instance.ExportTXTDocument(compositeinfo, filepath);
        }

        /// <summary>
        /// create RALTAVIO9 data
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="dataList"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool CreateRALTAVIODocument(FunctionInSettingType appType, List<string> dataList, string originalFilepath, string filepath)
        {
            // Passes the given lines through unchanged, with originalFilepath and the target path,
            // to ExportRALTAVIODocument; no header or footer is added here. A null list returns
            // false without touching any file.
            if (null == dataList)
                return false;

            //write
            return FileRWHelper.Instance.ExportRALTAVIODocument(dataList, originalFilepath, filepath);
        }

        #endregion

        #region load data template file

        /// <summary>
        /// load raltavio document
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="filepath"></param>
        public ResultData LoadRALTAVIODocument(AppliableFunctionType appType, OperatorCommandType command, string filepath,bool isRALTAVIO)
        {
            // Passes OverCountryPayeeAccountType.Empty. For UnitivePaymentFC this makes the full
            // overload read the account type from the file's first line and lets the format check
            // accept any of the three account layouts.
            return LoadRALTAVIODocument(appType, command, filepath, OverCountryPayeeAccountType.Empty, isRALTAVIO);
        }

        /// <summary>
        /// load raltavio document
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="filepath"></param>
        public ResultData LoadRALTAVIODocument(AppliableFunctionType appType, OperatorCommandType command, string filepath, OverCountryPayeeAccountType at, bool isRALTAVIO)
        {
            // Starts as success with no message. Each branch below that handles the file replaces
            // it with its own outcome.
            ResultData rd = new ResultData() { Result = true };
            // The reader is picked before any validation. ErrorData always goes through the CSV
            // field reader, whatever the extension. Otherwise .csv, .dat and .txt each have their
            // own reader, and every other extension falls through to the DIF reader. Extensions
            // are compared in lower case.
            List<string> content = (OperatorCommandType.ErrorData == command || (OperatorCommandType.ErrorData != command && filepath.ToLower().EndsWith(".csv"))) ? FileRWHelper.Instance.ReadCSVFieldsData(filepath) : filepath.ToLower().EndsWith(".dat") ? FileRWHelper.Instance.ReadDATDocument(filepath) : filepath.ToLower().EndsWith(".txt") ? FileRWHelper.Instance.ReadTXTDocument(filepath) : FileRWHelper.Instance.ReadDIFDocumnet(filepath);

            // .txt and .csv share one branch. .dif, .dat and unknown extensions are handled below.
            if (filepath.ToLower().EndsWith(".txt") || filepath.ToLower().EndsWith(".csv"))
            {
                // Count > 0 is tested first so the format checks never index an empty list.
                // ErrorData input and any .csv file skip the header/footer check. Any other .txt
                // file must pass it, with either no account type or the given one.
                if (content.Count > 0 && (OperatorCommandType.ErrorData == command || ((OperatorCommandType.ErrorData != command && filepath.ToLower().EndsWith(".csv")) || CheckFileFormat(content, appType) || CheckFileFormat(content, appType, at))))
                {
                    // Error-data files are trimmed from the top only; their last line is kept.
                    if (command == OperatorCommandType.ErrorData)
                    {
                        if (appType == AppliableFunctionType.AgentExpressIn || appType == AppliableFunctionType.AgentExpressOut)
                        {
                            // Agent express error data drops its first nine lines, but only when
                            // there are more than nine. With 14 lines, 5 remain; with exactly nine
                            // or fewer, nothing is removed.
                            if (content.Count > 9)
                            {
                                for (int i = 0; i < 9; i++)
                                    content.RemoveAt(0);
                            }
                        }
                        else
                        {
                            // Other error-data types drop one leading line, and only when at least
                            // two lines exist, so a one-line file is passed on unchanged.
                            if (content.Count > 1) content.RemoveAt(0);
                        }
                    }
                    else
                    {
                        // Account type detection runs before the header line is removed because it
                        // reads content[0].
                        if (appType == AppliableFunctionType.UnitivePaymentFC)
                        {
                            // When the caller gives no account type, it is taken from whichever
                            // known header text appears in the first line. The order tried is
                            // Raltavio, then other, then foreign. If none match, at stays Empty
                            // and is passed on to the parser and resolver as Empty.
                            if (at == OverCountryPayeeAccountType.Empty)
                            {
                                string test = TemplateHeaderAndFooterHelper.Instance.GetTemplateHeaderStarts(appType, OverCountryPayeeAccountType.RaltavioAccount);
                                // Contains lets the header text appear anywhere in the first line,
                                // while CheckFileFormat required it at the start. The first match
                                // in the order tried wins.
                                if (content[0].Contains(test)) at = OverCountryPayeeAccountType.RaltavioAccount;
                                else
                                {
                                    test = TemplateHeaderAndFooterHelper.Instance.GetTemplateHeaderStarts(appType, OverCountryPayeeAccountType.OtherAccount);
                                    if (content[0].Contains(test)) at = OverCountryPayeeAccountType.OtherAccount;
                                    else
                                    {
                                        test = TemplateHeaderAndFooterHelper.Instance.GetTemplateHeaderStarts(appType, OverCountryPayeeAccountType.ForeignAccount);
                                        if (content[0].Contains(test)) at = OverCountryPayeeAccountType.ForeignAccount;
                                    }
                                }
                            }
                        }
                        // Normal input loses its header line and, for .txt, its footer line too;
                        // .csv keeps its last line because that line was never checked as a
                        // footer. For example, a .txt file with a header, 3 records and a footer
                        // leaves 3 lines.
                        content.RemoveAt(0);
                        if (!filepath.ToLower().EndsWith(".csv"))
                            content.RemoveAt(content.Count - 1);
                    }
                    // Any exception from a parser or a resolver is caught and reported only as
                    // DesignMain_Data_Changing_Error. No detail about the failing line is kept,
                    // and rd becomes a failure.
                    try
                    {
                        switch (appType)
                        {
                            case AppliableFunctionType.TransferWithCorp:
                            case AppliableFunctionType.TransferWithIndiv:
                                // ErrorData, RALTAVIO-format and plain-format input each use a
                                // different parser. Every case below follows the same three-way
                                // choice.
                                List<TransferAccount> tas = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetTransferAccountRALTAVIOErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetTransferAccountRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetTransferAccount(content, appType);
                                // The parsed list goes straight to CommandCenter with the command.
                                // rd is set to success only after the resolver returns.
                                CommandCenter.Instance.ResolveTransferAccount(command, tas, appType);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.AgentExpressOut:
                            case AppliableFunctionType.AgentExpressIn:
                                // The agent parsers return a two-element list: index 0 holds the
                                // BatchHeader and index 1 the records. The as casts give null if
                                // an entry has another type.
                                List<object> lao = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetAgentExpressRALTAVIOErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetAgentExpressRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetAgentExpress(content, appType);
                                // The trailing OperatorCommandType.Empty is passed the same way
                                // for error-data, RALTAVIO and plain input.
                                CommandCenter.Instance.ResolveAgentExpress(command, lao[1] as List<AgentExpress>, lao[0] as BatchHeader, appType, OperatorCommandType.Empty);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.AgentNormalOut:
                            case AppliableFunctionType.AgentNormalIn:
                                List<object> lan = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetAgentNormalRALTAVIOErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetAgentNormalRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetAgentNormal(content, appType);
                                CommandCenter.Instance.ResolveAgentNormal(command, lan[1] as List<AgentNormal>, lan[0] as BatchHeader, appType);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.TransferOverBankOut:
                            case AppliableFunctionType.TransferOverBankIn:
                                // Cross-bank transfers produce TransferAccount records and go to
                                // the same ResolveTransferAccount as internal transfers, but
                                // through their own three parsers.
                                List<TransferAccount> taob = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetTransferOverBankRALTAVIOErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetTransferOverBankRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetTransferOverBank(content, appType);
                                CommandCenter.Instance.ResolveTransferAccount(command, taob, appType);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.ElecTicketRemit:
                                List<ElecTicketRemit> etr = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetElecTicketRemitRALTAVIOErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetElecTicketRemitRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetElecTicketRemit(content, appType);
                                CommandCenter.Instance.ResolveElecTicketRemit(command, etr, appType);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.ElecTicketTipExchange:
                                List<ElecTicketAutoTipExchange> etate = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetElecTicketAutoTipExchangeRALTAVIOErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetElecTicketAutoTipExchangeRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetElecTicketAutoTipExchange(content, appType);
                                CommandCenter.Instance.ResolveElecTicketAutoTipExchange(command, etate, appType);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.ElecTicketBackNote:
                                List<ElecTicketBackNote> etbn = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetElecTicketBackNoteRALTAVIOErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetElecTicketBackNoteRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetElecTicketBackNote(content, appType);
                                CommandCenter.Instance.ResolveElecTicketBackNote(command, etbn, appType);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.ElecTicketPayMoney:
                                List<ElecTicketPayMoney> etpm = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetElecTicketPayMoneyRALTAVIOErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetElecTicketPayMoneyRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetElecTicketPayMoney(content, appType);
                                CommandCenter.Instance.ResolveElecTicketPayMoney(command, etpm, appType);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.ElecTicketPool:
                                List<ElecTicketPool> etp = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetElecTicketPoolRALTAVIOErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetElecTicketPoolRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetElecTicketPool(content, appType);
                                CommandCenter.Instance.ResolveElecTicketPool(command, etp, appType);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.TransferOverCountry:
                            case AppliableFunctionType.TransferForeignMoney:
                                // Cross-border and foreign-money transfers share parsers and
                                // resolver. appType is the only argument that differs between
                                // them.
                                List<TransferGlobal> tg = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetTransferGlobalRALTAVIOErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetTransferGlobalRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetTransferGlobal(content, appType);
                                CommandCenter.Instance.ResolveTransferGlobal(command, tg, appType);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.InitiativeAllot:
                                // Same convention as the agent cases: BatchHeader at index 0,
                                // records at index 1.
                                List<object> lai = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetInitiativeAllotRALTAVIOErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetInitiativeAllotRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetInitiativeAllot(content, appType);
                                CommandCenter.Instance.ResolveInitiativeAllot(command, lai[1] as List<InitiativeAllot>, lai[0] as BatchHeader, appType);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.UnitivePaymentRMB:
                                // When isRALTAVIO is set, this type uses the parsers with BOC in
                                // their names, for both error-data and normal input.
                                List<UnitivePaymentRMB> filenn = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetUnitivePaymentRMBBOCErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetUnitivePaymentRMBBOC(content, appType) : TemplateContentHelper.Instance.GetUnitivePaymentRMB(content, appType);
                                CommandCenter.Instance.ResolveUnitivePaymentRMB(command, filenn, appType);
                                rd = new ResultData { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.UnitivePaymentFC:
                                // at, given by the caller or detected above, goes to the RALTAVIO
                                // and plain parsers and to the resolver. The error-log parser does
                                // not take it.
                                List<UnitivePaymentForeignMoney> filenf = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetUnitivePaymentFCBOCErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetUnitivePaymentFCBOC(content, appType, at) : TemplateContentHelper.Instance.GetUnitivePaymentFC(content, appType, at);
                                CommandCenter.Instance.ResolveUnitivePaymentFC(command, filenf, appType, at);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.VirtualAccountTransfer:

                                // Same three-way parser choice, with the result resolved through
                                // ResolveVirtualAccount.
                                List<VirtualAccount> vas = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetVirtualAccountRALTAVIOErrorLog(content, appType) : isRALTAVIO ? TemplateContentHelper.Instance.GetVirtualAccountRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetVirtualAccount(content, appType);
                                CommandCenter.Instance.ResolveVirtualAccount(command, vas, appType);
                                rd = new ResultData { Result = true, Message = string.Empty };
                                break;
                            case AppliableFunctionType.PreproccessTransfer:

                                // With isRALTAVIO, .txt and .csv use different parsers.
                                List<PreproccessTransfer> pts = command == OperatorCommandType.ErrorData ? TemplateContentHelper.Instance.GetPreproccessTransferRALTAVIOErrorLog(content, appType) : isRALTAVIO ? (filepath.ToLower().EndsWith(".txt") ? TemplateContentHelper.Instance.GetPreproccessTransferRALTAVIO(content, appType) : TemplateContentHelper.Instance.GetPreproccessTransferBOCCSV(content, appType)) : TemplateContentHelper.Instance.GetPreproccessTransfer(content, appType);
                                CommandCenter.Instance.ResolvePreproccessTransfer(command, pts, appType);
                                rd = new ResultData { Result = true, Message = string.Empty };
                                break;
                            // A function type with no case here is reported as unknown even though
                            // its file passed the checks above.
                            default:
                                rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_Unknow_AppType };
                                break;
                        }
                    }
                    catch
                    {
                        rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_Data_Changing_Error };
                    }
                }
                else if (content.Count == 0)
                {
                    // Reached only when the reader returned no lines at all.
                    rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_Has_NoData_ChangeFile };
                }
                else
                {
                    // A non-empty file that failed the header/footer check gets the same
                    // unknown-type message as an unsupported function type, so the caller cannot
                    // tell the two apart.
                    rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_Unknow_AppType };
                }
            }
            else if (filepath.ToLower().EndsWith(".dif"))
            {
                // Supply-financing records are read only from DIF, and only for commands other
                // than ErrorData.
                if (!(command == OperatorCommandType.ErrorData))
                {
                    try
                    {
                        // GetRecordList regroups the flat DIF entries into one value list per data
                        // row. It throws when the DIF header does not match, and that exception is
                        // caught below.
                        List<List<string>> lls = GetRecordList(content);
                        // An empty result covers files with no data rows and files whose rows all
                        // had the wrong number of values; both give the no-data message.
                        if (lls.Count > 0)
                        {
                            List<SpplyFinancingApply> ssfa;
                            List<SpplyFinancingOrder> ssfos;
                            List<SpplyFinancingBill> ssfb;
                            List<SpplyFinancingPayOrReceipt> ssfposr;
                            switch (appType)
                            {
                                case AppliableFunctionType.ApplyofFranchiserFinancing:

                                    ssfa = TemplateContentHelper.Instance.GetSpplyFinancingApplyRALTAVIO(lls, appType);
                                    CommandCenter.Instance.ResolveSpplyFinancingApply(command, ssfa, appType);
                                    rd = new ResultData() { Result = true, Message = string.Empty };

                                    break;
                                // All four order function types share one parser and one resolver;
                                // appType is the only thing that differs between their cases.
                                case AppliableFunctionType.PurchaserOrder:

                                    ssfos = TemplateContentHelper.Instance.GetSpplyFinancingOrderRALTAVIO(lls, appType);
                                    CommandCenter.Instance.ResolveSpplyFinancingOrder(command, ssfos, appType);
                                    rd = new ResultData() { Result = true, Message = string.Empty };

                                    break;
                                case AppliableFunctionType.SellerOrder:

                                    ssfos = TemplateContentHelper.Instance.GetSpplyFinancingOrderRALTAVIO(lls, appType);
                                    CommandCenter.Instance.ResolveSpplyFinancingOrder(command, ssfos, appType);
                                    rd = new ResultData() { Result = true, Message = string.Empty };

                                    break;
                                case AppliableFunctionType.PurchaserOrderMgr:

                                    ssfos = TemplateContentHelper.Instance.GetSpplyFinancingOrderRALTAVIO(lls, appType);
                                    CommandCenter.Instance.ResolveSpplyFinancingOrder(command, ssfos, appType);
                                    rd = new ResultData() { Result = true, Message = string.Empty };

                                    break;
                                case AppliableFunctionType.SellerOrderMgr:

                                    ssfos = TemplateContentHelper.Instance.GetSpplyFinancingOrderRALTAVIO(lls, appType);
                                    CommandCenter.Instance.ResolveSpplyFinancingOrder(command, ssfos, appType);
                                    rd = new ResultData() { Result = true, Message = string.Empty };

                                    break;
                                // Purchaser and seller bills share the bill parser and resolver.
                                case AppliableFunctionType.BillofDebtReceivablePurchaser:

                                    ssfb = TemplateContentHelper.Instance.GetSpplyFinancingBillRALTAVIO(lls, appType);
                                    CommandCenter.Instance.ResolveSpplyFinancingBill(command, ssfb, appType);
                                    rd = new ResultData() { Result = true, Message = string.Empty };

                                    break;
                                case AppliableFunctionType.BillofDebtReceivableSeller:

                                    ssfb = TemplateContentHelper.Instance.GetSpplyFinancingBillRALTAVIO(lls, appType);
                                    CommandCenter.Instance.ResolveSpplyFinancingBill(command, ssfb, appType);
                                    rd = new ResultData() { Result = true, Message = string.Empty };

                                    break;
                                // Among pay-or-receipt types, only the purchaser one has a case.
                                // Any other type reaches default.
                                case AppliableFunctionType.PaymentOrReceiptofDebtReceivablePurchaser:

                                    ssfposr = TemplateContentHelper.Instance.GetSpplyFinancingPayOrReceiptRALTAVIO(lls, appType);
                                    CommandCenter.Instance.ResolveSpplyFinancingPayOrReceipt(command, ssfposr, appType);
                                    rd = new ResultData() { Result = true, Message = string.Empty };
                                    break;

                                default:
                                    rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_Unknow_AppType };
                                    break;
                            }
                        }
                        else if (lls.Count == 0)
                        {
                            rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_Has_NoData_ChangeFile };
                        }
                        else
                        {
                            rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_Unknow_AppType };
                        }
                    }
                    catch
                    {
                        rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_Data_Changing_Error };
                    }
                }
            }
            else if (filepath.ToLower().EndsWith(".dat"))
            {
                // As with .dif, ErrorData on .dat leaves the initial successful rd untouched.
                if (!(command == OperatorCommandType.ErrorData))
                {
                    try
                    {
                        // .dat content goes to the parsers without removing any header or footer
                        // and without a format check.
                        if (content.Count > 0)
                        {
                            // Only the bar function types are accepted from .dat files; every
                            // other type is reported as unknown.
                            switch (appType)
                            {
                                case AppliableFunctionType.TransferForeignMoney4Bar:
                                case AppliableFunctionType.TransferOverCountry4Bar:
                                    List<TransferGlobal> filenn = TemplateContentHelper.Instance.GetTransferGlobalBarRALTAVIO(content, appType);
                                    CommandCenter.Instance.ResolveTransferGlobal(command, filenn, appType);
                                    rd = new ResultData { Result = true, Message = string.Empty };
                                    break;
                                case AppliableFunctionType.AgentExpressOut4Bar:
                                    // Same convention as the text agent express parsers:
                                    // BatchHeader at index 0, records at index 1.
                                    List<object> lao = TemplateContentHelper.Instance.GetAgentExpressBarRALTAVIO(content, appType);
                                    CommandCenter.Instance.ResolveAgentExpress(command, lao[1] as List<AgentExpress>, lao[0] as BatchHeader, appType, OperatorCommandType.Empty);
                                    rd = new ResultData { Result = true, Message = string.Empty };
                                    break;
                                default:
                                    rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_Unknow_AppType };
                                    break;
                            }
                        }
                        else if (content.Count == 0)
                        {
                            rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_Has_NoData_ChangeFile };
                        }
                        else
                        {
                            rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_Unknow_AppType };
                        }
                    }
                    catch
                    {
                        rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_Data_Changing_Error };
                    }
                }
            }
            else
            {
                // Extensions other than txt, csv, dif and dat are still read above by the DIF
                // reader before being rejected here.
                rd = new ResultData() { Result = false, Message = MultiLanguageConvertHelper.Instance.DesignMain_FileType_Unknow };
            }

            // rd holds the outcome of exactly one branch. Exceptions from parsing and resolving
            // are caught inside the branches, but exceptions from reading or trimming the file are
            // not.
            return rd;
        }

        /// <summary>
        /// load the raltavio document for the function in setting
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public ResultData LoadRALTAVIODocument(FunctionInSettingType appType, OperatorCommandType command, string filepath)
        {
            // ResultData starts with its default values. A file whose name ends in neither .txt
            // nor .csv is not read and gets this object back as constructed.
            ResultData rd = new ResultData();
            List<string> content = new List<string>();
            // EndsWith here compares case-sensitively, unlike the ToLower checks in the overload
            // above, so a path ending in .TXT or .CSV matches neither branch.
            if (filepath.EndsWith(".txt"))
                content = FileRWHelper.Instance.ReadTXTDocument(filepath);
            else if (filepath.EndsWith(".csv"))
                content = FileRWHelper.Instance.ReadCSVFieldsData(filepath);

            if (filepath.EndsWith(".txt"))
            {
                // A .txt file must have lines and must match the setting type's header start and
                // footer before anything is removed.
                if (content.Count > 0 && CheckFileFormat(content, appType))
                {
                    // The header and footer lines are dropped, leaving only records; a 6-line file
                    // gives 4.
                    content.RemoveAt(0);
                    content.RemoveAt(content.Count - 1);

                    try
                    {
                        switch (appType)
                        {
                            // PayeeMg and AgentExpressInPayerMg both parse with GetPayee but go to
                            // different resolvers. Resolvers that take a function type get
                            // AppliableFunctionType._Empty.
                            case FunctionInSettingType.PayeeMg:
                                List<PayeeInfo> pis = TemplateContentHelper.Instance.GetPayee(content, appType);
                                CommandCenter.Instance.ResolvePayee(command, pis, AppliableFunctionType._Empty);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case FunctionInSettingType.ElecTicketRelateAccountMg:
                                // The .txt branch passes true to this parser and to
                                // GetPayeeInfo4TransferGlobal, while the .csv branch below passes
                                // false.
                                List<ElecTicketRelationAccount> etra = TemplateContentHelper.Instance.GetElecTicketRelateAccount(content, true);
                                CommandCenter.Instance.ResolveElecTicketRelateAccount(command, etra);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case FunctionInSettingType.OverCountryPayeeMg:
                                List<PayeeInfo4TransferGlobal> pis4global = TemplateContentHelper.Instance.GetPayeeInfo4TransferGlobal(content, true);
                                CommandCenter.Instance.ResolvePayee4TransferGlobal(command, pis4global, AppliableFunctionType._Empty);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case FunctionInSettingType.AgentExpressInPayerMg:
                                List<PayeeInfo> pis4aepme = TemplateContentHelper.Instance.GetPayee(content, appType);
                                CommandCenter.Instance.ResolveAgentExpressPayer(command, pis4aepme, AppliableFunctionType._Empty);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            // Every failure in this overload (unknown setting type, exception, or
                            // bad format) reports the same fixed message.
                            default:
                                rd = new ResultData() { Result = false, Message = "未知文件格式" };
                                break;
                        }
                    }
                    catch
                    {
                        rd = new ResultData() { Result = false, Message = "未知文件格式" };
                    }
                }
                else
                {
                    rd = new ResultData() { Result = false, Message = "未知文件格式" };
                }
            }
            else if (filepath.EndsWith(".csv"))
            {
                // CSV files are not checked against a template. They need more than two lines, and
                // the first two lines are dropped: 5 lines give 3 records, while 2 lines fail.
                if (content.Count > 2)
                {
                    content.RemoveAt(0);
                    content.RemoveAt(0);
                    try
                    {
                        switch (appType)
                        {
                            case FunctionInSettingType.PayeeMg:
                                List<PayeeInfo> pis = TemplateContentHelper.Instance.GetPayee(content, appType);
                                CommandCenter.Instance.ResolvePayee(command, pis, AppliableFunctionType._Empty);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case FunctionInSettingType.ElecTicketRelateAccountMg:
                                // Same parser as the .txt branch, called with false.
                                List<ElecTicketRelationAccount> etra = TemplateContentHelper.Instance.GetElecTicketRelateAccount(content, false);
                                CommandCenter.Instance.ResolveElecTicketRelateAccount(command, etra);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case FunctionInSettingType.OverCountryPayeeMg:
                                List<PayeeInfo4TransferGlobal> pis4global = TemplateContentHelper.Instance.GetPayeeInfo4TransferGlobal(content, false);
                                CommandCenter.Instance.ResolvePayee4TransferGlobal(command, pis4global, AppliableFunctionType._Empty);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            case FunctionInSettingType.AgentExpressInPayerMg:
                                List<PayeeInfo> pis4aepme = TemplateContentHelper.Instance.GetPayee(content, appType);
                                CommandCenter.Instance.ResolveAgentExpressPayer(command, pis4aepme, AppliableFunctionType._Empty);
                                rd = new ResultData() { Result = true, Message = string.Empty };
                                break;
                            default:
                                rd = new ResultData() { Result = false, Message = "未知文件格式" };
                                break;
                        }
                    }
                    catch
                    {
                        rd = new ResultData() { Result = false, Message = "未知文件格式" };
                    }
                }
                else
                {
                    rd = new ResultData() { Result = false, Message = "未知文件格式" };
                }
            }

            // Returns the single outcome set by whichever branch ran.
            return rd;
        }

        /// <summary>
        /// check the file format
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private bool CheckFileFormat(List<string> content, AppliableFunctionType appType)
        {
            // Checks with no account type. For UnitivePaymentFC this accepts any one of the three
            // account layouts.
            return CheckFileFormat(content, appType, OverCountryPayeeAccountType.Empty);
        }

        /// <summary>
        /// check the file format
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private bool CheckFileFormat(List<string> content, AppliableFunctionType appType, OverCountryPayeeAccountType at)
        {
            bool result = false;
            // Callers must pass a non-empty list, because the first and last lines are read
            // without a length check. For a one-line list, both tests apply to that same line.
            if (appType != AppliableFunctionType.UnitivePaymentFC)
            {
                // The header is matched by prefix and the footer by exact equality, so any extra
                // text on the footer line fails the check. at is still passed to the footer lookup
                // for non-foreign-currency types.
                if (content[0].StartsWith(TemplateHeaderAndFooterHelper.Instance.GetTemplateHeaderStarts(appType)) && content[content.Count - 1].Equals(TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType, at)))
                    result = true;
            }
            else
            {
                // With a known account type, only that type's own header and footer pair is
                // accepted.
                if (at != OverCountryPayeeAccountType.Empty && content[0].StartsWith(TemplateHeaderAndFooterHelper.Instance.GetTemplateHeaderStarts(appType, at)) && content[content.Count - 1].Equals(TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType, at)))
                    result = true;

                // With Empty, the file passes if its first and last lines form the header/footer
                // pair of any one account type. A RaltavioAccount header paired with an
                // OtherAccount footer fails.
                if (at == OverCountryPayeeAccountType.Empty && ((content[0].StartsWith(TemplateHeaderAndFooterHelper.Instance.GetTemplateHeaderStarts(appType, OverCountryPayeeAccountType.RaltavioAccount)) && content[content.Count - 1].Equals(TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType, OverCountryPayeeAccountType.RaltavioAccount))) || (content[0].StartsWith(TemplateHeaderAndFooterHelper.Instance.GetTemplateHeaderStarts(appType, OverCountryPayeeAccountType.OtherAccount)) && content[content.Count - 1].Equals(TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType, OverCountryPayeeAccountType.OtherAccount))) || (content[0].StartsWith(TemplateHeaderAndFooterHelper.Instance.GetTemplateHeaderStarts(appType, OverCountryPayeeAccountType.ForeignAccount)) && content[content.Count - 1].Equals(TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType, OverCountryPayeeAccountType.ForeignAccount)))))
                    result = true;
            }
            return result;
        }

        /// <summary>
        /// check the file format
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private bool CheckFileFormat(List<string> content, FunctionInSettingType appType)
        {
            bool result = false;
            // Same prefix-and-equality rule for setting files, keyed only on the setting type. The
            // caller has already made sure the list is not empty.
            if (content[0].StartsWith(TemplateHeaderAndFooterHelper.Instance.GetTemplateHeaderStarts(appType)) && content[content.Count - 1].Equals(TemplateHeaderAndFooterHelper.Instance.GetTemplateFooterInfo(appType)))
                result = true;

            return result;
        }
        /// <summary>
        /// 逐条记录商务融资版据 记录数据记录信息
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<List<string>> GetRecordList(List<string> list)
        {
            // Takes the flat sequence of DIF entries from the DIF reader and returns one list of
            // values per data row that is kept.
            List<List<string>> finallist = new List<List<string>>();
            // The header layout is fixed. Entries 0, 3, 6 and 9 must be TABLE, VECTORS, TUPLES and
            // DATA, each followed by a numeric pair and a string, and entry 12 must be the -1,0
            // that opens the first row. A list with fewer than 13 entries throws here instead of
            // failing the check.
            if (list[0].Equals("TABLE") && list[3].Equals("VECTORS") && list[6].Equals("TUPLES") && list[9].Equals("DATA") && list[12].Equals("-1,0"))
            {
                int index = list[4].IndexOf(',');
                // Reads the text after the comma of the VECTORS pair: "0,5" gives 5. int.Parse
                // throws if that text is not an integer.
                int columns = int.Parse(list[4].Substring(index + 1, list[4].Length - index - 1));
                index = list[7].IndexOf(',');
                // Reads the TUPLES pair the same way. Each row that is kept must hold exactly this
                // many values.
                int rows = int.Parse(list[7].Substring(index + 1, list[7].Length - index - 1));
                // The first BOT is found, and the search resumes just after it to find the second
                // BOT. Reading starts there, so the first row, which runs up to the second BOT, is
                // never returned.
                index = list.IndexOf("BOT")+1;
                if (index > 0)
                    index = list.IndexOf("BOT", index, list.Count - index);
                else  /*只有一行数据的时候index==-1   跳出取记录方法*/
                    return finallist;
                // With exactly one BOT, the second search gives -1 and an empty list is returned.
                if (index <= 0) return finallist;
                if (index > 0)
                {
                    List<string> ls = new List<string>();
                    string value = string.Empty;
                    // Scans from the second BOT to the end, filling ls with the current row's
                    // values.
                    for (int i = index; i < list.Count; i++)
                    {
                        switch (list[i])
                        {
                            // A new list is started for each row. The previous list was either
                            // added at the -1,0 before this BOT or dropped.
                            case "BOT":
                                //重新创建一个集合
                                ls = new List<string>();
                                break;
                            // A 1,0 entry marks a string value on the next entry. Its double
                            // quotes are removed, and i skips past it so the value is never taken
                            // for a keyword; 1,0 followed by "ABC" adds ABC.
                            case "1,0":
                                value = list[i + 1].Replace("\"", string.Empty);
                                ls.Add(value);
                                i++;
                                break;
                            // A V entry ends a numeric value whose pair is the entry before it,
                            // and the text after the first comma is kept. 0,1500.25 followed by V
                            // adds 1500.25.
                            case "V":
                                value = list[i - 1];
                                int fromIndex = value.IndexOf(',') + 1;
                                value = value.Substring(fromIndex, value.Length - fromIndex);
                                ls.Add(value);
                                break;
                            // A -1,0 entry closes the row built so far, and the row is added only
                            // if its value count equals rows. Rows with other counts are skipped
                            // without an error, and values with no -1,0 after them are never
                            // returned.
                            case "-1,0":
                                if (ls.Count == rows) finallist.Add(ls);
                                break;
                        }
                    }
                }
            }
            else
            {
                // The message thrown here never reaches the user. The DIF branch of
                // LoadRALTAVIODocument catches every exception and replaces it with
                // DesignMain_Data_Changing_Error.
                throw new Exception(MultiLanguageConvertHelper.Instance.DesignMain_FileType_Unknow);
            }
            // May be empty; the DIF branch of LoadRALTAVIODocument reports that as no data.
            return finallist;
        }

        /// <summary>
        /// 逐条记录商务融资版据 记录数据记录信息暂时不用
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<string> GetRecordListEx(List<string> list)
        {
            // Splits every entry on the pipe character and flattens the pieces in order.
            // StringSplitOptions.None keeps empty pieces, so "a||b" and "c" give a, an empty
            // string, b and c.
            List<string> strlist = new List<string>();
            foreach (string str in list)
            {
                strlist.AddRange(str.Split(new string[] { "|" }, StringSplitOptions.None));
            }
            return strlist;
        }
        #endregion
	}
}
