/*
 * Lists the values of T by reading its public static fields through reflection and casting each
 * field's value to T; every call builds a new list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace QUARANIA.Utilities
{
    /// <summary>
    /// 类说明：按声明顺序列出枚举的全部项
    /// </summary>
    public static class EnumListHelper<T>
    {
        /// <summary>
        /// 全部项（声明顺序），每次返回新列表
        /// </summary>
        public static List<T> GetList()
        {
            return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => (T)f.GetValue(null)).ToList();
        }
    }
}
