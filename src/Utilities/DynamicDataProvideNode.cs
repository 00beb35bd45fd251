using System;

namespace QUARANIA.Utilities
{
    /// <summary>
    /// 动态数据供给节点
    /// </summary>
    [Serializable]
    public class DynamicDataProvideNode
    {
    }
}
