/*
 * Tells an account held with RaltavioAccount apart from one at another bank. Each member carries a
 * TranslatingKey label and a matching Description text.
 */
using QUARANIA.Types;
using System.ComponentModel;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 账号类型
    /// </summary>
    public enum AccountBankType
    {
        /// <summary>
        /// Empty is -1 and its labels are blank, so an unset field of this type holds 0, which is
        /// RaltavioAccount rather than Empty.
        /// </summary>
        [TranslatingKey("Key1060", "", "", "")]
        [System.ComponentModel.Description("")]
        Empty = -1,

        [TranslatingKey("Key1061", "海岚金融", "Harborline Finance", "海嵐金融")]
        [System.ComponentModel.Description("海岚金融")]
        RaltavioAccount = 0,
        [TranslatingKey("Key1062", "其他银行", "Other banks", "其他銀行")]
        [System.ComponentModel.Description("其他银行")]
        OtherBankAccount = 1
    }
}
