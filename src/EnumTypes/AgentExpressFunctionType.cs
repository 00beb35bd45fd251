/*
 * Purpose codes for quick agency payments, one per purpose such as repayment, bonus or salary. The
 * member names are short codes whose letters do not follow the numbers: after Empty at -1, the
 * values run 0 to 49 in declaration order. Each key number is 1900 plus the value, so JS, valued
 * 49, carries Key1949.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 快捷代发用途类型
    /// </summary>
    public enum AgentExpressFunctionType
    {
        /// <summary>
        /// Empty is the only member without a TranslatingKey. At -1 it is not the default, so an
        /// unset field holds 0, which is E0.
        /// </summary>
        Empty = -1,
        /// <summary>
        /// Numbering starts at 0 here, and from then on each member is one more than the one before
        /// it, whatever its name.
        /// </summary>
        [TranslatingKey("Key1900", "话费", "", "")]
        E0 = 0,
        [TranslatingKey("Key1901", "还款", "Repayment", "還款")]
        E1 = 1,
        [TranslatingKey("Key1902", "奖金", "Bonus", "獎金")]
        E8 = 2,
        [TranslatingKey("Key1903", "缴费", "Fee Payment", "繳費")]
        E9 = 3,
        [TranslatingKey("Key1904", "医保", "Medical insurance", "醫保")]
        EA = 4,
        [TranslatingKey("Key1905", "保险", "Insurance", "保險")]
        EB = 5,
        [TranslatingKey("Key1906", "报销", "Reimbursement", "報銷")]
        EC = 6,
        [TranslatingKey("Key1907", "补偿", "Compensate", "補償")]
        ED = 7,
        [TranslatingKey("Key1908", "补贴", "Subsidy", "補貼")]
        EE = 8,
        [TranslatingKey("Key1909", "差旅", "Travel", "差旅")]
        EF = 9,
        [TranslatingKey("Key1910", "冲正", "Reverse", "沖正")]
        EG = 10,
        [TranslatingKey("Key1911", "代付", "Agency payment", "代發")]
        EH = 11,
        [TranslatingKey("Key1912", "电费", "Electricity Bill", "電費")]
        EJ = 12,
        [TranslatingKey("Key1913", "电信", "Telecommunications", "電信")]
        EK = 13,
        [TranslatingKey("Key1914", "短信", "SMS", "短訊")]
        EL = 14,
        [TranslatingKey("Key1915", "房租", "House rent", "房租")]
        ES = 15,
        [TranslatingKey("Key1916", "分红", "Dividend", "分紅")]
        ET = 16,
        [TranslatingKey("Key1917", "个税", "Personal tax", "個稅")]
        EU = 17,
        [TranslatingKey("Key1918", "工资", "Salary", "工資")]
        EV = 18,
        [TranslatingKey("Key1919", "公积", "Public provident", "公積")]
        EW = 19,
        [TranslatingKey("Key1920", "户费", "Account fee", "戶費")]
        EZ = 20,
        /// <summary>
        /// F4 is 21 even though its name looks like a hexadecimal number; the names are labels only
        /// and carry no value.
        /// </summary>
        [TranslatingKey("Key1921", "有线", "Wired", "有線")]
        F4 = 21,
        [TranslatingKey("Key1922", "扣费", "Deduct fee", "扣費")]
        FA = 22,
        [TranslatingKey("Key1923", "扣划", "Deduct & transferFB", "扣劃")]
        FB = 23,
        [TranslatingKey("Key1924", "理财", "Wealth management", "理財")]
        FD = 24,
        [TranslatingKey("Key1925", "年费", "annual feeFK", "年費")]
        FK = 25,
        [TranslatingKey("Key1926", "社保", "Social insurance", "社保")]
        FO = 26,
        [TranslatingKey("Key1927", "水费", "", "水費")]
        FQ = 27,
        [TranslatingKey("Key1928", "税款", "Tax", "稅款")]
        FR = 28,
        [TranslatingKey("Key1929", "学费", "Tuition", "學費")]
        FZ = 29,
        [TranslatingKey("Key1930", "收费", "Charged", "收費")]
        GB = 30,
        [TranslatingKey("Key1931", "捐赠", "Donation", "捐贈")]
        GG = 31,
        [TranslatingKey("Key1932", "药费", "Medical expense", "藥費")]
        G1 = 32,
        [TranslatingKey("Key1933", "福利", "Welfare", "福利")]
        K4 = 33,
        [TranslatingKey("Key1934", "保费", "Insurance Premium", "保費")]
        G8 = 34,
        [TranslatingKey("Key1935", "基养", "Infrastructure maintenance", "基養")]
        GH = 35,
        [TranslatingKey("Key1936", "过节", "Festival", "過節")]
        KB = 36,
        [TranslatingKey("Key1937", "劳保", "Labor protection", "勞保")]
        KD = 37,
        [TranslatingKey("Key1938", "电话", "Phone bill", "電話")]
        KK = 38,
        [TranslatingKey("Key1939", "安置", "Arrange", "安置")]
        KO = 39,
        [TranslatingKey("Key1940", "权益", "", "")]
        KQ = 40,
        [TranslatingKey("Key1941", "劳务", "", "")]
        FC = 41,
        [TranslatingKey("Key1942", "低保", "", "")]
        NC = 42,
        /// <summary>
        /// Ed and Ec differ from ED and EC only in letter case. C# identifiers are case-sensitive,
        /// so these are distinct members, valued 43 and 44 against 7 and 6.
        /// </summary>
        [TranslatingKey("Key1943", "过渡", "", "")]
        Ed = 43,
        [TranslatingKey("Key1944", "冬春", "", "")]
        Ec = 44,
        [TranslatingKey("Key1945", "退款", "", "")]
        JF = 45,
        /// <summary>
        /// In the same way, f9 and fa are separate from FA; fa is 47 while FA is 22.
        /// </summary>
        [TranslatingKey("Key1946", "借款", "", "")]
        f9 = 46,
        [TranslatingKey("Key1947", "贷款", "", "")]
        fa = 47,
        [TranslatingKey("Key1948", "年金", "", "")]
        IN = 48,
        /// <summary>
        /// JS is the last member and has the highest value, 49.
        /// </summary>
        [TranslatingKey("Key1949", "其他", "", "")]
        JS = 49
    }
}
