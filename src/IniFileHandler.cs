/*
 * Stores settings as key=value lines grouped under [section] headers in a UTF-8 text file. Both
 * methods scan line by line, track the section named by the latest header, and match a key on the
 * trimmed text before its first '='. GetKeyString only reads, while SetKeyString rewrites the
 * whole file on each call.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace drabedor
{
    /// <summary>
    /// Reads and writes "key=value" lines under "[section]" headers in a UTF-8 text file.
    /// </summary>
    static class IniFileHandler
    {
        /// <summary>
        /// Returns the value, or "" where the file, the section or the key is missing.
        /// </summary>
        public static string GetKeyString(string filePath, string section, string key)
        {
            if (File.Exists(filePath) == false)
            {
                return "";
            }
            // Lines before the first header count as section "". A repeated header resumes the
            // section, and the first match in file order wins.
            string nowSection = "";
            foreach (string line in File.ReadAllLines(filePath, Encoding.UTF8))
            {
                string text = line.Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    nowSection = text.Substring(1, text.Length - 2);
                }
                else if (nowSection == section && text.IndexOf('=') > 0 && text.Substring(0, text.IndexOf('=')).Trim() == key)
                {
                    // Only the first '=' splits the line, so a value may contain '='. A line
                    // starting with '=' fails the check above.
                    return text.Substring(text.IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// Creates the file, the section and the key as needed, and replaces a value already set.
        /// </summary>
        public static void SetKeyString(string filePath, string section, string key, string value)
        {
            List<string> lines = new List<string>();
            if (File.Exists(filePath))
            {
                lines.AddRange(File.ReadAllLines(filePath, Encoding.UTF8));
            }
            string nowSection = "";
            int insertIndex = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    nowSection = text.Substring(1, text.Length - 2);
                }
                else if (nowSection == section && text.IndexOf('=') > 0 && text.Substring(0, text.IndexOf('=')).Trim() == key)
                {
                    // The line is rebuilt, so its old indentation and spacing around '=' are lost.
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(filePath, lines.ToArray(), Encoding.UTF8);
                    return;
                }
                // The header counts as non-empty, so a new key goes after the section's last
                // non-blank line, before trailing blanks. With a repeated section, the last
                // occurrence wins.
                if (nowSection == section && text != "")
                {
                    insertIndex = i + 1;
                }
            }
            if (insertIndex == -1)
            {
                lines.Add("[" + section + "]");
                insertIndex = lines.Count;
            }
            lines.Insert(insertIndex, key + "=" + value);
            File.WriteAllLines(filePath, lines.ToArray(), Encoding.UTF8);
        }
    }
}
