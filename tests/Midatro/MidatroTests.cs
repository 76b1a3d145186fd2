using System.Data;
using System.Reflection;
using System.Text;
using Azure.Storage.Queues;
using Galvetix.Controls;
using Galvetix.Utility;
using Galvetix.Utility.Login;
using MIDATRO;
using MIDATRO.Service;
using Ns.Common.UiExecution;
using Xunit;

namespace Tests.Midatro
{
    /// <summary>
    /// 管理ツール（011）の仕事: 起動（サインイン・管理者のみ・顧客ロック）、管理者の付与・剥奪、二段階認証の設定・解除、
    /// ユーザー削除。PostgreSQL・Azurite・HTTP の代役（scripts/services.sh）の上で動かす。
    /// </summary>
    public class MidatroTests : IDisposable
    {
        /// <summary>
        /// Created by a field initializer, so its timer is already polling before the constructor
        /// body runs or any form opens.
        /// </summary>
        private readonly DialogAnswerer dialogs = new();

        /// <summary>
        /// Captured here because the constructor overwrites it; Dispose puts this value back.
        /// </summary>
        private readonly bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;

        /// <summary>
        /// テストのスレッドはメッセージを回さないので、画面（二段階認証の画面も）を作ったスレッドに WinForms の
        /// 同期コンテキストを入れない。
        /// </summary>
        public MidatroTests()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Settings must be loaded first, because the sign-in and the Db deletes below run
            // straight after it.
            DatabaseHelper.LoadSettingFiles();
            SignIn("local-user");
            // With no lock row, the first TryAcquireAsync in a test succeeds. Without AdminList
            // row for second-user, that user starts as a non-admin.
            Db("DELETE FROM LockMIDATRO");
            Db("DELETE FROM AdminList WHERE UserId = 'second-user'");
        }

        /// <summary>
        /// Signs local-user back in, because a test such as Start_RefusesANonAdmin leaves
        /// second-user signed in.
        /// </summary>
        public void Dispose()
        {
            dialogs.Dispose();
            SignIn("local-user");
            WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
        }

        [Fact]
        public async Task Start_SignsInAnAdmin_TakesTheLock_AndListsTheUsers()
        {
            EntraLoginHelper.SignOut();
            using var form = new MIDATRO_frmMain();
            await form.StartAsync();

            Assert.True(form.Started);
            // Rows[0] throws if no lock row was written for customer C0001.
            Assert.Equal("local-user", Db("SELECT UserId FROM LockMIDATRO WHERE CustomerId = 'C0001'").Rows[0][0]);
            // Maps the user-id column to the admin flag. ToDictionary throws if a user id appears
            // twice.
            var rows = form.UserRows.ToDictionary(r => (string)r["ユーザーID"], r => (bool)r["管理者"]);
            Assert.True(rows["local-user"]);
            Assert.False(rows["second-user"]);
        }

        [Fact]
        public async Task Start_RefusesANonAdmin()
        {
            SignIn("second-user");
            var ran = false;
            // The body must never run for a non-admin; the refusal shows up only as a message
            // dialog captured by DialogAnswerer.
            await new OBVIRIX01Context().ExecuteAsync(ct => { ran = true; return Task.CompletedTask; });
            Assert.False(ran);
            Assert.Contains("管理者権限が必要です。", dialogs.Messages);
        }

        [Fact]
        public async Task Lock_IsRefusedToASecondInstance_UntilItLapses()
        {
            Assert.True(await new LockManager("C0001", "local-user").TryAcquireAsync(CancellationToken.None));
            // Refused even for the same user id, so the lock is held per customer, not per user.
            Assert.False(await new LockManager("C0001", "local-user").TryAcquireAsync(CancellationToken.None));
            // Ageing the row by six minutes is enough for the lock to count as lapsed, so a
            // different user can then take it.
            Db("UPDATE LockMIDATRO SET LockedAt = LockedAt - interval '6 minutes'");
            Assert.True(await new LockManager("C0001", "second-user").TryAcquireAsync(CancellationToken.None));
        }

