// Stand-in for the author's own Valvotia.File library, which is not to be had: an INI text file
// of [section] lines and key=value lines, with only the members shirocs calls.
using System.Collections.Generic;

namespace Valvotia.File
{
	public class IniFile
	{
		private string m_path;

		public IniFile(string path)
		{
			m_path = path;
		}

		/// <summary>
		/// 値を読む。ファイル、セクション、キーが無いか数値でなければ defaultValue
		/// </summary>
		public int Read(string section, string key, int defaultValue)
		{
			List<string> lines = ReadLines();
			int insertAt;
			int index = Find(lines, section, key, out insertAt);
			int value;
			if (index < 0 || !int.TryParse(lines[index].Substring(lines[index].IndexOf('=') + 1).Trim(), out value))
			{
				return defaultValue;
			}
			return value;
		}

		/// <summary>
		/// 値を書く。他のセクションとキーはそのまま残す
		/// </summary>
		public void Write(string section, string key, int value)
		{
			List<string> lines = ReadLines();
			int insertAt;
			int index = Find(lines, section, key, out insertAt);
			string line = key + "=" + value;
			if (index >= 0)
			{
				lines[index] = line;
			}
			else if (insertAt >= 0)
			{
				lines.Insert(insertAt, line);
			}
			else
			{
				lines.Add("[" + section + "]");
				lines.Add(line);
			}
			System.IO.File.WriteAllLines(m_path, lines.ToArray());
		}

		private List<string> ReadLines()
		{
			if (!System.IO.File.Exists(m_path))
			{
				return new List<string>();
			}
			return new List<string>(System.IO.File.ReadAllLines(m_path));
		}

		/// <summary>
		/// キーの行を返す。無ければ -1 で、insertAt にはセクションの最後の行の次(セクションが無ければ -1)
		/// </summary>
		private static int Find(List<string> lines, string section, string key, out int insertAt)
		{
			insertAt = -1;
			bool inSection = false;
			for (int i = 0; i < lines.Count; i++)
			{
				string line = lines[i].Trim();
				if (line.StartsWith("["))
				{
					inSection = line == "[" + section + "]";
					if (inSection)
					{
						insertAt = i + 1;
					}
					continue;
				}
				if (!inSection || line.Length == 0)
				{
					continue;
				}
				insertAt = i + 1;
				int eq = line.IndexOf('=');
				if (eq > 0 && line.Substring(0, eq).Trim() == key)
				{
					return i;
				}
			}
			return -1;
		}
	}
}
