/*
 * Describes a paying account: account, name, currency and two sets of functions it can be used
 * for. ToString returns the account, so any display that shows an object as text lists the account
 * number.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 付款人信息
    /// </summary>
    public class PayerInfo
    {
        private string m_Account;
        /// <summary>
        /// 账号
        /// </summary>
        public string Account
        {
            get { return m_Account; }
            set { m_Account = value; }
        }

        private string m_Name;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        private CashType m_CashType;
        /// <summary>
        /// 币种
        /// </summary>
        public CashType CashType
        {
            get { return m_CashType; }
            set { m_CashType = value; }
        }

        /// <summary>
        /// ServiceList and ServiceListBar share a type but are separate values; setting one leaves
        /// the other unchanged.
        /// </summary>
        private AppliableFunctionType m_ServiceList;
        /// <summary>
        /// 适用功能
        /// </summary>
        public AppliableFunctionType ServiceList
        {
            get { return m_ServiceList; }
            set { m_ServiceList = value; }
        }

        private AppliableFunctionType m_ServiceListBar;
        /// <summary>
        /// 适用功能（BAR）
        /// </summary>
        public AppliableFunctionType ServiceListBar
        {
            get { return m_ServiceListBar; }
            set { m_ServiceListBar = value; }
        }

        /// <summary>
        /// 显示为账号（下拉框文本即账号）；账号为null时为空字符串
        /// </summary>
        public override string ToString()
        {
            // The null-coalescing operator keeps the display text from ever being null.
            return m_Account ?? string.Empty;
        }
    }
}
