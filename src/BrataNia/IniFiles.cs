/*
 * Reads and writes single key=value entries of an INI file, rereading the whole file on each call
 * and rewriting it in full on each write. Sections and keys match case-insensitively, ignoring
 * surrounding whitespace. A key belongs to the section above it, up to the next line starting with
 * "[".
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BrataNia
{
	class IniFiles
	{
		private string FileName;

		public IniFiles(string iniPath)
		{
			// Backslashes become the platform separator, so Windows-style paths also work on other
			// systems.
			FileName = iniPath.Replace('\\', Path.DirectorySeparatorChar);
		}

		//读取：找不到文件、节或键时返回""
		public string IniReadValue(string Section, string Key)
		{
			List<string> lines = ReadLines();
			int i = FindKey(lines, FindSection(lines, Section), Key);
			// Everything after the first '=' is the value, so "Name = a=b" gives "a=b".
			return i < 0 ? "" : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
		}

		//写入：按需添加文件、节或键，保留其余内容
		public void IniWriteValue(string Section, string Key, string Value)
		{
			List<string> lines = ReadLines();
			int sec = FindSection(lines, Section);
			if (sec < 0)
			{
				lines.Add("[" + Section + "]");
				sec = lines.Count - 1;
			}
			int i = FindKey(lines, sec, Key);
			if (i >= 0)
			{
				lines[i] = Key + "=" + Value;
			}
			else
			{
				// A new key goes after the section's last non-blank line, so blank lines stay
				// ahead of the next header. With [PORT], A=1, a blank line and [X], end becomes 2
				// and the key lands before the blank line.
				int end = sec + 1;
				for (int k = sec + 1; k < lines.Count && !lines[k].Trim().StartsWith("["); k++)
				{
					if (lines[k].Trim() != "")
						end = k + 1;
				}
				lines.Insert(end, Key + "=" + Value);
			}
			File.WriteAllLines(FileName, lines);
		}

		private List<string> ReadLines()
		{
			return File.Exists(FileName) ? new List<string>(File.ReadAllLines(FileName)) : new List<string>();
		}

		private static int FindSection(List<string> lines, string Section)
		{
			return lines.FindIndex(l => string.Equals(l.Trim(), "[" + Section + "]", StringComparison.OrdinalIgnoreCase));
		}

		private static int FindKey(List<string> lines, int sec, string Key)
		{
			// A missing section (sec of -1) ends the loop at once, so the result is -1.
			for (int k = sec + 1; sec >= 0 && k < lines.Count && !lines[k].Trim().StartsWith("["); k++)
			{
				int eq = lines[k].IndexOf('=');
				if (eq > 0 && string.Equals(lines[k].Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
					return k;
			}
			return -1;
		}
	}
}
