using System.IO;

namespace WindowsFormsApplication2.Test
{
	/// <summary>
	/// 按文件扩展名取得表格文件的读取对象
	/// </summary>
	public static class ExcelLib
	{
		/// <summary>
		/// .xls 对应 Excel03，.xlsx 对应 Excel07（不区分大小写），其他扩展名返回 null；文件此时尚未打开。
		/// </summary>
		public static IExcel GetExcel(string filepath)
		{
			string ext = Path.GetExtension(filepath).ToLower();
			if (ext == ".xls") return new ExcelFile(ExcelVersion.Excel03) { FilePath = filepath };
			if (ext == ".xlsx") return new ExcelFile(ExcelVersion.Excel07) { FilePath = filepath };
			return null;
		}
	}
}
