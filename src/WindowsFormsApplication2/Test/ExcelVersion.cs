/*
 * The two spreadsheet versions that IExcel.Version reports; Excel03 is 0 and so the default.
 */
namespace WindowsFormsApplication2.Test
{
	public enum ExcelVersion
	{
		Excel03,
		Excel07
	}
}
