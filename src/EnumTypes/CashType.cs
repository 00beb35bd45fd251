namespace QUARANIA.EnumTypes
{
	/// <summary>
	/// 币种枚举
	/// </summary>
    public enum CashType : int
    {
        [QUARANIA.Types.TranslatingKey("Key1400", "", "", "")]
        Empty = 0,


        /// <summary>
        /// 人民币
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1401", "人民币", "CNY", "人民幣")]
        CNY = 1,


        /// <summary>
        /// 英镑
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1402", "英镑", "GBP", "")]
        GBP = 12,


        /// <summary>
        /// 港元
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1403", "港元", "Hong Kong Dollar", "")]
        HKD = 13,


        /// <summary>
        /// 美元
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1404", "美元", "USD", "美元")]
        USD = 14,


        /// <summary>
        /// 瑞士法郎
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1405", "瑞士法郎", "CHF", "")]
        CHF = 15,


        /// <summary>
        /// 德国马克
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1406", "德国马克", "Germany Deutsche Mark", "")]
        DEM = 16,


        /// <summary>
        /// 法国法郎
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1407", "法国法郎", "French franc", "")]
        FRF = 17,


        /// <summary>
        /// 新加坡元
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1408", "新加坡元", "SGD", "")]
        SGD = 18,


        /// <summary>
        /// 荷兰盾
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1409", "荷兰盾", "Dutch Guilder", "")]
        NLG = 20,


        /// <summary>
        /// 瑞典克朗
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1410", "瑞典克朗", "Swedish Krona", "")]
        SEK = 21,


        /// <summary>
        /// 丹麦克朗
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1411", "丹麦克朗", "Danish Krone", "")]
        DKK = 22,


        /// <summary>
        /// 挪威克朗
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1412", "挪威克朗", "Norwegian Krone", "")]
        NOK = 23,


        /// <summary>
        /// 奥地利先令
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1413", "奥地利先令", "Austria shilling", "")]
        ATS = 24,


        /// <summary>
        /// 比利时法郎
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1414", "比利时法郎", "Belgium Franc", "")]
        BEF = 25,


        /// <summary>
        /// 意大利里拉
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1415", "意大利里拉", "Italian lira", "")]
        ITL = 26,


        /// <summary>
        /// 日元
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1416", "日元", "JPY", "")]
        JPY = 27,


        /// <summary>
        /// 加拿大元
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1417", "加拿大元", "CAD", "")]
        CAD = 28,


        /// <summary>
        /// 澳大利亚元
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1418", "澳大利亚元", "AUD", "")]
        AUD = 29,


        /// <summary>
        /// 外币金
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1419", "外币金", "Dollar gold", "")]
        XAU = 34,


        /// <summary>
        /// 本币金
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1420", "本币金", "GLD", "")]
        GLD = 35,


        /// <summary>
        /// 美元银
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1421", "美元银", "XAG", "")]
        XAG = 36,


        /// <summary>
        /// 人民币银
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1422", "人民币银", "SLV", "")]
        SLV = 68,


        /// <summary>
        /// 欧元
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1423", "欧元", "EUR", "")]
        EUR = 38,


        /// <summary>
        /// 芬兰马克
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1424", "芬兰马克", "Finnmark", "")]
        FIM = 42,


        /// <summary>
        /// 澳门元
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1425", "澳门元", "MOP", "")]
        MOP = 81,


        /// <summary>
        /// 菲律宾比索
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1426", "菲律宾比索", "Philippines Peso", "")]
        PHP = 82,


        /// <summary>
        /// 泰国铢
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1427", "泰国铢", "THB", "")]
        THB = 84,


        /// <summary>
        /// 新西兰元
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1428", "新西兰元", "New Zealand Dollar", "")]
        NZD = 87,


        /// <summary>
        /// 韩元
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1429", "韩元", "Korean Won", "")]
        KRW = 88,


        /// <summary>
        /// 记账美元
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1430", "记账美元", "CUS$", "")]
        CLL = 94,


        /// <summary>
        /// 清算瑞士法郎
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1431", "清算瑞士法郎", "Clear Swiss Franc", "")]
        XHF = 95,


        /// <summary>
        /// 印尼盾
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1432", "印尼盾", "Indonesian rupiah", "")]
        IDR = 56,


        /// <summary>
        /// 越南盾
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1433", "越南盾", "Vietnamese Dong", "")]
        VND = 64,


        /// <summary>
        /// 阿联酋拉姆
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1434", "阿联酋拉姆", "UAE Dirham", "")]
        AED = 777,


        /// <summary>
        /// 阿根廷比索
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1435", "阿根廷比索", "Argentina Peso", "")]
        ARS = 126,


        /// <summary>
        /// 雷亚尔
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1436", "雷亚尔", "BRL", "")]
        BRL = 134,


        /// <summary>
        /// 埃及镑
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1437", "埃及镑", "Egyptian pound", "")]
        EGP = 53,


        /// <summary>
        /// 印度卢比
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1438", "印度卢比", "Indian Rupee", "")]
        INR = 85,


        /// <summary>
        /// 约旦第纳尔
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1439", "约旦第纳尔", "Jordan Dinar", "")]
        JOD = 57,


        /// <summary>
        /// 蒙古图格里克
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1440", "蒙古图格里克", "Mongolian Tugrik", "")]
        MNT = 179,


        /// <summary>
        /// 马来西亚林吉特
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1441", "马来西亚林吉特", "Malaysian Ringgit", "")]
        MYR = 32,

        /// <summary>
        /// 尼日利亚奈拉
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1442", "尼日利亚奈拉", "Nigerian Naira", "")]
        NGN = 76,

        /// <summary>
        /// 罗马尼亚列伊
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1443", "罗马尼亚列伊", "Romanian Leu", "")]
        ROL = 62,

        /// <summary>
        /// 土耳其里拉
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1444", "土耳其里拉", "Turkey Lira", "")]
        TRY = 93,


        /// <summary>
        /// 乌克兰格里夫纳
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1445", "乌克兰格里夫纳", "Ukrainian Hryvna", "")]
        UAH = 246,


        /// <summary>
        /// 南非兰特
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1446", "南非兰特", "South African rand", "")]
        ZAR = 70,


        /// <summary>
        /// 博茨瓦纳普拉
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1447", "博茨瓦纳普拉", "Botswana Pula", "")]
        BWP = 39,


        /// <summary>
        /// 哈萨克斯坦坚戈
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1448", "哈萨克斯坦坚戈", "Kazakhstani tenge", "")]
        KZT = 101,


        /// <summary>
        /// 赞比亚克瓦查
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1449", "赞比亚克瓦查", "Zambian Kwacha", "")]
        ZMK = 80,


        /// <summary>
        /// 福林
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1450", "福林", "HUF", "")]
        HUF = 65,


        /// <summary>
        /// 卢布
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1451", "卢布", "Ruble", "")]
        XUB = 72,


        /// <summary>
        /// 赞比亚新克瓦查
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1452", "赞比亚新克瓦查", "ZMW", "")]
        ZMW = 253,


        /// <summary>
        /// 俄罗斯卢布
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1453", "俄罗斯卢布", "Russia Ruble", "")]
        RUB = 196,


        /// <summary>
        /// 白金
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1454", "白金", "XPT", "")]
        XPT = 843,


        /// <summary>
        /// 文莱币
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1455", "文莱币", "BND", "")]
        BND = 131,


        /// <summary>
        /// 柬埔寨瑞尔
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1456", "柬埔寨瑞尔", "Cambodian Riel", "")]
        KHR = 166,
    }
}
