/*
 * Reads a whole .xls or .xlsx workbook through ExcelDataReader into memory as text, one list of
 * rows per sheet. It then answers row, column and cell queries against the sheet chosen by
 * CurrentSheetIndex. Open must run first. Before it runs, after a failed Open and after Close no
 * sheets are held, so counts read as 0 and cells as empty strings. GetText decides how numbers and
 * dates become text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ExcelDataReader;

namespace WindowsFormsApplication2.Test
{
	/// <summary>
	/// 基于 ExcelDataReader 的只读表格：Open 时把所有工作表的单元格以文本读入内存并释放文件
	/// </summary>
	public class ExcelFile : IExcel
	{
		private ExcelVersion m_version;
		private string m_filePath;
		private bool m_ifOpen;
		private int m_currentSheetIndex;
		/// <summary>
		/// 工作表 → 行 → 单元格文本
		/// </summary>
		private List<List<List<string>>> m_sheets = new List<List<List<string>>>();

		public ExcelFile(ExcelVersion version)
		{
			m_version = version;
		}

		public ExcelVersion Version { get { return m_version; } }

		public string FilePath { get { return m_filePath; } set { m_filePath = value; } }

		public bool IfOpen { get { return m_ifOpen; } }

		public int SheetCount { get { return m_sheets.Count; } }

		public int CurrentSheetIndex { get { return m_currentSheetIndex; } set { m_currentSheetIndex = value; } }

		/// <summary>
		/// 读取整个工作簿；文件无法读取时返回 false，不抛异常
		/// </summary>
		public bool Open()
		{
			// Cleared first so that opening the file again replaces the sheets instead of
			// appending to them.
			m_sheets.Clear();
			try
			{
				// FileShare.ReadWrite lets the file be read while another program still holds it
				// open for writing.
				using (FileStream stream = File.Open(m_filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
				{
					// A do/while is used because the reader already sits on the first sheet;
					// NextResult moves it to each later sheet.
					do
					{
						List<List<string>> rows = new List<List<string>>();
						while (reader.Read())
						{
							List<string> row = new List<string>();
							for (int i = 0; i < reader.FieldCount; i++)
								row.Add(GetText(reader.GetValue(i)));
							rows.Add(row);
						}
						m_sheets.Add(rows);
					} while (reader.NextResult());
				}
				m_ifOpen = true;
			}
			catch (Exception)
			{
				// A failure part-way through drops the sheets read so far, so the object is never
				// left half-filled.
				m_sheets.Clear();
				m_ifOpen = false;
			}
			return m_ifOpen;
		}

		/// <summary>
		/// 数字为不带分组和指数的固定格式（如账号 6222021234567890、金额 1234.5），日期为 yyyyMMdd，空单元格为 ""
		/// </summary>
		private static string GetText(object value)
		{
			if (value == null) return string.Empty;
			if (value is DateTime) return ((DateTime)value).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
			if (value is double)
			{
				double d = (double)value;
				// Whole numbers print through long, so 6222021234567890.0 gives 6222021234567890
				// with no exponent. The 9e18 bound keeps the cast below long's maximum of about
				// 9.22e18. Fractions such as 1234.5 use the round-trip format instead.
				if (d == Math.Floor(d) && Math.Abs(d) < 9e18) return ((long)d).ToString(CultureInfo.InvariantCulture);
				return d.ToString("R", CultureInfo.InvariantCulture);
			}
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		private List<List<string>> CurrentRows
		{
			// An index outside the sheets yields an empty list, so the methods below return 0 or
			// "" instead of throwing.
			get { return m_currentSheetIndex >= 0 && m_currentSheetIndex < m_sheets.Count ? m_sheets[m_currentSheetIndex] : new List<List<string>>(); }
		}

		public int GetRowCount()
		{
			return CurrentRows.Count;
		}

		/// <summary>
		/// 当前工作表已用的列数（各行最后一个非空单元格的最大位置），空表为 0
		/// </summary>
		public int GetColumnCount()
		{
			int count = 0;
			for (int i = 0; i < CurrentRows.Count; i++)
				count = Math.Max(count, GetCellCountInRow(i));
			return count;
		}

		/// <summary>
		/// 该行到最后一个非空单元格为止的单元格数
		/// </summary>
		public int GetCellCountInRow(int Row)
		{
			if (Row < 0 || Row >= CurrentRows.Count) return 0;
			List<string> row = CurrentRows[Row];
			int count = row.Count;
			while (count > 0 && string.IsNullOrEmpty(row[count - 1])) count--;
			return count;
		}

		/// <summary>
		/// 行列均从 0 开始；超出范围的单元格返回 ""，从不返回 null
		/// </summary>
		public string GetCellValue(int Row, int Col)
		{
			if (Row < 0 || Row >= CurrentRows.Count || Col < 0 || Col >= CurrentRows[Row].Count) return string.Empty;
			return CurrentRows[Row][Col];
		}

		public void Close()
		{
			m_sheets.Clear();
			m_ifOpen = false;
		}
	}
}
