using System.Runtime.InteropServices;
using System.Text;

using Ns.Common;

namespace Galvetix.TransCommon
{
    /// <summary>
    /// Iniファイルの読み書きを行う
    /// </summary>
    public class IniFile
    {
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedstring, int nSize, string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern int WritePrivateProfileString(string lpApplicationName, string lpKeyName, string lpstring, string lpFileName);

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
            return int.Parse(sb.ToString());
        }

        private string filePath;

        public IniFile(string filePath)
        {
            this.filePath = filePath;
        }
    }
}
