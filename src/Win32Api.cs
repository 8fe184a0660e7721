using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace garretor
{
    /// <summary>
    /// Managed versions of kernel32's two ini functions, which Mono does not have: the same
    /// signatures and meaning, section and key names compared without regard to case.
    /// </summary>
    public class Win32Api
    {
        /// <summary>
        /// Copies the value of key in section, or def when either is missing, into retVal, cut to
        /// size - 1 characters, and returns the number of characters copied.
        /// </summary>
        public static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
        {
            string value = def ?? "";
            List<string> lines = ReadLines(filePath);
            int at = FindSection(lines, section);
            if (at >= 0)
            {
                int line = FindKey(lines, at, key);
                if (line >= 0)
                {
                    string text = lines[line];
                    value = text.Substring(text.IndexOf('=') + 1).Trim();
                }
            }
            if (value.Length > size - 1)
            {
                value = value.Substring(0, Math.Max(size - 1, 0));
            }
            retVal.Length = 0;
            retVal.Append(value);
            return value.Length;
        }

        /// <summary>
        /// Sets key in section to val, replacing the key where it stands, adding it at the end of
        /// the section, or adding the section at the end of the file.
        /// </summary>
        public static bool WritePrivateProfileString(string section, string key, string val, string filePath)
        {
            List<string> lines = ReadLines(filePath);
            int at = FindSection(lines, section);
            if (at < 0)
            {
                lines.Add("[" + section + "]");
                at = lines.Count - 1;
            }
            int line = FindKey(lines, at, key);
            if (line >= 0)
            {
                lines[line] = key + "=" + val;
            }
            else
            {
                int end = at + 1;
                while (end < lines.Count && !lines[end].Trim().StartsWith("["))
                {
                    end++;
                }
                lines.Insert(end, key + "=" + val);
            }
            File.WriteAllLines(filePath, lines.ToArray());
            return true;
        }

        private static List<string> ReadLines(string filePath)
        {
            return File.Exists(filePath) ? new List<string>(File.ReadAllLines(filePath)) : new List<string>();
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (string.Equals(lines[i].Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static int FindKey(List<string> lines, int section, string key)
        {
            for (int i = section + 1; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
            {
                int equals = lines[i].IndexOf('=');
                if (equals > 0 && string.Equals(lines[i].Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
