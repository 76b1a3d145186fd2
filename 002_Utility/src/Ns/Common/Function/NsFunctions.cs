/*
 * Gathers machine and file helpers: MAC address listing, a search of three folders for a settings
 * file, an RDP session check, and ConfigProvider. ConfigProvider loads a JSON array of named
 * settings from the file that the search finds and keeps one entry as Current. Initialize must be
 * called before Current is read, since Current starts as null. Switch and Add then change only the
 * in-memory list and never write back to the file.
 */
using System.Net.NetworkInformation;

namespace Ns.Common.Function
{
    /// <summary>端末・ファイルまわりの共通処理</summary>
    public static class NsFunctions
    {
        /// <summary>
        /// 稼働中のネットワークアダプタ（ループバック・トンネルを除く）の MAC アドレスを
        /// "00-11-22-33-44-55" 形式で返す。アダプタの列挙順のまま。
        /// </summary>
        public static List<string> GetMacAddressList()
        {
            var list = new List<string>();
            foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback || nic.NetworkInterfaceType == NetworkInterfaceType.Tunnel) continue;
                if (nic.OperationalStatus != OperationalStatus.Up) continue;
                byte[] bytes = nic.GetPhysicalAddress().GetAddressBytes();
                // Adapters without a hardware address, or with an all-zero one, are skipped.
                if (bytes.Length == 0 || bytes.All(b => b == 0)) continue;
                // Each byte becomes two uppercase hex digits, joined by '-'.
                string mac = string.Join("-", bytes.Select(b => b.ToString("X2")));
                // An address reported by more than one adapter is listed once.
                if (!list.Contains(mac)) list.Add(mac);
            }
            return list;
        }

        /// <summary>
        /// 設定ファイルを優先順に探し、最初に見つかったパスを返す（無ければ ""）。
        /// 順序：作業フォルダ → 実行ファイルのフォルダ → %LOCALAPPDATA%\Rennolia
        /// </summary>
        public static string FindPrioritizedExistingFile(string fileName)
        {
            var folders = new[]
            {
                Environment.CurrentDirectory,
                AppDomain.CurrentDomain.BaseDirectory,
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Rennolia"),
            };
            foreach (var folder in folders)
            {
                string path = Path.Combine(folder, fileName);
                // The first hit is returned. An empty string, not null, means nothing was found,
                // which ConfigProvider checks through Length.
                if (File.Exists(path)) return path;
            }
            return "";
        }
    }

    /// <summary>実行環境の情報</summary>
    public static class NsSystem
    {
        /// <summary>リモートデスクトップ接続中ならそのユーザー名、そうでなければ null</summary>
        public static string? GetRdpUserName()
        {
            string session = Environment.GetEnvironmentVariable("SESSIONNAME") ?? "";
            // Only the SESSIONNAME prefix is checked, ignoring case. A console session or an unset
            // variable gives null.
            return session.StartsWith("RDP-", StringComparison.OrdinalIgnoreCase) ? Environment.UserName : null;
        }
    }

    /// <summary>名前で切り替えられる設定の一件</summary>
    public interface IConfigInfo
    {
        string Name { get; set; }
    }

    /// <summary>
    /// 名前付き設定の一覧。設定ファイル（JSON 配列、FindPrioritizedExistingFile で探す）の内容を読み、
    /// Initialize の既定設定と同じ名前のものを現在の設定にする（ファイルに無ければ既定設定を使う）。
    /// </summary>
    public class ConfigProvider<T> where T : class, IConfigInfo
    {
        private readonly string _fileName;
        /// <summary>
        /// Names are compared with ==, so matching is case-sensitive.
        /// </summary>
        private readonly List<T> _items = new();

        public ConfigProvider(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>現在の設定</summary>
        public T Current { get; private set; } = null!;

        public void Initialize(T defaultConfig)
        {
            // Clearing first lets a repeated Initialize reload the file from scratch.
            _items.Clear();
            string path = NsFunctions.FindPrioritizedExistingFile(_fileName);
            if (path.Length > 0)
            {
                try
                {
                    var loaded = Newtonsoft.Json.JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
                    // Null array elements are dropped so later Name lookups never meet a null
                    // entry.
                    if (loaded != null) _items.AddRange(loaded.Where(i => i != null));
                }
                catch (Exception ex)
                {
                    // A read or JSON error is logged and otherwise ignored, which leaves only the
                    // default in the list.
                    NsLog.NsLogger.Warn(ex, $"設定ファイルを読めません: {path}");
                }
            }
            // Example: the file has "local" and "prod" and the default is "local". The default is
            // not added, and the file's "local" becomes Current.
            if (!_items.Any(i => i.Name == defaultConfig.Name)) _items.Add(defaultConfig);
            Switch(defaultConfig.Name);
        }

        /// <summary>同じ名前の設定は置き換える</summary>
        public void Add(T config)
        {
            // Removes every entry with that name, so duplicates collapse into the new one. Current
            // is not updated; replacing the current entry leaves Current on the old object until
            // Switch is called.
            _items.RemoveAll(i => i.Name == config.Name);
            _items.Add(config);
        }

        /// <summary>名前の設定を現在の設定にする。無い名前なら変えない</summary>
        public void Switch(string name)
        {
            // With duplicate names, the first one in the list wins.
            var found = _items.FirstOrDefault(i => i.Name == name);
            if (found != null) Current = found;
        }
    }
}
