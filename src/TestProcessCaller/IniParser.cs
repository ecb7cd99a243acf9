using System;
using System.Collections.Generic;
using System.IO;

namespace GemistDownloader
{
    /// <summary>
    /// Reads and writes an ini file such as instellingen.ini: "[section]" headers, "key=value"
    /// lines and ";" comments. Writing keeps every other line as it stands.
    /// </summary>
    public class IniParser
    {
        private readonly string iniPath;
        private readonly List<string> lines;

        public IniParser(string iniPath)
        {
            this.iniPath = iniPath;
            lines = new List<string>(File.ReadAllLines(iniPath));
        }

        /// <summary>
        /// The value of key in section, or null when the file does not hold it.
        /// </summary>
        public string GetSetting(string section, string key)
        {
            int index = FindKey(section, key);
            if (index < 0)
            {
                return null;
            }
            string line = lines[index];
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Sets key in section, adding the key or the section when the file does not hold it.
        /// </summary>
        public void AddSetting(string section, string key, string value)
        {
            int index = FindKey(section, key);
            if (index >= 0)
            {
                lines[index] = key + "=" + value;
                return;
            }
            int sectionIndex = FindSection(section);
            if (sectionIndex < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
                return;
            }
            lines.Insert(sectionIndex + 1, key + "=" + value);
        }

        public void SaveSettings()
        {
            File.WriteAllText(iniPath, string.Join("\r\n", lines.ToArray()));
        }

        private int FindSection(string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]")
                    && string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private int FindKey(string section, string key)
        {
            int start = FindSection(section);
            if (start < 0)
            {
                return -1;
            }
            for (int i = start + 1; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    break;
                }
                int equals = line.IndexOf('=');
                if (!line.StartsWith(";") && equals > 0
                    && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
