namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// Each member name is "B" followed by its own number, for example B44 = 44, so renaming or
    /// renumbering one must keep the two in step. The numbers are sparse: 16 to 20, 24 to 29 and 66
    /// to 70 are unused, and 99 follows 72. A plain cast from an unused number, for example
    /// (ChinaProvinceType)20, therefore gives a value with no member and no label. B0 = 0 is the
    /// default value of the type and stands for "none selected". Its first label holds the word
    /// "Empty" and the other two are blank, unlike the blank-label Empty members of the other
    /// enums. B10 = 10 is a head-office entry rather than a region. B30 = 30 has an empty English
    /// label, so English display for that member comes out blank. Every member must keep its own
    /// key, from Key1300 to Key1336, and its own number, so that a number converted back to a name
    /// has only one possible answer.
    /// </summary>
    public enum ChinaProvinceType : int
    {
        /// <summary>
        /// 空
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1300", "Empty", "", "")]
        B0 = 0,
        /// <summary>
        /// 总行
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1301", "总行", "Head Office", "總行")]
        B10 = 10,
        /// <summary>
        /// 北京
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1302", "北京", "Beijing", "北京")]
        B11 = 11,
        /// <summary>
        /// 天津
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1303", "天津", "Tianjin", "天津")]
        B12 = 12,
        /// <summary>
        /// 河北
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1304", "河北", "Hebei", "河北")]
        B13 = 13,
        /// <summary>
        /// 山西
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1305", "山西", "Shanxi", "山西")]
        B14 = 14,
        /// <summary>
        /// 内蒙古
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1306", "内蒙古", "Inner Mongolia", "內蒙古")]
        B15 = 15,
        /// <summary>
        /// 辽宁省
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1307", "辽宁省", "Liaoning", "遼寧省")]
        B21 = 21,
        /// <summary>
        /// 吉林省
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1308", "吉林省", "Jilin", "吉林省")]
        B22 = 22,
        /// <summary>
        /// 黑龙江
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1309", "黑龙江", "Heilongjiang", "黑龍江")]
        B23 = 23,
        /// <summary>
        /// 上海自贸区
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1310", "上海自贸区", "", "上海自贸区")]
        B30 = 30,
        /// <summary>
        /// 上海
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1311", "上海", "Shanghai", "上海")]
        B31 = 31,
        /// <summary>
        /// 江苏
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1312", "江苏", "Jiangsu", "江蘇")]
        B32 = 32,
        /// <summary>
        /// 浙江
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1313", "浙江", "Zhejiang", "浙江")]
        B33 = 33,
        /// <summary>
        /// 安徽
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1314", "安徽", "Anhui", "安徽")]
        B34 = 34,
        /// <summary>
        /// 福建
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1315", "福建", "Fujian", "福建")]
        B35 = 35,
        /// <summary>
        /// 江西
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1316", "江西", "Jiangxi", "江西")]
        B36 = 36,
        /// <summary>
        /// 山东
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1317", "山东", "Shandong", "山東")]
        B37 = 37,
        /// <summary>
        /// 河南
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1318", "河南", "Henan", "河南")]
        B41 = 41,
        /// <summary>
        /// 湖北
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1319", "湖北", "Hubei", "湖北")]
        B42 = 42,
        /// <summary>
        /// 湖南
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1320", "湖南", "Hunan", "湖南")]
        B43 = 43,
        /// <summary>
        /// 广东
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1321", "广东", "Guangdong", "廣東")]
        B44 = 44,
        /// <summary>
        /// 广西
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1322", "广西", "Guangxi", "廣西")]
        B45 = 45,
        /// <summary>
        /// 海南
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1323", "海南", "Hainan", "海南")]
        B46 = 46,
        /// <summary>
        /// 重庆
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1324", "重庆", "Chongqing", "重慶")]
        B50 = 50,
        /// <summary>
        /// 四川
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1325", "四川", "Sichuan", "四川")]
        B51 = 51,
        /// <summary>
        /// 贵州
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1326", "贵州", "Guizhou", "貴州")]
        B52 = 52,
        /// <summary>
        /// 云南
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1327", "云南", "Yunnan", "雲南")]
        B53 = 53,
        /// <summary>
        /// 西藏
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1328", "西藏", "Tibet", "西藏")]
        B54 = 54,
        /// <summary>
        /// 陕西
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1329", "陕西", "Shaanxi", "陝西")]
        B61 = 61,
        /// <summary>
        /// 甘肃
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1330", "甘肃", "Gansu", "甘肅")]
        B62 = 62,
        /// <summary>
        /// 青海
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1331", "青海", "Qinghai", "青海")]
        B63 = 63,
        /// <summary>
        /// 宁夏
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1332", "宁夏", "Ningxia", "寧夏")]
        B64 = 64,
        /// <summary>
        /// 新疆
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1333", "新疆", "Xinjiang", "新疆")]
        B65 = 65,
        /// <summary>
        /// 苏州
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1334", "苏州", "Suzhou", "蘇州")]
        B71 = 71,
        /// <summary>
        /// 宁波
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1335", "宁波", "Ningbo", "寧波")]
        B72 = 72,
        /// <summary>
        /// 深圳
        /// </summary>
        [QUARANIA.Types.TranslatingKey("Key1336", "深圳", "Shenzhen", "深圳")]
        B99 = 99,
    }
}
