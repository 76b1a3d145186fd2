/*
 * Runs the memo conversion against the local database. Sign-in must find the old system's memo INI
 * files in the MEMO folder beside the program. Valid INI sections become Memos rows in one run,
 * and rejected sections come back as an error list. One row that cannot be written rolls back
 * every memo, and the converter form copies the error list to the clipboard. Each conversion test
 * adds a fresh GUID to its memo texts so its rows can be found with LIKE whatever else Memos
 * holds.
 */
using System.Data;
using System.Reflection;
using System.Text;
using Galvetix.Controls;
using Galvetix.Controls.UI.TwoStepVerification.MailOtp;
using Galvetix.Utility;
using Galvetix.Utility.Login;
using NSCNV_MEMO;
using NSCNV_MEMO.MemoConverter;
using Xunit;

namespace Tests.Memo
{
    /// <summary>
    /// メモ移行（009 NSCNV_MEMO）の仕事: サインインして旧システムのメモINIを探す、メモを1トランザクションで Memos に登録して
    /// エラーを一覧にする、エラー一覧をクリップボードにコピーする。PostgreSQL（scripts/services.sh）の上で動かす。
    /// </summary>
    public class MemoConverterTests
    {
        /// <summary>
        /// The folder GetIniFilePath is expected to search. The first test creates it and deletes
        /// it in finally, so its last check sees no folder.
        /// </summary>
        private static readonly string memoFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MEMO");

        /// <summary>
        /// xUnit builds a new instance for each test, so the settings files are loaded before every
        /// test's login or DatabaseHelper call.
        /// </summary>
        public MemoConverterTests() => DatabaseHelper.LoadSettingFiles();

        [Fact]
        public async Task Start_SignsIn_AndFindsTheMemoIniFiles()
        {
            Directory.CreateDirectory(memoFolder);
            // b.ini is written before a.ini and a .txt sits beside them, so the assertion below
            // shows the list comes back ordered by name and holds only .ini files.
            File.WriteAllText(Path.Combine(memoFolder, "b.ini"), "[MEMO1]");
            File.WriteAllText(Path.Combine(memoFolder, "a.ini"), "[MEMO1]");
            File.WriteAllText(Path.Combine(memoFolder, "note.txt"), "");
            try
            {
                // frmMemoConverter.ShowMemoConverter と同じサインイン（画面は作らない: Mono では画面のスレッドが要る）
                EntraLoginHelper.SignOut();
                var status = await new EntraLoginHelper().LoginAsync(new LoginExecutionContext { TwoStepUi = new MailOtpVerificationUi() });

                Assert.Equal(LoginResultStatus.Success, status);
                Assert.Equal("local-user", UserInfo.UserId);
                // Success comes back as the return value and the file paths through the second out
                // parameter; the error out is discarded here.
                Assert.True(clsMemoConverter.GetIniFilePath(out _, out List<string> files));
                Assert.Equal(new[] { "a.ini", "b.ini" }, files.Select(Path.GetFileName));
            }
            finally
            {
                // Deleting in finally removes the folder even when an assertion fails, and it is
                // what makes the GetIniFilePath call below fail.
                Directory.Delete(memoFolder, true);
            }

            // フォルダが無ければ見つからないと返す
            Assert.False(clsMemoConverter.GetIniFilePath(out string error, out _));
            // Only the opening of the error message is pinned down, so anything appended after it
            // is allowed.
            Assert.StartsWith("社労法務システムのメモフォルダが見つかりません。", error);
        }

