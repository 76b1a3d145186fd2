// Stand-in for the settings store of the legacy COM servers SHSINFOV4 / SHSASP: the file ShInfo.ini beside
// the program, with a [SHINFO] and a [SHASP] section of "Name=value" lines (names as the COM properties).
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace SHSINFOV4
{
    internal static class SettingsFile
    {
        internal const string FileName = "ShInfo.ini";

        /// <summary>The section's values; without the file the COM object cannot be created, as when it is not installed.</summary>
        internal static Dictionary<string, string> Read(string section)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            if (!File.Exists(path))
            {
                throw new COMException($"{section} を作成できません: 設定ファイル {path} がありません。", unchecked((int)0x80040154));
            }
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string current = "";
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]")) current = line.Substring(1, line.Length - 2).Trim();
                else if (line.Contains("=") && !line.StartsWith(";") && string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    int p = line.IndexOf('=');
                    values[line.Substring(0, p).Trim()] = line.Substring(p + 1).Trim();
                }
            }
            return values;
        }

        internal static string Get(this Dictionary<string, string> values, string name) => values.TryGetValue(name, out string v) ? v : "";
    }
}
