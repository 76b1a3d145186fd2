/*
 * Starts external executables, either without waiting or blocking until they exit. The
 * legacy-feature entry points combine ShalfSystemFolder with a program name. All paths share one
 * private Start, which adds a missing extension, checks that the file exists and logs the launch.
 */
using System.Diagnostics;

namespace Ns.Common.Function
{
    /// <summary>
    /// 外部プログラムの起動。旧システム（SH）の機能は ShalfSystemFolder の「プログラム名.exe」を引数つきで起動する。
    /// 拡張子の無いパスには .exe を付ける。ファイルが無ければ FileNotFoundException。
    /// </summary>
    public static class ExeLauncher
    {
        /// <summary>旧システムのプログラムのフォルダ</summary>
        public static string ShalfSystemFolder { get; set; } = @"C:\GalveTro\Apli\APLIV4\";

        /// <summary>旧システムの機能を起動する（終了は待たない）</summary>
        public static void LaunchShalfSystemFeature(string pgName, string args)
        {
            // The returned Process is disposed at once. The child keeps running; only this handle
            // to it is released.
            Start(Path.Combine(ShalfSystemFolder, pgName), args, false).Dispose();
        }

        /// <summary>旧システムの機能を起動し、終了まで待つ</summary>
        public static void LaunchShalfSystemFeatureWaitForExit(string pgName, string args)
        {
            LaunchWaitForExit(Path.Combine(ShalfSystemFolder, pgName), false, args);
        }

        /// <summary>プログラムを起動し、終了まで待つ。hideWindow ならウィンドウを出さない</summary>
        public static void LaunchWaitForExit(string path, bool hideWindow, string args)
        {
            // ExitCode is read before the using scope disposes the process.
            using var process = Start(path, args, hideWindow);
            process.WaitForExit();
            NsLog.NsLogger.Info($"外部プログラム終了: {path} ExitCode={process.ExitCode}");
        }

        private static Process Start(string path, string args, bool hideWindow)
        {
            // Only a path without an extension gets .exe: "FOO" becomes "FOO.exe", while "a.b"
            // stays as it is.
            if (Path.GetExtension(path).Length == 0) path += ".exe";
            if (!File.Exists(path)) throw new FileNotFoundException("実行ファイルが存在しません。", path);
            NsLog.NsLogger.Info($"外部プログラム起動: {path} {args}");
            // UseShellExecute = false starts the file directly, which is the mode in which
            // CreateNoWindow applies. The working directory is the folder that holds the
            // executable.
            var info = new ProcessStartInfo(path, args ?? "")
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(path)),
                CreateNoWindow = hideWindow,
                WindowStyle = hideWindow ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal,
            };
            return Process.Start(info)!;
        }
    }
}