        [Fact]
        public async Task Convert_WritesEachMemoWithItsFrequencyAndRule_AndListsTheBrokenOnes()
        {
            await SignIn();
            // The GUID goes into every memo text so this run's rows are told apart from rows left
            // by earlier runs.
            string mark = Guid.NewGuid().ToString("N");
            // The first line is an INI comment. MEMO002 uses lower-case keys, so key matching must
            // ignore case. MEMO003 has 30 February, MEMO004 an unknown frequency and MEMO005 a
            // repeat rule that is rejected.
            string ini = WriteIni(
                "; 旧システムのメモ",
                "[MEMO001]", "Date=2025/04/01", "Frequency=Daily", "RepeatRule=", "Text=毎日 " + mark,
                "[MEMO002]", "date=2025/04/25", "frequency=Monthly", "repeatrule=Day", "text=毎月 " + mark,
                "[MEMO003]", "Date=2025/02/30", "Frequency=Yearly", "RepeatRule=Month", "Text=日付誤り " + mark,
                "[MEMO004]", "Date=2025/05/01", "Frequency=Hourly", "RepeatRule=", "Text=頻度誤り " + mark,
                "[MEMO005]", "Date=2025/05/02", "Frequency=Weekly", "RepeatRule=Weekly", "Text=ルール誤り " + mark);

            // The result is the error lines joined with NewLine; the valid sections are still
            // written although three others fail.
            string errors = await clsMemoConverter.ConvertMemoData(new List<string> { ini });

            var rows = Db("SELECT * FROM Memos WHERE MemoText LIKE @mark ORDER BY MemoSeq", mark).Rows.Cast<DataRow>().ToList();
            Assert.Equal(2, rows.Count);
            // Only MEMO001 and MEMO002 are stored, and their MemoSeq values are consecutive.
            Assert.Equal(Convert.ToInt32(rows[0]["MemoSeq"]) + 1, Convert.ToInt32(rows[1]["MemoSeq"]));
            // Traced from the INI: 2025/04/01 is stored as 20250401, Daily with an empty rule
            // gives FrequencyType 1 and RepeatRuleOptionType 0, Monthly with Day gives 3 and 1,
            // and CustomerId is the signed-in C0001.
            Assert.Equal(new object[] { "C0001", "20250401", "毎日 " + mark, 1, 0 },
                new[] { rows[0]["CustomerId"], rows[0]["MemoDate"], rows[0]["MemoText"], rows[0]["FrequencyType"], rows[0]["RepeatRuleOptionType"] });
            Assert.Equal(new object[] { "20250425", "毎月 " + mark, 3, 1 },
                new[] { rows[1]["MemoDate"], rows[1]["MemoText"], rows[1]["FrequencyType"], rows[1]["RepeatRuleOptionType"] });

            string name = Path.GetFileName(ini);
            // Each line is the INI file name, the section in brackets, the message and the
            // offending key=value, in section order.
            Assert.Equal(string.Join(Environment.NewLine,
                name + " [MEMO003] 日付が正しくありません。（Date=2025/02/30）",
                name + " [MEMO004] 頻度が正しくありません。（Frequency=Hourly）",
                name + " [MEMO005] 繰り返しルールが正しくありません。（RepeatRule=Weekly）"), errors);
            // An empty file list gives an empty string rather than null.
            Assert.Equal("", await clsMemoConverter.ConvertMemoData(new List<string>()));
        }

        [Fact]
        public async Task Convert_RollsBackEveryMemo_WhenOneCannotBeWritten()
        {
            await SignIn();
            string mark = Guid.NewGuid().ToString("N");
            // 2 件目は Memos.MemoText（1000 文字）に入らない
            string ini = WriteIni("[A]", "Date=2025/04/01", "Text=" + mark, "[B]", "Date=2025/04/02", "Text=" + mark + new string('x', 1000));

            // Any exception type is accepted; what matters is the count below.
            await Assert.ThrowsAnyAsync<Exception>(() => clsMemoConverter.ConvertMemoData(new List<string> { ini }));

            // A was read first, yet no row with the mark remains, so A's insert was rolled back
            // with B's.
            Assert.Equal(0, Db("SELECT * FROM Memos WHERE MemoText LIKE @mark", mark).Rows.Count);
        }

        [Fact]
        public void Copy_PutsTheErrorListOnTheClipboard()
        {
            string errors = "MEMO.ini [MEMO003] 日付が正しくありません。（Date=2025/02/30）" + Environment.NewLine + "MEMO.ini [MEMO004] 頻度が正しくありません。（Frequency=Hourly）";
            string copied = null;
            // The form, the button click and the clipboard read run on their own thread, whose
            // result comes back through the captured copied variable after Join.
            var thread = new Thread(() =>
            {
                using var form = new frmMemoConverter();
                // txtDetail and btnCopy are private fields of the form, so they are reached
                // through Field.
                Field<ucTextBox>(form, "txtDetail").InputText = errors;
                Field<ucButton>(form, "btnCopy").PerformClick();
                copied = Clipboard.GetText();
            });
            // The clipboard needs a single-threaded apartment, which must be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            Assert.Equal(errors, copied);
        }

        /// <summary>
        /// Reads a private instance field by name; if the field is renamed, GetField returns null
        /// and GetValue throws.
        /// </summary>
        private static T Field<T>(frmMemoConverter form, string name)
            => (T)typeof(frmMemoConverter).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static async Task SignIn()
        {
            // Reuses a session that can be restored and runs a full login with a default context
            // only otherwise.
            if (!await EntraLoginHelper.TryRestoreSessionAsync())
                await new EntraLoginHelper().LoginAsync(new LoginExecutionContext());
        }

        /// <summary>旧システムと同じ Shift_JIS で INI を書く</summary>
        private static string WriteIni(params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "memo_" + Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllLines(path, lines, Encoding.GetEncoding("shift_jis"));
            return path;
        }

        private static DataTable Db(string sql, string mark)
        {
            using var db = new DatabaseHelper(isSystem: false);
            db.OpenConnectionAsync().GetAwaiter().GetResult();
            // Blocks on the async open and query. The mark is wrapped in % so LIKE finds it
            // anywhere in MemoText.
            return db.GetDataAsync(sql, new Dictionary<string, object> { { "@mark", "%" + mark + "%" } }).GetAwaiter().GetResult();
        }
    }
}
