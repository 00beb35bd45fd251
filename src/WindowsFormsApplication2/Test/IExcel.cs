/*
 * A cell-reading contract for a spreadsheet: open a file, pick a sheet by index, read counts and
 * cell text, then close.
 */
using System;

namespace WindowsFormsApplication2.Test
{
	public interface IExcel
	{
		bool Open();

		ExcelVersion Version
		{
			get;
		}

		string FilePath
		{
			get;
			set;
		}

		bool IfOpen
		{
			get;
		}

		int SheetCount
		{
			get;
		}

		/// <summary>
		/// This is the only sheet selector, since the count and cell methods take no sheet
		/// argument.
		/// </summary>
		int CurrentSheetIndex
		{
			get;
			set;
		}

		int GetRowCount();

		int GetColumnCount();

		int GetCellCountInRow(int Row);

		string GetCellValue(int Row, int Col);

		void Close();
	}
}