        [Fact]
        public async Task GrantAndRevokeAdmin_PassTheOneTimeCode()
        {
            using var form = new MIDATRO_frmMain();
            await form.GrantAdminAsync(new[] { "second-user" });
            Assert.True(await new AdminAuthorizationService().IsAdminAsync("second-user"));

            // 自分自身は外さない
            await form.RevokeAdminAsync(new[] { "second-user", "local-user" });
            Assert.False(await new AdminAuthorizationService().IsAdminAsync("second-user"));
            Assert.True(await new AdminAuthorizationService().IsAdminAsync("local-user"));
            // One code for the grant and one for the revoke, both typed by DialogAnswerer from the
            // mail log.
            Assert.Equal(2, dialogs.CodesEntered);
        }

        [Fact]
        public async Task TwoStepVerification_IsTurnedOnAndOff()
        {
            using var form = new MIDATRO_frmMain();
            await form.SetMfaAsync(new[] { "second-user" }, true);
            Assert.Single(Db("SELECT 1 FROM RequireTwoStepVerification WHERE UserId = 'second-user'").Rows);
            await form.SetMfaAsync(new[] { "second-user" }, false);
            Assert.Empty(Db("SELECT 1 FROM RequireTwoStepVerification WHERE UserId = 'second-user'").Rows);
        }

        [Fact]
        public async Task DeleteUser_IsQueuedAndCarriedOut()
        {
            // Clears any row left by an earlier run so that the positional INSERT below cannot
            // collide with it.
            Db("DELETE FROM DirectoryUsers WHERE UserId = 'gone-user'");
            Db("INSERT INTO DirectoryUsers VALUES ('gone-user', 'C0001', '削除 ユーザー', 'gone@localhost')");
            Db("INSERT INTO RequireTwoStepVerification (CustomerId, UserId, CreatedBy) VALUES ('C0001', 'gone-user', 'local-user')");
            // The development-storage connection string targets the local emulator. Clearing the
            // queue makes the received message the one this test enqueues.
            var queue = new QueueClient("UseDevelopmentStorage=true", "user-delete-queue");
            await queue.CreateIfNotExistsAsync();
            await queue.ClearMessagesAsync();

            using var form = new MIDATRO_frmMain();
            await form.DeleteUsersAsync(new[] { "gone-user" });

            Assert.Empty(Db("SELECT 1 FROM DirectoryUsers WHERE UserId = 'gone-user'").Rows);
            Assert.Empty(Db("SELECT 1 FROM RequireTwoStepVerification WHERE UserId = 'gone-user'").Rows);
            // MAX picks the newest request, since earlier runs can leave older rows for the same
            // user.
            var request = Db("SELECT MAX(RequestQueueId) FROM DeleteRequestQueueTarget WHERE TargetUserId = 'gone-user'").Rows[0][0];
            var message = (await queue.ReceiveMessageAsync()).Value;
            // The message text is Base64 of UTF-8 JSON. The substring checks below rely on the
            // JSON being written without spaces.
            var json = Encoding.UTF8.GetString(Convert.FromBase64String(message.MessageText));
            Assert.Contains($"\"RequestQueueId\":{request}", json);
            Assert.Contains("\"UserIds\":[\"gone-user\"]", json);
            Assert.Contains("1 人のユーザーを削除しました。", dialogs.Messages);
        }

        [Fact]
        public async Task DeleteUser_IsRefusedWhenNoAdminWouldRemain()
        {
            await Assert.ThrowsAnyAsync<Exception>(() => new UserDeleteRequestService(null!).CanRemoveUsersSafely("local-user"));
            Assert.Contains("管理者がいなくなるため、管理者権限を外せません。", dialogs.Messages);
        }

        /// <summary>
        /// Read once, before any SignIn changes the environment, so signing local-user back in
        /// restores its real name and mail.
        /// </summary>
        private static readonly (string Name, string Mail) localUser = (EnvironmentManager.Current.SignInUserName, EnvironmentManager.Current.SignInMail);

