/*
 * Holds one bank transfer record: the payer and payee accounts, amount, channel, fee account,
 * business type and remark, plus a row index and an error reason. Most values are plain strings
 * that are stored as given, with no parsing or checks. Two read-only properties turn enum fields
 * into display text, and the currency is fixed. Clone gives a shallow copy, so a record can be
 * changed without touching the source.
 */
using System;
using QUARANIA.EnumTypes;
using QUARANIA.Utilities;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 转帐信息
    /// </summary>
    [Serializable]
    public class TransferAccount :ICloneable 
    {
        /// <summary>
        /// Starts as AccountBankType.Empty, so a record whose bank type was never assigned can be
        /// told apart from one that was set.
        /// </summary>
        public AccountBankType AccountBankType = AccountBankType.Empty;

        

        /// <summary>
        /// Position of the record in a list or grid; nothing here assigns it, so it stays 0 until a
        /// caller sets it.
        /// </summary>
        private int m_RowIndex;
        /// <summary>
        /// 行索引
        /// </summary>
        public int RowIndex
        {
            get { return m_RowIndex; }
            set { m_RowIndex = value; }
        }


        private string m_CustomerRef;
        /// <summary>
        /// 企业参考号
        /// </summary>
        public string CustomerRef
        {
            get { return m_CustomerRef; }
            set { m_CustomerRef = value; }
        }

        private string m_PayProtecolNo;
        /// <summary>
        /// 支付结算号
        /// </summary>
        public string PayProtecolNo
        {
            get { return m_PayProtecolNo; }
            set { m_PayProtecolNo = value; }
        }




        private string m_PayerAccount;
        /// <summary>
        /// 付款人帐号
        /// </summary>
        public string PayerAccount
        {
            get { return m_PayerAccount; }
            set { m_PayerAccount = value; }
        }

        private string m_PayerName;
        /// <summary>
        /// 付款人名称
        /// </summary>
        public string PayerName
        {
            get { return m_PayerName; }
            set { m_PayerName = value; }
        }

        /// <summary>
        /// 支付现钞对公标志
        /// </summary>
        public CashType PayCashType;

        /// <summary>
        /// 币种类型
        /// </summary>
        public string PayingCurr
        {
            get {
                // The currency is always this fixed text and there is no setter, so every transfer
                // reports the same currency whatever its other fields hold.
                string strReturn="人民币";
                return strReturn;
            }
        }

        /// <summary>
        /// The amount is kept as text with no parsing, sign or range check, so a caller that needs
        /// a number must check the format itself.
        /// </summary>
        private string m_PayAmount;
        /// <summary>
        /// 转账金额
        /// </summary>
        public string PayAmount
        {
            get { return m_PayAmount; }
            set { m_PayAmount = value; }
        }

        private string m_PayeeName;
        /// <summary>
        /// 收款人名称
        /// </summary>
        public string PayeeName
        {
            get { return m_PayeeName; }
            set { m_PayeeName = value; }
        }

        private string m_PayeeAccount;
        /// <summary>
        /// 收款人账号
        /// </summary>
        public string PayeeAccount
        {
            get { return m_PayeeAccount; }
            set { m_PayeeAccount = value; }
        }

        private string m_PayeeOpenBank;
        /// <summary>
        /// 收款人开户行
        /// </summary>
        public string PayeeOpenBank
        {
            get { return m_PayeeOpenBank; }
            set { m_PayeeOpenBank = value; }
        }

        private string m_PayBankNo;
        /// <summary>
        /// 支付行号
        /// </summary>
        public string PayBankNo
        {
            get { return m_PayBankNo; }
            set { m_PayBankNo = value; }
        }

        private string m_PayeeAddress;
        /// <summary>
        /// 收款方地址
        /// </summary>
        public string PayeeAddress
        {
            get { return m_PayeeAddress; }
            set { m_PayeeAddress = value; }
        }

        /// <summary>
        /// Free text for why the record failed; this class never fills it in, so it stays null
        /// until a caller sets it.
        /// </summary>
        private string m_ErrorReason;
        /// <summary>
        /// 出错原因
        /// </summary>
        public string ErrorReason
        {
            get { return m_ErrorReason; }
            set { m_ErrorReason = value; }
        }

        private string m_CNAPSNo;
        /// <summary>
        /// 跨行交换洁算号
        /// </summary>
        public string CNAPSNo
        {
            get { return m_CNAPSNo; }
            set { m_CNAPSNo = value; }
        }

        /// <summary>
        /// 收费账号类型
        /// </summary>
        public ChargingFeeAccountType PayFeeType;

        private string m_PayFeeNo;
        /// <summary>
        /// 收费账号
        /// </summary>
        public string PayFeeNo
        {
            get { return m_PayFeeNo; }
            set { m_PayFeeNo = value; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        public BusinessType BusinessType;
        /// <summary>
        /// Returns an empty string when BusinessType is Empty. Otherwise it asks EnumNameHelper for
        /// the enum's description, and any exception from that lookup is caught and dropped, so the
        /// getter never throws and falls back to an empty string.
        /// </summary>
        public string BusinessTypeString
        {
            get {
                string strBusinessType = string.Empty;
                 try
                {                  
                    if (BusinessType != BusinessType.Empty)
                        strBusinessType = EnumNameHelper<BusinessType>.GetEnumDescription(BusinessType);
                }
                catch { }
                 return strBusinessType;
            }
        }

        /// <summary>
        /// Kept as text rather than DateTime, so no format is enforced when it is set.
        /// </summary>
        private string m_PayDatetime;
        /// <summary>
        /// 支付起始日期
        /// </summary>
        public string PayDatetime
        {
            get { return m_PayDatetime; }
            set { m_PayDatetime = value; }
        }

        private string m_Addition;
        /// <summary>
        /// 附言
        /// </summary>
        public string Addition
        {
            get { return m_Addition; }
            set { m_Addition = value; }
        }

        /// <summary>
        /// 转账渠道
        /// </summary>
        public TransferChanelType TChanel;
        /// <summary>
        /// Only TransferChanelType.Normal maps to "普通"; every other value, including any added
        /// later, displays as "加急".
        /// </summary>
        public string TChanelString
        {
            get {
                if (TChanel == TransferChanelType.Normal)
                    return "普通";
                return "加急";
            }
        }


        private string m_Email;
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email
        {
            get { return m_Email; }
            set { m_Email = value; }
        }
        #region ICloneable 方法
        /// <summary>
        /// MemberwiseClone copies every field by value, so later assignments to either object's
        /// properties leave the other unchanged.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
