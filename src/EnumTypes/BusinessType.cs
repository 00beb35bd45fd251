/*
 * Kinds of agency collection business. Utility and service fees are numbered in hundreds from 100
 * to 1200, loan repayments take 2025 to 2027, and Other is 9001. The values are sparse, so any
 * other integer converts to an unnamed member. Keys run from Key1970 to Key1986 in declaration
 * order.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 代收业务类型
    /// </summary>
    public enum BusinessType
    {
        /// <summary>
        /// Empty is the default 0, and its label texts are blank.
        /// </summary>
        [TranslatingKey("Key1970", "", "", "")]
        Empty = 0,

        [TranslatingKey("Key1971", "电费", "Electricity Bill", "電費")]
        EnergyFee = 100,

        [TranslatingKey("Key1972", "水暖费", "Water & heating bill", "水暖費")]
        WaterFee = 200,

        [TranslatingKey("Key1973", "煤气费", "Gas bill", "煤氣費")]
        GasFee = 300,

        [TranslatingKey("Key1974", "电话费", "Telephone bill", "電話費")]
        PhoneFee = 400,

        [TranslatingKey("Key1975", "通讯费", "Phone bill", "通訊費")]
        CommunicationFee = 500,

        [TranslatingKey("Key1976", "保险费", "Insurance premium", "保險費")]
        SecureFee = 600,

        [TranslatingKey("Key1977", "房屋管理费", "Warehouse management fee", "房屋管理費")]
        HouseMgFee = 700,

        [TranslatingKey("Key1978", "代理服务费", "Agency service fee", "代理服務費")]
        AgentServiceFee = 800,

        [TranslatingKey("Key1979", "学教费", "Tuition", "學教費")]
        TechingFee = 900,

        [TranslatingKey("Key1980", "有线电视费", "Cabled TV bill", "有線電視費")]
        TVFee = 1000,

        [TranslatingKey("Key1981", "企业管理费", "Enterprise management expense", "企業管理費")]
        CropMgFee = 1100,

        [TranslatingKey("Key1982", "薪金报酬", "Remuneration", "薪金報酬")]
        Salary = 1200,

        /// <summary>
        /// The loan repayment kinds break the hundreds pattern: 2025, 2026 and 2027 are
        /// consecutive.
        /// </summary>
        [TranslatingKey("Key1983", "贷款还房贷类", "Loan repayment – housing loan", "貸款還房貸類")]
        PayForHouse = 2025,

        [TranslatingKey("Key1984", "贷款还车贷类", "Loan repayment – car loan", "貸款還車貸類")]
        PayForCar = 2026,

        [TranslatingKey("Key1985", "贷款还信用卡类", "Loan repayment – credit card", "貸款還信用卡類")]
        PayForCreditCard = 2027,

        /// <summary>
        /// Other, at 9001, is the highest value.
        /// </summary>
        [TranslatingKey("Key1986", "其他", "Other", "其他")]
        Other = 9001
    }
}
