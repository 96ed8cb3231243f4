using System;
using System.Collections.Generic;
using System.IO;

namespace OSIsoft.I18N
{
    /// <summary>
    /// Reads and writes "key=value" lines under "[section]" headers of an ini file, such as
    /// pilst.ini. File errors surface as IOException.
    /// </summary>
    public class IniFile
    {
        string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Replaces the key's value inside its section, or adds the key at the end of the section,
        /// or adds the section with the key at the end of the file. All other lines stay.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = new List<string>(File.ReadAllLines(path));
            int sectionEnd;
            int index = FindKey(lines, Section, Key, out sectionEnd);
            string line = Key + "=" + Value;

            if (index >= 0)
            {
                lines[index] = line;
            }
            else if (sectionEnd >= 0)
            {
                lines.Insert(sectionEnd, line);
            }
            else
            {
                lines.Add("[" + Section + "]");
                lines.Add(line);
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        /// <summary>
        /// Returns the key's value, or "" when the section or the key is missing.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            List<string> lines = new List<string>(File.ReadAllLines(path));
            int sectionEnd;
            int index = FindKey(lines, Section, Key, out sectionEnd);

            if (index < 0)
            {
                return "";
            }
            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Returns the index of the key's line inside the section, or -1. sectionEnd is the index
        /// after the section's last line, or -1 when the section is missing. Names are compared
        /// without regard to case.
        /// </summary>
        static int FindKey(List<string> lines, string Section, string Key, out int sectionEnd)
        {
            sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (sectionEnd >= 0)
                    {
                        break;
                    }
                    if (String.Compare(line.Substring(1, line.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        sectionEnd = i + 1;
                    }
                }
                else if (sectionEnd >= 0)
                {
                    sectionEnd = i + 1;
                    int equals = line.IndexOf('=');
                    if (equals > 0 && String.Compare(line.Substring(0, equals).Trim(), Key, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
    }
}
