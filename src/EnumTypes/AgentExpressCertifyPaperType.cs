/*
 * Identity and registration document types for quick agency customer records. Personal documents
 * use 1 to 11 with 7 unused, organisation licences and certificates use 21 to 33, and the Hong
 * Kong, Macau and Taiwan passes use 47 to 49. Keys run from Key1100 to Key1118 in declaration
 * order, so a key number gives position, not value.
 */
using System.ComponentModel;
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 快捷客户信息证件类型
    /// </summary>
    public enum AgentExpressCertifyPaperType
    {
        /// <summary>
        /// Empty is 0, the default, and all its label texts are blank.
        /// </summary>
        [TranslatingKey("Key1100", "", "", "")]
        Empty = 0,
        /// <summary>
        /// Key1101 to Key1109 carry the same texts on the AgentNormalCertifyPaperType members that
        /// have the same values, 1 to 9.
        /// </summary>
        [TranslatingKey("Key1101", "居民身份证", "ID Card", "居民身份證")]
        IDCard = 1,
        [TranslatingKey("Key1102", "临时身份证", "Temporary ID Card", "臨時身份證")]
        TempIDCard = 2,
        [TranslatingKey("Key1103", "护照", "Passport", "護照")]
        Passport = 3,
        [TranslatingKey("Key1104", "户口簿", "Household registry", "戶口薄")]
        ResidencePaper = 4,
        [TranslatingKey("Key1105", "军人身份证", "Serviceman identity card", "軍人身份證")]
        SolderPaper = 5,
        [TranslatingKey("Key1106", "武装武警身份证", "Identity certificate of armed police", "武裝武警身份證")]
        ArmedCopPaper = 6,
        [TranslatingKey("Key1107", "外交人员身份证", "ID card of diplomatic", "外交人員身份證")]
        DiplomaticAgentPaper = 8,
        [TranslatingKey("Key1108", "外国人居留许可证", "Foreign residence permit", "外國人居留許可證")]
        ForeignerStayPermit = 9,
        [TranslatingKey("Key1109", "边民出入境通行证", "Border resident’s entry & exit pass", "邊民出入境通行證")]
        ConturySidePeoplePassport = 10,
        [TranslatingKey("Key1110", "对私其他", "Personal, other", "對私其他")]
        PersonalOtherPaper = 11,
        /// <summary>
        /// Organisation documents start at 21. The values 21, 22, 30, 31 and 33 leave gaps, so an
        /// integer such as 23 converts to an unnamed value.
        /// </summary>
        [TranslatingKey("Key1111", "企业法人营业执照", "Corporate Business License", "企業法人營業執照")]
        CorperationDelegateLicense = 21,
        [TranslatingKey("Key1112", "企业营业执照", "Enterprise Business License", "企業營業執照")]
        CorperationOpertatingLicense = 22,
        [TranslatingKey("Key1113", "驻华机构登记证", "Registration certificate of foreign institution in China", "駐華機構登記證")]
        OrganizeInChinaRegisterPaper = 30,
        [TranslatingKey("Key1114", "个体工商户营业执照", "Business license for individual economic establishment", "個體工商戶營業執照")]
        IndividualBusinessOperatingLicense = 31,
        [TranslatingKey("Key1115", "组织机构代码证", "Organization code certificate", "組織機構代碼證")]
        OrganizeCodePaper = 33,
        /// <summary>
        /// Hong Kong and Macau get separate values here, 47 and 48, whereas
        /// AgentNormalCertifyPaperType covers all three regions with the single value 7.
        /// </summary>
        [TranslatingKey("Key1116", "港澳居民来往内地通行证（香港）", "Hong Kong & Macau residents pass (Hong Kong)", "港澳台居民來往內地通行證(香港)")]
        HK_PeoplePassport = 47,
        [TranslatingKey("Key1117", "港澳居民来往内地通行证（澳门）", "Hong Kong & Macau residents pass (Macau)", "港澳台居民來往內地通行證(澳門)")]
        MC_PeoplePassport = 48,
        [TranslatingKey("Key1118", "台湾居民来往大陆通行证", "Taiwan residents pass", "台灣居民來往大陸通行證")]
        TW_PeoplePassport = 49
    }
}
