/*
 * Purpose codes for common agency payments. Each A-prefixed name holds a number ten above its
 * value, and each key is 2000 plus the value, so A15 is 5 and carries Key2005, the reimbursement
 * label. Empty sits at -1 with Key2011, one past the last regular key.
 */
using QUARANIA.Types;
namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 普通代发用途类型
    /// </summary>
    public enum AgentNormalFunctionType
    {
        /// <summary>
        /// Because Empty is -1, the default value 0 of this type is A10, the salary purpose.
        /// </summary>
        [TranslatingKey("Key2011", "Empty", "", "")]
        Empty = -1,

        //工资
        [TranslatingKey("Key2000", "工资", "Salary", "工資")]
        A10 = 0,
        //稿费、演出费等劳务收入
        [TranslatingKey("Key2001", "稿费、演出费等劳务收入", "Contribution fee, performance fee and other labor income", "稿費、演出費等勞務收入")]
        A11 = 1,
        //债卷、期货、信托等投资的本金和收益
        [TranslatingKey("Key2002", "债卷、期货、信托等投资的本金和收益", "Principal and interest of bonds, futures, trusts and other investments", "債卷、期貨、信託等投資的本金和收入")]
        A12 = 2,
        //个人债权或产权转让收益
        [TranslatingKey("Key2003", "个人债权或产权转让收益", "Personal Bond/Property Transfer Income", "個人債務或產權轉讓收益")]
        A13 = 3,
        //个人贷款转存
        [TranslatingKey("Key2004", "个人贷款转存", "Redeposit Personal Loan", "個人貸款轉存")]
        A14 = 4,
        //报销
        [TranslatingKey("Key2005", "报销", "Reimburse", "報銷")]
        A15 = 5,
        //继承、赠与款项
        [TranslatingKey("Key2006", "继承、赠与款项", "Inherited & Donated Fund", "繼承、贈與款項")]
        A16 = 6,
        //保险理赔、保费退还等款项
        [TranslatingKey("Key2007", "保险理赔、保费退还等款项", "Insurance claim settlement, premium return and other funds", "保險理賠、保費退還等款項")]
        A17 = 7,
        //纳税退还
        [TranslatingKey("Key2008", "纳税退还", "Tax Rebate", "納稅退還")]
        A18 = 8,
        //农、福、矿产品销售收入
        [TranslatingKey("Key2009", "农、福、矿产品销售收入", "Agricultural, Sideline & Mineral Sales Income", "農、福、礦產品銷售收入")]
        A19 = 9,
        //其他合法款项
        [TranslatingKey("Key2010", "其他合法款项", "Other legal funds", "其他合法款項")]
        A20 = 10
    }
}
