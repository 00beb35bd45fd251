/*
 * Document types for common agency payments, numbered 0 to 11 with no gaps. Unlike
 * AgentExpressCertifyPaperType, it has one value, 7, for all Hong Kong, Macao and Taiwan
 * residents' passes, and no organisation documents.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    public enum AgentNormalCertifyPaperType
    {
        /// <summary>
        /// Empty is the default 0 and carries no TranslatingKey attribute.
        /// </summary>
        Empty = 0,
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
        [TranslatingKey("Key1106", "港澳台居民往来内地通行证", "Hong Kong, Macao and Taiwan residents pass", "港澳台居民往來內地通行證")]
        F_PassportPaper = 7,
        [TranslatingKey("Key1107", "外交人员身份证", "ID card of diplomatic", "外交人員身份證")]
        DiplomaticAgentPaper = 8,
        [TranslatingKey("Key1108", "外国人居留许可证", "Foreign residence permit", "外國人居留許可證")]
        ForeignerStayPermit = 9,
        [TranslatingKey("Key1109", "边民出入境通行证", "Border resident’s entry & exit pass", "邊民出入境通行證")]
        ConturySidePeoplePassport = 10,
        /// <summary>
        /// OtherPaper keeps value 11, the same number as PersonalOtherPaper in the express type.
        /// </summary>
        [TranslatingKey("Key1110", "其他", "Other", "其他")]
        OtherPaper = 11
    }
}
