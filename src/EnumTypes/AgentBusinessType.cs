/*
 * Kind of agency payment business, salary or other; Salary is 0 and so is also the default value.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 代发业务类型
    /// </summary>
    public enum AgentBusinessType
    {
        [TranslatingKey("Key1021", "工资", "Salary", "工資")]
        Salary = 0,
        [TranslatingKey("Key1022", "其他", "Other", "其他")]
        Other = 1
    }
}
