/*
 * Provides one shared NLog logger and a helper that formats screen exceptions with context. The
 * static constructor runs before the first use of NsLogger and installs a default file setup only
 * when no NLog configuration exists.
 */
using NLog;
using NLog.Config;
using NLog.Targets;

namespace Ns.Common
{
    /// <summary>
    /// アプリ共通のログ。NsLog.NsLogger は NLog の Logger（Info/Warn/Error）で、
    /// `using static Ns.Common.NsLog;` のファイルでは NsLogger だけで呼べる。
    /// NLog の設定（NLog.config）が無いときは、実行フォルダの logs/yyyy-MM-dd.log に書く。
    /// </summary>
    public static class NsLog
    {
        public static Logger NsLogger { get; }

        static NsLog()
        {
            if (LogManager.Configuration == null)
            {
                var config = new LoggingConfiguration();
                var file = new FileTarget("file")
                {
                    FileName = "${basedir}/logs/${shortdate}.log",
                    Layout = "${longdate} ${level:uppercase=true} ${message}${onexception:${newline}${exception:format=tostring}}",
                    Encoding = System.Text.Encoding.UTF8,
                };
                // Info through Fatal are written, so Debug and Trace messages are dropped under
                // this default.
                config.AddRule(LogLevel.Info, LogLevel.Fatal, file);
                LogManager.Configuration = config;
            }
            NsLogger = LogManager.GetLogger("Ns");
        }

        /// <summary>
        /// 画面などで起きた例外を、発生場所（Class：プログラムID_画面名）・利用者・ユーザー・事業所と
        /// 呼び出し側のキー値（空は省く）を添えて Error で書く。
        /// </summary>
        public static void ErrorLog(Exception Exception, string Class, string CustomerCode, string UsrCode, object? Jgyocd = null, params object?[] Keys)
        {
            // Keys that are null, DBNull or empty strings are dropped, so keys (12, null, "") log
            // as Keys=12.
            var keys = Keys.Select(NsConvert.toString).Where(k => k.Length > 0).ToArray();
            string message = $"[{Class}] CustomerId={CustomerCode} UserId={UsrCode} 事業所={NsConvert.toString(Jgyocd)}"
                + (keys.Length > 0 ? " Keys=" + string.Join(",", keys) : "");
            NsLogger.Error(Exception, message);
        }
    }
}
