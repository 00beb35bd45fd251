/*
 * Records the last operation done, with no translation attributes; Empty is 0 and the default.
 */
namespace QUARANIA.EnumTypes
{
	public enum LastOperateType
	{
		Empty,
		Save,
		Update,
		Open
	}
}
