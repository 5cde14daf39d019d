using System;
using System.Collections.Generic;
using System.IO;

namespace Ralsavel.DVRClient.EventConfigurator
{
	/// <summary>
	/// A plain INI reader: "[section]" lines open a section, "key=value" lines fill it, and keys
	/// keep their file order. Blank lines and lines starting with ';' or '#' are skipped; section
	/// and key names are matched ignoring case.
	/// </summary>
	class IniFile
	{
		readonly Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// When mustExist is true a missing file throws FileNotFoundException; otherwise it reads as
		/// an empty file.
		/// </summary>
		public IniFile(string path, bool mustExist)
		{
			if (!mustExist && !File.Exists(path))
				return;
			Dictionary<string, string> section = null;
			foreach (string rawLine in File.ReadAllLines(path))
			{
				string line = rawLine.Trim();
				if (line.Length == 0 || line[0] == ';' || line[0] == '#')
					continue;
				if (line[0] == '[' && line[line.Length - 1] == ']')
				{
					string name = line.Substring(1, line.Length - 2).Trim();
					if (!sections.TryGetValue(name, out section))
						sections.Add(name, section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase));
				}
				else if (section != null && line.IndexOf('=') > 0)
				{
					int i = line.IndexOf('=');
					section[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
				}
			}
		}

		public IEnumerable<string> GetSections()
		{
			return sections.Keys;
		}

		/// <summary>
		/// The key's value, or "" when the section or key is absent.
		/// </summary>
		public string GetString(string section, string key)
		{
			Dictionary<string, string> values;
			string value;
			return sections.TryGetValue(section, out values) && values.TryGetValue(key, out value) ? value : "";
		}

		/// <summary>
		/// A copy of the section's keys and values, which the caller may change.
		/// </summary>
		public Dictionary<string, string> GetKeysAndValues(string section)
		{
			return new Dictionary<string, string>(sections[section], StringComparer.OrdinalIgnoreCase);
		}
	}
}
