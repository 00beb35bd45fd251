/*
 * Describes one party linked to an electronic bill: account, name, opening bank name and number,
 * party type, a serial number, and two phone/email pairs. Every property is a direct read and
 * write of its backing field with no validation, and strings start as null.
 */
using QUARANIA.EnumTypes;

namespace QUARANIA.Entities
{
    /// <summary>
    /// 电票关系人信息
    /// </summary>
    public class ElecTicketRelationAccount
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

        private string m_OpenBankName;
        /// <summary>
        /// 开户行名称
        /// </summary>
        public string OpenBankName
        {
            get { return m_OpenBankName; }
            set { m_OpenBankName = value; }
        }

        private string m_OpenBankNo;
        /// <summary>
        /// 开户行行号
        /// </summary>
        public string OpenBankNo
        {
            get { return m_OpenBankNo; }
            set { m_OpenBankNo = value; }
        }

        /// <summary>
        /// Defaults to the zero value of RelatePersonType until it is set.
        /// </summary>
        private RelatePersonType m_PersonType;
        /// <summary>
        /// 关系人类型
        /// </summary>
        public RelatePersonType PersonType
        {
            get { return m_PersonType; }
            set { m_PersonType = value; }
        }

        /// <summary>
        /// SerialNo is text, so "01" and "1" are different values; nothing here keeps it unique.
        /// </summary>
        private string m_SerialNo;
        /// <summary>
        /// 编号
        /// </summary>
        public string SerialNo
        {
            get { return m_SerialNo; }
            set { m_SerialNo = value; }
        }

        /// <summary>
        /// The first and second contacts are separate fields; the second may be set while the first
        /// is null, and neither phone nor email is checked for format.
        /// </summary>
        private string m_Tel_First;
        /// <summary>
        /// 联系电话1
        /// </summary>
        public string Tel_First
        {
            get { return m_Tel_First; }
            set { m_Tel_First = value; }
        }

        private string m_Email_First;
        /// <summary>
        /// 电子邮箱1
        /// </summary>
        public string Email_First
        {
            get { return m_Email_First; }
            set { m_Email_First = value; }
        }

        private string m_Tel_Second;
        /// <summary>
        /// 联系电话2
        /// </summary>
        public string Tel_Second
        {
            get { return m_Tel_Second; }
            set { m_Tel_Second = value; }
        }

        private string m_Email_Second;
        /// <summary>
        /// 电子邮箱2
        /// </summary>
        public string Email_Second
        {
            get { return m_Email_Second; }
            set { m_Email_Second = value; }
        }
    }
}
