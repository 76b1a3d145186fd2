/*
 * Migrates memos from INI files into the Memos table. GetIniFilePath finds *.ini files in a MEMO
 * folder beside the executable; ConvertMemoData parses each section with ReadIniFile, validates
 * Date, Frequency and RepeatRule, and inserts all valid memos in one transaction, returning error
 * lines for skipped sections. ShowLoadingDisplay runs such work under a modeless WaitForm and
 * reports any exception when that form closes. Enum values are matched by their
 * DescriptionAttribute text, not their names.
 */
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;
using NSCNV_MEMO.MemoConverter.Util;
using NSMENU.Forms.Main.Header.Memo;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;
using static Ns.Common.NsLog;

namespace NSCNV_MEMO.MemoConverter
{
    /// <summary>
    /// クラスの説明：社労法務システム（旧システム）のメモ（INIファイル）を新システムのメモ（Memos）へ移行する
    /// INIファイルはプログラムのフォルダの MEMO フォルダにある *.ini（Shift_JIS）。1セクションが1件のメモで、
    /// Date（yyyy/MM/dd）、Frequency（MemoFrequencyType の Description）、RepeatRule（MemoRepeatRuleOptionType の Description）、
    /// Text（メモの内容）を持つ。
    /// </summary>
    public static class clsMemoConverter
    {
        /// <summary>旧システムのメモのフォルダ（プログラムのフォルダからの相対）</summary>
        private const string MemoFolderName = "MEMO";

        /// <summary>
        /// 読込中の表示をしながら処理を実行する（処理の例外はログに残してエラーを表示する）。
        /// 表示はモードレスなので、処理の中で表示元の画面を閉じられる。
        /// </summary>
        /// <param name="process">実行する処理</param>
        /// <param name="owner">表示元の画面</param>
        public static void ShowLoadingDisplay(Func<Task> process, Form owner)
        {
            // The WaitForm runs process itself; its exception is only inspected once the form
            // closes.
            var waitForm = new WaitForm { MessageText = "読込中...", AsyncOperation = process };
            waitForm.FormClosed += (s, e) =>
            {
                if (waitForm.OperationException is Exception ex)
                {
                    ErrorLog(ex, "NSCNV：MEMO_clsMemoConverter", UserInfo.CustomerId, UserInfo.UserId);
                    NsMessageBox.Error(owner, "読込処理でエラーが発生しました。", "メモデータ移行", ex.Message);
                }
            };
            // Show rather than ShowDialog, so this returns at once and errors surface in the
            // FormClosed handler.
            waitForm.Show(owner);
        }

        /// <summary>
        /// 旧システムのメモのINIファイルを探す
        /// </summary>
        /// <param name="errorMessage">フォルダが無いときのメッセージ</param>
        /// <param name="listIniFile">INIファイルのパス（名前順）</param>
        /// <returns>フォルダが見つかれば true</returns>
        public static bool GetIniFilePath(out string errorMessage, out List<string> listIniFile)
        {
            errorMessage = "";
            listIniFile = new List<string>();

            // Resolved against the application's base directory, not the current working
            // directory.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MemoFolderName);
            if (!Directory.Exists(folder))
            {
                errorMessage = "社労法務システムのメモフォルダが見つかりません。（" + folder + "）";
                return false;
            }

            // Sorted case-insensitively, so memos are inserted, and numbered, in file-name order.
            listIniFile = Directory.GetFiles(folder, "*.ini").OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToList();
            return true;
        }

