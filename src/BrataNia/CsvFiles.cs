/*
 * Writes and reads comma-separated text files as lists of string arrays, one array per line, both
 * using Encoding.Default. WriteCSV strips double quotes from each cell, trims it and quotes any
 * cell that holds a comma. ReadCSV passes each line to getStrCellVal, which splits it into cells.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace BrataNia
{
	class CsvFiles
	{
		static char delimiter = ',';
		public static void WriteCSV(String filePathName, List<string[]> rows, bool append)
		{
			using (StreamWriter sw = new StreamWriter(filePathName, append, Encoding.Default))
			{
				foreach(String[] SplitRow in rows )
				{
					StringBuilder sb = new StringBuilder();
					for (int i = 0; i < SplitRow.Length; i++)
					{
						string s = SplitRow[i];
						if (s == null) s = "";
						// Dropping every quote means a written cell never holds one, so the reader
						// can end a quoted cell at its first closing quote.
						s = s.Replace("\"", "").Trim();
						if (s.IndexOf(",") > -1)
						{
							s = "\"" + s + "\"";
						}
						sb.Append(s);
						if (i != SplitRow.Length - 1)
							sb.Append(delimiter);
					}
					sw.WriteLine(sb.ToString());
				}
				sw.Flush();
				sw.Close();
			}
		}
		public static List<string[]> ReadCSV(String filePathName)
		{
			using (StreamReader sr = new StreamReader(filePathName, Encoding.Default))
			{
				String strRow = sr.ReadLine();
				List<string[]> rows = new List<string[]>();
				while (strRow != null)
				{
					List<string> strRowSp = getStrCellVal(strRow);
					string[] SplitRow = new string[strRowSp.Count];
					for (int i = 0; i < strRowSp.Count; i++)
					{
						SplitRow[i] = strRowSp[i];
					}
					rows.Add(SplitRow);
					strRow = sr.ReadLine();
				}
				sr.Close();
				return rows;
			}
		}
		private static List<string> getStrCellVal(string rowStr)
		{
			List<string> strCellList = new List<string>();
			// Each pass cuts one cell off the front of rowStr; an empty line yields an empty
			// array.
			while (rowStr != null && rowStr.Length > 0)
			{
				string strCell = "";
				if (rowStr.StartsWith("\""))
				{
					rowStr = rowStr.Substring(1);
					// Example: "a,b",c becomes a,b",c here, so breakPt is 3, skip is 2, the cell
					// is a,b and c remains.
					int breakPt = rowStr.IndexOf("\",");
					int breakPt2 = rowStr.IndexOf("\" ,");
					int breakPt3 = rowStr.IndexOf("\"");
					int skip = 2;
					if (breakPt2 > -1 && (breakPt < 0 || breakPt2 < breakPt)) { breakPt = breakPt2; skip = 3; }	//引号后有空格再逗号时，连空格和逗号一起跳过
					// With no quote-comma pair, the next quote ends the cell.
					if (breakPt < 0) breakPt = breakPt3;
					if (breakPt > -1)
					{
						strCell = rowStr.Substring(0, breakPt);
						if (breakPt + skip < rowStr.Length)
							rowStr = rowStr.Substring(breakPt + skip).Trim();
						else rowStr = rowStr.EndsWith(",") ? " " : "";	//行尾的逗号后还有一个空单元格
					}
					else
					{
						strCell = rowStr;
						rowStr = "";
					}
				}
				else
				{
					int breakPt = rowStr.IndexOf(",");
					if (breakPt > -1)
					{
						strCell = rowStr.Substring(0, breakPt);
						// For "a," breakPt is 1 and 2 is not below 2, so rowStr becomes " " and
						// yields one more cell.
						if (breakPt + 1 < rowStr.Length)
							rowStr = rowStr.Substring(breakPt + 1).Trim();
						else rowStr = " ";	//行尾的逗号后还有一个空单元格
					}
					else
					{
						strCell = rowStr;
						rowStr = "";
					}
				}
				// Empty cells become a single space, so "a,,b" reads as "a", " ", "b".
				if (strCell == "")
					strCell = " ";
				strCellList.Add(strCell);
			}
			return strCellList;
		}
	}
}
