/*
 * Reads and writes key=value entries in [section] blocks of an INI file, reading and rewriting the
 * whole file in the Ansi encoding on each call. The indexer getter and both GetValue overloads
 * fill a 256-character buffer through GetPrivateProfileString, and the indexer setter goes through
 * WritePrivateProfileString. Nothing is cached, so each read sees the file as it is at that
 * moment.
 */
using System.IO;
using System.Text;

using Ns.Common;

namespace Galvetix.TransCommon
{
    /// <summary>
    /// Iniファイルの読み書きを行う
    /// </summary>
    public class IniFile
    {
        // kernel32's profile functions are not there under Mono: the same two, on the file in the ANSI code page (Shift-JIS).
        private static readonly Encoding Ansi = Encoding.GetEncoding(932);

        /// <summary>
        /// Scans trimmed lines while tracking the current section. The first matching key in the
        /// named section wins, names compare ignoring case, and the default is returned when the
        /// file or key is missing. A value is cut to nSize - 1 characters, e.g. 255 with a 256
        /// buffer.
        /// </summary>
        private static int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedstring, int nSize, string lpFileName)
        {
            string value = lpDefault ?? "";
            string section = null;
            foreach (string raw in File.Exists(lpFileName) ? File.ReadAllLines(lpFileName, Ansi) : new string[0])
            {
                string line = raw.Trim();
                int p = line.IndexOf('=');
                // Header detection comes first, so a line like [a=b] starts a section; lines
                // before any header belong to no section.
                if (line.StartsWith("[") && line.EndsWith("]")) section = line.Substring(1, line.Length - 2).Trim();
                else if (p > 0 && string.Equals(section, lpApplicationName, StringComparison.OrdinalIgnoreCase) && string.Equals(line.Substring(0, p).Trim(), lpKeyName, StringComparison.OrdinalIgnoreCase))
                {
                    value = line.Substring(p + 1).Trim();
                    break;
                }
            }
            lpReturnedstring.Clear().Append(value.Length < nSize ? value : value.Substring(0, nSize - 1));
            return lpReturnedstring.Length;
        }

        private static int WritePrivateProfileString(string lpApplicationName, string lpKeyName, string lpstring, string lpFileName)
        {
            List<string> lines = File.Exists(lpFileName) ? File.ReadAllLines(lpFileName, Ansi).ToList() : new List<string>();
            // A missing section is appended with the key at the end of the file. Otherwise the
            // section ends at the next line starting with '[', and the key is replaced in place or
            // inserted just before that line.
            int start = lines.FindIndex(l => l.Trim().Equals("[" + lpApplicationName + "]", StringComparison.OrdinalIgnoreCase));
            if (start < 0)
            {
                lines.Add("[" + lpApplicationName + "]");
                lines.Add(lpKeyName + "=" + lpstring);
            }
            else
            {
                int end = lines.FindIndex(start + 1, l => l.TrimStart().StartsWith("["));
                if (end < 0) end = lines.Count;
                int at = lines.FindIndex(start + 1, end - start - 1, l => l.IndexOf('=') > 0 && l.Substring(0, l.IndexOf('=')).Trim().Equals(lpKeyName, StringComparison.OrdinalIgnoreCase));
                if (at >= 0) lines[at] = lpKeyName + "=" + lpstring; else lines.Insert(end, lpKeyName + "=" + lpstring);
            }
            // The whole file is rewritten on each call, and the method always returns 1.
            File.WriteAllLines(lpFileName, lines, Ansi);
            return 1;
        }

        public string this[string section, string key]
        {
            get
            {
                StringBuilder sb = new StringBuilder(256);
                GetPrivateProfileString(section, key, string.Empty, sb, sb.Capacity, this.filePath);
                return sb.ToString();
            }
            set
            {
                WritePrivateProfileString(section, key, value, this.filePath);
            }
        }
        public string GetValue(string section, string key, string defaultvalue)
        {
            StringBuilder sb = new StringBuilder(256);
            GetPrivateProfileString(section, key, defaultvalue, sb, sb.Capacity, this.filePath);
            return sb.ToString();
        }
        public int GetValue(string section, string key, int defaultvalue)
        {
            StringBuilder sb = new StringBuilder(256);
            GetPrivateProfileString(section, key, defaultvalue.ToString(), sb, sb.Capacity, this.filePath);
            int result;
            // A missing key returns the default as text, which parses back to it; a non-numeric
            // value also yields the default.
            return int.TryParse(sb.ToString(), out result) ? result : defaultvalue;
        }

        private string filePath;

        public IniFile(string filePath)
        {
            this.filePath = filePath;
        }
    }
}