        private static void SignIn(string userId)
        {
            EntraLoginHelper.SignOut();
            var env = EnvironmentManager.Current;
            env.SignInUserId = userId;
            (env.SignInUserName, env.SignInMail) = userId == "local-user" ? localUser : (userId, userId + "@localhost");
            // Blocks on Result; other users get their id as name and id@localhost as mail.
            Assert.Equal(LoginResultStatus.Success, new EntraLoginHelper().LoginAsync(new LoginExecutionContext()).Result);
        }

        /// <summary>
        /// Opens a new helper per call and blocks until the whole result table is read.
        /// </summary>
        private static DataTable Db(string sql)
        {
            using var db = new DatabaseHelper("", true);
            db.OpenConnectionAsync().Wait();
            return db.GetDataAsync(sql).Result;
        }

        /// <summary>
        /// 開いたダイアログに答える: メッセージは文言を控えて閉じ、二段階認証の画面にはメール（代役のログ）に届いた
        /// コードを入れて認証を押す。
        /// </summary>
        private sealed class DialogAnswerer : IDisposable
        {
            public readonly List<string> Messages = new();
            public int CodesEntered;
            /// <summary>
            /// Remembers when each form was first handled, so each window is answered once.
            /// </summary>
            private readonly Dictionary<Form, DateTime> handled = new();
            /// <summary>
            /// A thread-pool timer keeps ticking while the test thread awaits; BeginInvoke below
            /// moves the work onto each form's own thread.
            /// </summary>
            private readonly System.Threading.Timer timer;

            public DialogAnswerer() => timer = new System.Threading.Timer(_ => Poll(), null, 200, 200);

            public void Dispose() => timer.Dispose();

            private void Poll()
            {
                Form[] forms;
                // The open-forms collection can change mid-enumeration; a failed snapshot is
                // simply retried on the next tick.
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); } catch { return; }
                foreach (var form in forms)
                {
                    // BeginInvoke needs a created handle, so forms not yet shown are left for a
                    // later tick.
                    if (!form.IsHandleCreated || !form.Visible) continue;
                    if (handled.ContainsKey(form))
                    {
                        // コードが通らず開いたままの二段階認証の画面は取り消す
                        if (form.GetType().Name == "MailOtpForm" && DateTime.Now - handled[form] > TimeSpan.FromSeconds(3)) form.BeginInvoke(new Action(() => form.DialogResult = DialogResult.Cancel));
                        continue;
                    }
                    handled[form] = DateTime.Now;
                    if (form is NsMessageDialog dialog)
                    {
                        // Reads the label text before closing, inside the lock on Messages.
                        form.BeginInvoke(new Action(() => { lock (Messages) Messages.Add(dialog.MessageLabel.Text); dialog.Close(); }));
                    }
                    else if (form.GetType().Name == "MailOtpForm")
                    {
                        form.BeginInvoke(new Action(() =>
                        {
                            // Single throws unless the screen has exactly one text box. The code
                            // is looked up for the signed-in UserInfo.UserId, not for the users
                            // being changed.
                            form.Controls.OfType<ucTextBox>().Single().InputText = LastCode(UserInfo.UserId);
                            var verify = form.Controls.OfType<ucButton>().First(b => b.Title == "認証");
                            // OnClick is protected, so reflection raises the verify button's click
                            // as a user click would.
                            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(verify, new object[] { EventArgs.Empty });
                            CodesEntered++;
                        }));
                    }
                }
            }

            /// <summary>
            /// Takes the last mail.log line containing a tab-delimited user entry for this id and
            /// returns the text after the first "code=". For example,
            /// "...\tuser=second-user\t...code=123456" gives "123456".
            /// </summary>
            private static string LastCode(string userId)
            {
                var log = Path.Combine(Environment.GetEnvironmentVariable("GALVETIX_STANDIN") ?? "/var/tmp/galvetix-standin", "mail.log");
                return File.ReadAllLines(log).Last(l => l.Contains("\tuser=" + userId + "\t")).Split(new[] { "code=" }, StringSplitOptions.None)[1];
            }
        }
    }
}
