/*
 * Holds one detail row of an express agent payment, agent collection or domestic RMB transfer
 * batch as plain mutable fields, with no validation in any setter. RowIndex and ErrorReason sit
 * beside the payee data, so a row keeps its position and a failure text together. CutString is the
 * only behaviour. It removes a given substring, in place, from three of the text fields.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 快捷代发/快捷代收/境内人民币汇划明细
    /// </summary>
    public class AgentExpress
    {
        private int m_RowIndex;
        /// <summary>
        /// 行索引
        /// </summary>
        public int RowIndex
        {
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }

        private string m_ErrorReason;
        /// <summary>
        /// 出错原因
        /// </summary>
        public string ErrorReason
        {
            get { return m_ErrorReason; }
            set { m_ErrorReason = value; }
        }

        private string m_BankNo;
        /// <summary>
        /// 收款行行号
        /// </summary>
        public string BankNo
        {
            get { return m_BankNo; }
            set { m_BankNo = value; }
        }

        private string m_BankName;
        /// <summary>
        /// 收款行名称
        /// </summary>
        public string BankName
        {
            get { return m_BankName; }
            set { m_BankName = value; }
        }

        /// <summary>
        /// Amount is held as text, so no parsing, rounding or range check happens here, and a value
        /// such as "12.50" is stored exactly as given.
        /// </summary>
        private string m_Amount;
        /// <summary>
        /// 金额（纯数值）
        /// </summary>
        public string Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }

        private string m_AccountNo;
        /// <summary>
        /// 收款人账号
        /// </summary>
        public string AccountNo
        {
            get { return m_AccountNo; }
            set { m_AccountNo = value; }
        }

        private string m_AccountName;
        /// <summary>
        /// 收款人名称
        /// </summary>
        public string AccountName
        {
            get { return m_AccountName; }
            set { m_AccountName = value; }
        }

        /// <summary>
        /// Enum-typed fields start at their enum's zero value until assigned, because nothing in
        /// this class initialises them.
        /// </summary>
        private AgentExpressCertifyPaperType m_CertifyPaperType;
        /// <summary>
        /// 证件类型
        /// </summary>
        public AgentExpressCertifyPaperType CertifyPaperType
        {
            get { return m_CertifyPaperType; }
            set { m_CertifyPaperType = value; }
        }

        private string m_CertifyPaperNo;
        /// <summary>
        /// 证件号码
        /// </summary>
        public string CertifyPaperNo
        {
            get { return m_CertifyPaperNo; }
            set { m_CertifyPaperNo = value; }
        }

        private string m_ProtecolNo;
        /// <summary>
        /// 协议号
        /// </summary>
        public string ProtecolNo
        {
            get { return m_ProtecolNo; }
            set { m_ProtecolNo = value; }
        }

        private AgentExpressFunctionType m_UsageType;
        /// <summary>
        /// 用途
        /// </summary>
        public AgentExpressFunctionType UsageType
        {
            get { return m_UsageType; }
            set { m_UsageType = value; }
        }

        private ChinaProvinceType m_Province;
        /// <summary>
        /// 省份
        /// </summary>
        public ChinaProvinceType Province
        {
            get { return m_Province; }
            set { m_Province = value; }
        }

        private string m_Bar_Addition;
        /// <summary>
        /// 附言（BAR）
        /// </summary>
        public string Bar_Addition
        {
            get { return m_Bar_Addition; }
            set { m_Bar_Addition = value; }
        }

        /// <summary>
        /// 从账号、户名、收款行名称中去掉过滤字符串（按原文替换）；过滤字符串为空时不处理
        /// </summary>
        public void CutString(string filter)
        {
            // A null or empty filter returns at once. String.Replace throws on an empty search
            // string, so without this check an empty filter would raise ArgumentException.
            if (string.IsNullOrEmpty(filter)) return;
            // Each field is null-checked before Replace because an unset field would otherwise
            // throw. Every occurrence is removed by ordinal match, so the filter "-" turns
            // "6222-0201" into "62220201". BankNo, CertifyPaperNo and the other fields are left
            // untouched.
            if (m_AccountNo != null) m_AccountNo = m_AccountNo.Replace(filter, string.Empty);
            if (m_AccountName != null) m_AccountName = m_AccountName.Replace(filter, string.Empty);
            if (m_BankName != null) m_BankName = m_BankName.Replace(filter, string.Empty);
        }
    }
}
