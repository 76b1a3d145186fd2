/*
 * Appends one line per call to a per-day log file ("ReportLog_" plus the eight-digit
 * year-month-day, ".log") inside a per-year folder that is created on demand. Each line starts
 * with a timestamp and the name of the last open form, then every non-empty field in its own
 * brackets. WriteLog also reads the public static fields type, state and message, which callers
 * set beforehand. The warning and exception variants insert a fixed tag instead of reading those
 * fields. All three reset the fields after writing, so staged values last for exactly one log
 * call.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf;
using System.IO;
using System.Windows.Forms;

namespace Galvetix.ActiveReports
{
    /// <summary>
    ///  帳票プログラムの動作調査用ログ情報を作成・出力を行うクラス
    /// </summary>
    public static class ActiveReportsLog
    {
        // ログサンプル準備と出力用
        /// <summary>
        /// 呼出し元のメソッド名を取得し、ログに出力する
        /// </summary>
        /// <param name="value01">表示したいログ項目</param>
        /// <param name="value02">表示したいログ項目</param>
        /// <param name="value03">表示したいログ項目</param>
        public static void WriteLog(string value01 = "",string value02 = "",string value03 = "")
        {
            string strLogValue = "";
            DateTime logDate = DateTime.Now;
            // The log file name is built from the same timestamp as the header, so a line is never
            // filed under a different day than the one it shows.
            string tetcFullName = Path.Combine(GetLogDirectory(logDate), "ReportLog_" + logDate.ToString("yyyyMMdd") + ".log");

            strLogValue = GetLogHeader(logDate);

            // Empty or null fields are skipped, so no empty brackets appear. For example, type
            // "レポート出力", state at its default, empty message and value01 "A" give header +
            // [レポート出力][正常][A].
            if (type != "" && type != null) { strLogValue += "[" + type + "]"; }
            if (state != "" && state != null) { strLogValue += "[" + state + "]"; }
            if (message != "" && message != null) { strLogValue += "[" + message + "]"; }
            if (value01 != "" && value01 != null) { strLogValue += "[" + value01 + "]"; }
            if (value02 != "" && value02 != null) { strLogValue += "[" + value02 + "]"; }
            if (value03 != "" && value03 != null) { strLogValue += "[" + value03 + "]"; }

            // Append mode keeps earlier lines, and the file is created if it does not exist. The
            // writer is closed after every line, so the file is not held open between calls.
            StreamWriter aFileWrite = new StreamWriter(tetcFullName, true);
            aFileWrite.WriteLine(strLogValue);
            aFileWrite.Flush();
            aFileWrite.Close();

            //メンバ変数を初期化
            type = "";
            // State resets to STATE_PROPERLY rather than to empty, so every later WriteLog line
            // carries [正常] unless a caller changes state first.
            state = STATE_PROPERLY;
            message = "";
        }

        /// <summary>
        /// 呼出し元のメソッド名を取得し、ログに出力する
        /// </summary>
        /// <param name="logType">ログタイプ文字列（"処理名前"、処理名後"、"処理名中"等）</param>
        /// <param name="logMessage">備考Message</param>
        /// <param name="value01">表示したいログ項目</param>
        /// <param name="value02">表示したいログ項目</param>
        /// <param name="value03">表示したいログ項目</param>
        public static void WriteWarningLog(string logType, string logMessage, string value01 = "", string value02 = "", string value03 = "")
        {
            string strLogValue = "";
            DateTime logDate = DateTime.Now;
            string tetcFullName = Path.Combine(GetLogDirectory(logDate), "ReportLog_" + logDate.ToString("yyyyMMdd") + ".log");

            strLogValue = GetLogHeader(logDate);

            if (logType != "" && logType != null) { strLogValue += "[" + logType + "]"; }
            // The tag is written even when logType is empty, so a warning line is always marked.
            strLogValue += "[警告]";
            if (logMessage != "" && logMessage != null) { strLogValue += "[" + logMessage + "]"; }
            if (value01 != "" && value01 != null) { strLogValue += "[" + value01 + "]"; }
            if (value02 != "" && value02 != null) { strLogValue += "[" + value02 + "]"; }
            if (value03 != "" && value03 != null) { strLogValue += "[" + value03 + "]"; }

            StreamWriter aFileWrite = new StreamWriter(tetcFullName, true);
            aFileWrite.WriteLine(strLogValue);
            aFileWrite.Flush();
            aFileWrite.Close();

            //メンバ変数を初期化
            type = "";
            // The shared fields are reset here even though this method never reads them, which
            // discards any values staged for a later WriteLog.
            state = STATE_PROPERLY;
            message = "";
        }

        /// <summary>
        /// 呼出し元のメソッド名を取得し、ログに出力する
        /// </summary>
        /// <param name="logType">ログタイプ文字列（"処理名前"、処理名後"、"処理名中"等）</param>
        /// <param name="logMessage">備考Message</param>
        /// <param name="value01">表示したいログ項目</param>
        /// <param name="value02">表示したいログ項目</param>
        /// <param name="value03">表示したいログ項目</param>
        public static void WriteExceptionLog(string logType, string logMessage, string value01 = "", string value02 = "", string value03 = "")
        {
            string strLogValue = "";
            DateTime logDate = DateTime.Now;
            string tetcFullName = Path.Combine(GetLogDirectory(logDate), "ReportLog_" + logDate.ToString("yyyyMMdd") + ".log");

            strLogValue = GetLogHeader(logDate);

            if (logType != "" && logType != null) { strLogValue += "[" + logType + "]"; }
            // Same layout as the warning line, with the 異常 tag marking an exception entry.
            strLogValue += "[異常]";
            if (logMessage != "" && logMessage != null) { strLogValue += "[" + logMessage + "]"; }
            if (value01 != "" && value01 != null) { strLogValue += "[" + value01 + "]"; }
            if (value02 != "" && value02 != null) { strLogValue += "[" + value02 + "]"; }
            if (value03 != "" && value03 != null) { strLogValue += "[" + value03 + "]"; }

            StreamWriter aFileWrite = new StreamWriter(tetcFullName, true);
            aFileWrite.WriteLine(strLogValue);
            aFileWrite.Flush();
            aFileWrite.Close();

            //メンバ変数を初期化
            type = "";
            state = STATE_PROPERLY;
            message = "";
        }

        /// <summary>
        /// ログ出力先となるフォルダを作成・取得し、ストリングに格納する
        /// </summary>
        /// <param name="accessDt">アクセス日</param>
        /// <returns></returns>
        public static string GetLogDirectory(DateTime accessDt)
        {
            //const前提は変える事も可能
            // constLogPath is a Windows path; elsewhere (Mono) the same folder is kept under the local application data.
            string returnString = Path.DirectorySeparatorChar == '\\' ? constLogPath : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "work", "次世代ログ");

            // Each year gets its own subfolder under the base path, and the daily files go inside
            // it.
            returnString = Path.Combine(returnString, accessDt.ToString("yyyy"));

            //フォルダが存在しない場合は作る
            if (!Directory.Exists(returnString))
            {
                // CreateDirectory also creates missing parent folders, so the base path itself
                // need not exist beforehand.
                Directory.CreateDirectory(returnString);
            }

            return returnString;
        }

        /// <summary>
        /// ログメッセージのヘッダー部を文字列で返すメソッド
        /// </summary>
        /// <returns></returns>
        public static string GetLogHeader(DateTime logDate)
        {
            string returnString = "";

            returnString += "[" + logDate.ToString("yyyy-MM-dd HH:mm:ss") + "]";

            // Count - 1 >= 0 means at least one form is open, and the last entry in the collection
            // is the one named. With no open forms, the header holds only the timestamp.
            if (Application.OpenForms.Count - 1 >= 0 && Application.OpenForms[Application.OpenForms.Count - 1] != null)
            {
                // This uses the form's Name property, not its window caption.
                returnString += "[" + Application.OpenForms[Application.OpenForms.Count - 1].Name + "]";
            }

            return returnString;
        }

        // パブリック定数宣言
        public const string RPT_EXPORT = "レポート出力";
        public const string RPT_PRINT = "レポート印刷";
        public const string RPT_PREVIEW = "プレビュー画面";
        public const string RPT_POSITION = "レポート印字位置調整画面";
        public const string RPT_DESIGNER = "デザイナー画面";
        public const string RPT_EDIT = "レポートの値を変更";
        public const string STATE_EXCEPTION = "異常";
        public const string STATE_WORNING = "警告";
        public const string STATE_PROPERLY = "正常";
        /// <summary>
        /// Used only when the directory separator is a backslash; otherwise GetLogDirectory builds
        /// the base path under local application data.
        /// </summary>
        public const string constLogPath = @"C:\work\次世代ログ";

        // パブリック変数宣言
        public static string type = "";
        /// <summary>
        /// The starting value equals STATE_PROPERLY, the same value the writers reset it to.
        /// </summary>
        public static string state = "正常";
        public static string message = "";
    }

}
