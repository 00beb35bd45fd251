namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 国家/地区（仅列出，未被读取）
    /// </summary>
    public enum CountryHelper
    {
        Empty
    }
}
