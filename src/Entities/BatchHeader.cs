/*
 * Carries the header settings shared by one batch file. Every member is a plain get/set pair, so
 * no field validates or updates another. The payer object is created with the header, so a fresh
 * instance can be edited without a null check.
 */
using System;
using System.ComponentModel;
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 批量文件头信息
    /// </summary>
    public class BatchHeader
    {
        private string m_ProtecolNo;
        /// <summary>
        /// 协议号
        /// </summary>
        public string ProtecolNo
        {
            get { return m_ProtecolNo; }
            set { m_ProtecolNo = value; }
        }

        /// <summary>
        /// Created at construction, so Payer is non-null on a new header. The setter accepts null,
        /// so code that replaces it must not assume it stays non-null.
        /// </summary>
        private PayerInfo m_Payer = new PayerInfo();
        /// <summary>
        /// 付款人（新建时即创建，不为null）；属性表中可展开编辑
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public PayerInfo Payer
        {
            get { return m_Payer; }
            set { m_Payer = value; }
        }

        /// <summary>
        /// Bank holds display text while BankType holds the enum. Nothing here keeps the two in
        /// step, so changing one leaves the other as it was.
        /// </summary>
        private string m_Bank;
        /// <summary>
        /// 银行类型（显示文本）
        /// </summary>
        public string Bank
        {
            get { return m_Bank; }
            set { m_Bank = value; }
        }

        private string m_BankNo;
        /// <summary>
        /// 行号
        /// </summary>
        public string BankNo
        {
            get { return m_BankNo; }
            set { m_BankNo = value; }
        }

        private AgentTransferBankType m_BankType;
        /// <summary>
        /// 银行类型
        /// </summary>
        public AgentTransferBankType BankType
        {
            get { return m_BankType; }
            set { m_BankType = value; }
        }

        /// <summary>
        /// UseType is a free string code, separate from the enum in AgentFunctionType_Express, and
        /// neither is derived from the other.
        /// </summary>
        private string m_UseType;
        /// <summary>
        /// 用途代码
        /// </summary>
        public string UseType
        {
            get { return m_UseType; }
            set { m_UseType = value; }
        }

        private AgentExpressFunctionType m_AgentFunctionType_Express;
        /// <summary>
        /// 快捷代发用途
        /// </summary>
        public AgentExpressFunctionType AgentFunctionType_Express
        {
            get { return m_AgentFunctionType_Express; }
            set { m_AgentFunctionType_Express = value; }
        }

        /// <summary>
        /// A header that never sets this keeps default(DateTime), the smallest DateTime value,
        /// because no initialiser is given.
        /// </summary>
        private DateTime m_TransferDatetime;
        /// <summary>
        /// 转账日期
        /// </summary>
        public DateTime TransferDatetime
        {
            get { return m_TransferDatetime; }
            set { m_TransferDatetime = value; }
        }

        private string m_Addtion;
        /// <summary>
        /// 附言
        /// </summary>
        public string Addtion
        {
            get { return m_Addtion; }
            set { m_Addtion = value; }
        }

        private AgentCardType m_CardType;
        /// <summary>
        /// 卡类型
        /// </summary>
        public AgentCardType CardType
        {
            get { return m_CardType; }
            set { m_CardType = value; }
        }

        private string m_PayFeeNo;
        /// <summary>
        /// 收费账号
        /// </summary>
        public string PayFeeNo
        {
            get { return m_PayFeeNo; }
            set { m_PayFeeNo = value; }
        }

        private BatchBuesinessType m_BusinessType;
        /// <summary>
        /// 业务类型（C2/C3）
        /// </summary>
        public BatchBuesinessType BusinessType
        {
            get { return m_BusinessType; }
            set { m_BusinessType = value; }
        }

        /// <summary>
        /// CanAddPayer and CanAddNotice both default to false until set.
        /// </summary>
        private bool m_CanAddPayer;
        /// <summary>
        /// 是否保存付款人账号
        /// </summary>
        public bool CanAddPayer
        {
            get { return m_CanAddPayer; }
            set { m_CanAddPayer = value; }
        }

        private bool m_CanAddNotice;
        /// <summary>
        /// 是否保存附言
        /// </summary>
        public bool CanAddNotice
        {
            get { return m_CanAddNotice; }
            set { m_CanAddNotice = value; }
        }
    }
}