        /// <summary>
        /// INIファイルのメモを1トランザクションで登録する
        /// </summary>
        /// <param name="listIniFile">INIファイルのパス</param>
        /// <returns>登録できなかったメモの一覧（1行1件、全件登録できれば空文字）</returns>
        public static async Task<string> ConvertMemoData(List<string> listIniFile)
        {
            var errors = new List<string>();
            var memos = new List<(DateTime Date, MemoFrequencyType Frequency, MemoRepeatRuleOptionType RepeatRule, string Text)>();

            // All files are parsed before the database is opened; a bad section is recorded and
            // parsing continues.
            foreach (string iniFile in listIniFile)
            {
                foreach (var (section, values) in ReadIniFile(iniFile))
                {
                    // Prefix for error lines, such as "a.ini [3] ".
                    string place = Path.GetFileName(iniFile) + " [" + section + "] ";
                    string date = GetValue(values, "Date");
                    string frequency = GetValue(values, "Frequency");
                    string repeatRule = GetValue(values, "RepeatRule");

                    // Only the first failing field of a section is reported; a date with a
                    // one-digit month or day fails the exact format.
                    if (!DateTime.TryParseExact(date, "yyyy/MM/dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime memoDate))
                        errors.Add(place + "日付が正しくありません。（Date=" + date + "）");
                    else if (!TryParseDescription(frequency, out MemoFrequencyType frequencyType))
                        errors.Add(place + "頻度が正しくありません。（Frequency=" + frequency + "）");
                    else if (!TryParseDescription(repeatRule, out MemoRepeatRuleOptionType repeatRuleType))
                        errors.Add(place + "繰り返しルールが正しくありません。（RepeatRule=" + repeatRule + "）");
                    else
                        memos.Add((memoDate, frequencyType, repeatRuleType, GetValue(values, "Text")));
                }
            }

            // Parameterized insert; CreatedAt comes from the server's GETDATE.
            var sql = new StringBuilder()
                .AppendLine("INSERT INTO Memos (CustomerId, MemoSeq, UserId, MemoDate, MemoText, FrequencyType, RepeatRuleOptionType, CreatedBy, CreatedAt)")
                .AppendLine("VALUES (@CustomerId, @MemoSeq, @UserId, @MemoDate, @MemoText, @FrequencyType, @RepeatRuleOptionType, @CreatedBy, GETDATE())")
                .ToString();

            using (var dbHelper = new DatabaseHelper(isSystem: false))
            {
                await dbHelper.OpenConnectionAsync();
                dbHelper.BeginTrans();
                try
                {
                    // Read inside the same transaction; ISNULL makes an empty table give 0, so the
                    // first memo gets 1.
                    DataTable dt = await NsDbHelper.GetDataAsync("SELECT ISNULL(MAX(MemoSeq), 0) AS MaxSeq FROM Memos WHERE CustomerId = @CustomerId",
                        new Dictionary<string, object> { { "@CustomerId", UserInfo.CustomerId } }, dbHelper);
                    // If the maximum is 41, the memos are numbered 42, 43 and onward by the
                    // pre-increment below.
                    int memoSeq = NsConvert.toInt(dt.Rows[0]["MaxSeq"]);

                    foreach (var memo in memos)
                    {
                        // An empty memo list still opens and commits an empty transaction.
                        await NsDbHelper.ExecutionAsync(sql, new Dictionary<string, object>
                        {
                            { "@CustomerId", UserInfo.CustomerId },
                            { "@MemoSeq", ++memoSeq },
                            { "@UserId", UserInfo.UserId },
                            { "@MemoDate", memo.Date.ToString("yyyyMMdd") },
                            { "@MemoText", memo.Text },
                            { "@FrequencyType", (int)memo.Frequency },
                            { "@RepeatRuleOptionType", (int)memo.RepeatRule },
                            { "@CreatedBy", UserInfo.UserId },
                        }, dbHelper);
                    }
                    // Committed only after every insert succeeds, so the migration is all or
                    // nothing.
                    dbHelper.CommitTrans();
                }
                catch
                {
                    // Rolls back every insert, then rethrows so the caller, such as the WaitForm
                    // path, can report it.
                    dbHelper.RollbackTrans();
                    throw;
                }
            }

            NsLogger.Info("メモ移行：登録 " + memos.Count + " 件、エラー " + errors.Count + " 件");
            // Empty string when every section was valid.
            return string.Join(Environment.NewLine, errors);
        }

        /// <summary>
        /// INIファイルをセクション順に読む（; で始まる行は注釈、キーの大文字小文字は区別しない）
        /// </summary>
        private static List<(string Section, Dictionary<string, string> Values)> ReadIniFile(string iniFile)
        {
            var sections = new List<(string Section, Dictionary<string, string> Values)>();
            // Lines are trimmed before checks, so indented headers and comments are recognized.
            foreach (string raw in File.ReadAllLines(iniFile, Encoding.GetEncoding("shift_jis")))
            {
                string line = raw.Trim();
                // The section name is trimmed, so "[ a ]" becomes "a".
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    sections.Add((line.Substring(1, line.Length - 2).Trim(), new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)));
                }
                else if (sections.Count > 0 && !line.StartsWith(";") && line.IndexOf('=') > 0)
                {
                    int index = line.IndexOf('=');
                    // Split at the first '=', so values may contain '='; a repeated key keeps its
                    // last value.
                    sections[sections.Count - 1].Values[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
                }
            }
            return sections;
        }

        /// <summary>
        /// A missing key gives "", which then matches any enum member whose description is empty or
        /// absent.
        /// </summary>
        private static string GetValue(Dictionary<string, string> values, string key)
            => values.TryGetValue(key, out string value) ? value : "";

        /// <summary>
        /// Description（None は空文字）から列挙値を得る
        /// </summary>
        private static bool TryParseDescription<T>(string text, out T value) where T : struct, Enum
        {
            foreach (T item in Enum.GetValues(typeof(T)))
            {
                // A member without a DescriptionAttribute compares as "", so an empty text selects
                // the first such member in declaration value order.
                if ((typeof(T).GetField(item.ToString()).GetCustomAttribute<DescriptionAttribute>()?.Description ?? "") == text)
                {
                    value = item;
                    return true;
                }
            }
            // default is returned with false, so callers must check the result.
            value = default;
            return false;
        }
    }
}
