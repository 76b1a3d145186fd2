/*
 * Finds versions newer than the current one, places their downloaded files into the program folder
 * and reports the outcome in a dialog. Each file is placed only when both its download and its
 * hash check succeed.
 */
using ValbeTo.Util;

namespace ValbeTo
{
    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var baseDir = AppDomain.CurrentDomain.BaseDirectory;

            // 更新元は設定ファイル（1行：フォルダまたは http(s) のURL）で選ぶ
            var setting = File.ReadAllText(Path.Combine(baseDir, "UpdateSource.txt")).Trim();
            IUpdateSource source = setting.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
                                   setting.StartsWith("https://", StringComparison.OrdinalIgnoreCase)
                ? new HttpUpdateSource(setting.TrimEnd('/'))
                : new LocalUpdateSource(Path.Combine(baseDir, setting));

            // 現在のバージョンは引数で受け取る（省略時は自身のバージョン）
            var currentVersion = args.Length > 0 ? args[0] : typeof(Program).Assembly.GetName().Version.ToString();

            // Main blocks here until every file has been handled, so the dialog opens only
            // afterwards.
            var (message, icon) = Task.Run(() => UpdateAsync(source, currentVersion, baseDir)).GetAwaiter().GetResult();

            Application.EnableVisualStyles();
            Application.Run(new AutoCloseDialog(message, "ValbeTo", icon, 10000));
        }

        // 新しいバージョンの更新を古い順にダウンロード・検証し、検証済みのファイルだけを配置する
        internal static async Task<(string Message, MessageBoxIcon Icon)> UpdateAsync(IUpdateSource source, string currentVersion, string installDir)
        {
            var records = await source.GetUpdateRecordsAsync(currentVersion);
            if (records == null)
                return ("更新はありません。", MessageBoxIcon.Information);

            var placed = 0;
            var failed = new List<string>();
            // Files are handled in record order, so a path listed twice ends with the last copy
            // that verifies.
            foreach (var file in records.SelectMany(r => r.Files))
            {
                // Each file has its own temp file, deleted after the pass, so a failed file never
                // reaches the install folder.
                var tmp = Path.GetTempFileName();
                if (await source.DownloadFileAsync(file.Url, tmp) && await FileHelper.VerifyDownloadedFile(tmp, file.Hash))
                {
                    var dest = Path.Combine(installDir, file.Path);
                    // Subfolders in file.Path are created first, and an existing file is
                    // overwritten.
                    Directory.CreateDirectory(Path.GetDirectoryName(dest)!);
                    File.Copy(tmp, dest, true);
                    placed++;
                }
                else
                {
                    failed.Add(file.Path);
                }
                File.Delete(tmp);
            }

            // 1行は AutoCloseDialog の本文幅（360）に収まる長さにする
            var message = $"バージョン {records.Last().Version} {(failed.Count == 0 ? "に更新しました。" : "の更新で失敗がありました。")}\n配置したファイル：{placed} 個";
            // Any failure turns the result into a warning that lists the skipped paths, one per
            // line.
            return failed.Count == 0
                ? (message, MessageBoxIcon.Information)
                : ($"{message}\n取得または検証に失敗し、配置しなかったファイル：\n{string.Join("\n", failed)}", MessageBoxIcon.Warning);
        }
    }
}
