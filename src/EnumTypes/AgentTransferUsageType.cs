/*
 * Usage of an agency payment: salary at 0 or bonus at 1, which makes salary the default.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 代发用途类型
    /// </summary>
    public enum AgentTransferUsageType
    {
        [TranslatingKey("Key1041", "工资", "Salary", "工資")]
        Salary = 0,

        [TranslatingKey("Key1042", "奖金", "Bonus", "獎金")]
        Bonus = 1
    }
}
