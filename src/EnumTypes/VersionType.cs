/*
 * Version marks on distinct powers of two, so values can combine bitwise, though no Flags
 * attribute is set.
 */
namespace QUARANIA.EnumTypes
{
	public enum VersionType
	{
		v307 = 1,
		v402,
		t42 = 4,
		t43 = 8,
		v403bar = 16,
		v501bar = 32,
		v405 = 64,
		t53bar = 128
	}
}
