using System;
using System.Collections.Generic;
using System.IO;
using QUARANIA.Utilities;

namespace QUARANIA.Controls
{
    /// <summary>
    /// 类说明：预定义常量
    /// </summary>
    public static class ConsistDefine
    {
        /// <summary>
        /// 预定义校验规则（Data\RegexValidationItems.xml）
        /// </summary>
        public static List<RegexValidationItem> PreDefinedValidationItems()
        {
            return LocalStorageHelper<RegexValidationItems>.ReadFromBinary(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\RegexValidationItems.xml")).Items;
        }
    }
}
