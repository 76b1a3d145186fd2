/*
 * Runs an administrator tool window. It signs in, takes a per-customer lock, then lists the
 * customer's directory users with their admin and two-step flags. The constructor builds the grid
 * and buttons and sets UiExecution.Context, which StartAsync and every action run through. Each
 * button reads the checked user IDs through SelectedUsers and hands its operation to RunAsync,
 * which skips an empty selection and reloads the list afterwards. The Started flag is set only
 * after the first load, and it gates those reloads.
 */
using System.Configuration;
using System.Data;
using Ns.Common.UiExecution;
using Galvetix.Controls;
using Galvetix.Controls.UI.TwoStepVerification.MailOtp;
using Galvetix.Utility;
using Galvetix.Utility.Login;
using MIDATRO.Service;

namespace MIDATRO
{
    /// <summary>
    /// 管理ツールのメイン画面。起動時にサインイン、管理者の確認（OBVIRIX01Context）と顧客ロックを行い、
    /// 利用者のユーザーの一覧から、管理者権限の付与・剥奪、二段階認証の設定・解除、ユーザー削除を行う。
    /// </summary>
    public partial class MIDATRO_frmMain : Form
    {
        private readonly DataGridView grdUsers = new() { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly FlowLayoutPanel pnlButtons = new() { Dock = DockStyle.Bottom, AutoSize = true };

        /// <summary>起動処理（サインイン・管理者確認・ロック・一覧表示）を終えたか</summary>
        internal bool Started { get; private set; }

        public MIDATRO_frmMain()
        {
            Text = "MIDATRO 管理ツール";
            ClientSize = new Size(760, 420);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(grdUsers);
            Controls.Add(pnlButtons);
            AddButton("管理者付与", async () => await GrantAdminAsync(SelectedUsers()));
            AddButton("管理者解除", async () => await RevokeAdminAsync(SelectedUsers()));
            AddButton("二段階認証 設定", async () => await SetMfaAsync(SelectedUsers(), true));
            AddButton("二段階認証 解除", async () => await SetMfaAsync(SelectedUsers(), false));
            AddButton("ユーザー削除", async () => await DeleteUsersAsync(SelectedUsers()));
            // Close returns an already completed task, so it fits the same Func<Task> shape as the
            // other buttons.
            AddButton("閉じる", () => { Close(); return Task.CompletedTask; });

            DatabaseHelper.LoadSettingFiles();
            NsMessageBox.MainForm = this;
            // The context must be set here, before OnShown runs StartAsync and before any button
            // can reach RunAsync.
            UiExecution.Context = new OBVIRIX01Context();
        }

        private void AddButton(string text, Func<Task> onClick)
        {
            var button = new Button { Text = text, AutoSize = true };
            // Each click awaits its own action; buttons flow in the panel in the order AddButton
            // is called.
            button.Click += async (s, e) => await onClick();
            pnlButtons.Controls.Add(button);
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Shown fires once, at first display, so startup runs with the window visible rather
            // than in the constructor.
            await StartAsync();
        }

        /// <summary>
        /// 起動処理。サインインし（二段階認証の対象ならコードを確かめる）、管理者の確認はコンテキストが行う
        /// （管理者でなければ終了する）。
        /// 顧客ロックが取れなければ（別の管理ツールが起動中）終了する。
        /// </summary>
        internal async Task StartAsync()
        {
            // A restored session skips the interactive login with its wait form and mail
            // one-time-code step.
            if (!await EntraLoginHelper.TryRestoreSessionAsync())
            {
                var login = new LoginExecutionContext { WaitForm = new WaitFormExecutor(), TwoStepUi = new MailOtpVerificationUi() };
                if (await new EntraLoginHelper().LoginAsync(login) != LoginResultStatus.Success)
                {
                    NsMessageBox.Error(this, "サインインできませんでした。");
                    // Returning here skips the lock and the load, so Started stays false.
                    Close();
                    return;
                }
            }
            await UiExecution.Context.ExecuteAsync(async ct =>
            {
                // The lock is keyed by customer and user; failing to get it closes the form
                // without loading the list.
                if (!await new LockManager(UserInfo.CustomerId, UserInfo.UserId).TryAcquireAsync(ct))
                {
                    NsMessageBox.Error(this, "他の管理者が管理ツールを使用中です。しばらく時間をおいて再度お試しください。");
                    Close();
                    return;
                }
                Text = $"MIDATRO 管理ツール - {UserInfo.UserName}（{UserInfo.CustomerId}）";
                await LoadUsersAsync();
                // Set last, so RunAsync never reloads before the first load has finished.
                Started = true;
            });
        }

        /// <summary>利用者のユーザーを一覧に出す（管理者・二段階認証の状態つき）</summary>
        internal async Task LoadUsersAsync()
        {
            DataTable users;
            using (var dbHelper = new DatabaseHelper("", true))
            {
                await dbHelper.OpenConnectionAsync();
                // Only the signed-in customer's users are read, ordered by UserId.
                users = await dbHelper.GetDataAsync(
                    "SELECT UserId, UserName, Mail FROM DirectoryUsers WHERE CustomerId = @CustomerId ORDER BY UserId",
                    new Dictionary<string, object> { { "@CustomerId", UserInfo.CustomerId } });
            }
            var ids = users.AsEnumerable().Select(r => r.Field<string>("UserId")).ToArray();
            // IDs missing from the admin lookup, or mapped to false, show as non-admin.
            var admins = await AdminAuthorizationService.GetAdminInquiry(ids);
            // A hash set keeps each per-row two-step lookup cheap.
            var mfaUsers = (await MFASettingService.GetMFAUsers()).AsEnumerable().Select(r => r["UserId"].ToString()).ToHashSet();

            var table = new DataTable();
            table.Columns.Add("選択", typeof(bool));
            table.Columns.Add("ユーザーID");
            table.Columns.Add("ユーザー名");
            table.Columns.Add("メール");
            table.Columns.Add("管理者", typeof(bool));
            table.Columns.Add("二段階認証", typeof(bool));
            foreach (DataRow row in users.Rows)
            {
                var id = row.Field<string>("UserId");
                // For example, an ID mapped to true in admins and present in mfaUsers shows both
                // flags checked; the 選択 box always starts unchecked.
                table.Rows.Add(false, id, row["UserName"], row["Mail"], admins.TryGetValue(id, out var isAdmin) && isAdmin, mfaUsers.Contains(id));
            }
            grdUsers.DataSource = table;
            // Only 選択 stays editable; every status column is read-only.
            foreach (DataGridViewColumn column in grdUsers.Columns) column.ReadOnly = column.Name != "選択";
        }

        /// <summary>一覧の行（ユーザーID と 選択・管理者・二段階認証）</summary>
        internal IEnumerable<DataRow> UserRows => (grdUsers.DataSource as DataTable)?.AsEnumerable() ?? Enumerable.Empty<DataRow>();

        private string[] SelectedUsers()
        {
            // EndEdit commits a checkbox that is still in edit, so the box just clicked is
            // counted.
            grdUsers.EndEdit();
            return UserRows.Where(r => r["選択"].ConvertBool()).Select(r => r["ユーザーID"].ConvertString()).ToArray();
        }

        /// <summary>管理者権限の付与（ワンタイムパスワードの確認を通ったときだけ）</summary>
        internal Task GrantAdminAsync(string[] users) => RunAsync(users, async ct =>
        {
            // When the two-step check does not pass, the grant is skipped without a message,
            // though RunAsync still reloads the list.
            if (!AdminAuthorizationService.RequireTwoStepVerification()) return;
            await AdminAuthorizationService.GrantAdmin(users);
        });

        /// <summary>管理者権限の剥奪（ワンタイムパスワードの確認を通ったときだけ。自分自身は外さない）</summary>
        internal Task RevokeAdminAsync(string[] users) => RunAsync(users, async ct =>
        {
            if (!AdminAuthorizationService.RequireTwoStepVerification()) return;
            await AdminAuthorizationService.RevokeAdmin(users);
        });

        /// <summary>二段階認証の設定・解除</summary>
        internal Task SetMfaAsync(string[] users, bool enable) => RunAsync(users, ct => new MFASettingService().ToggleMFA(users, enable, ct));

        /// <summary>
        /// ユーザー削除。管理者が残ることを確かめ、削除依頼を DB とキューに残してから、削除の Function を呼ぶ。
        /// </summary>
        internal Task DeleteUsersAsync(string[] users) => RunAsync(users, async ct =>
        {
            // Runs first, so an exception from it stops the deletion before the DB record or the
            // queue message is written.
            await new UserDeleteRequestService(this).CanRemoveUsersSafely(users);
            // One timestamp is shared by the DB record and the queue message, and the queue number
            // returned by the DB insert links the two.
            var reqNow = DateTime.Now;
            var queueNo = await UltimateUserPhuckinDeleteService.DeleteUserAddToDB(users, reqNow, ct);
            await UltimateUserPhuckinDeleteService.SendMessageUserDeleteQueueStorage(users, queueNo, reqNow, Setting("UserDeleteQueueConnection"), ct);
            var result = await UserDeleteRequestService.DeleteUser(users, Setting("UserDeleteScope"), Setting("UserDeleteFunctionUri"), ct);
            // The success count is shown only if this call returns normally.
            UserDeleteRequestService.ThrowIfAnyFailed(result);
            NsMessageBox.Info(this, $"{result.Succeeded} 人のユーザーを削除しました。");
        });

        /// <summary>選んだユーザーに対する処理をコンテキストで実行し、一覧を読み直す</summary>
        private async Task RunAsync(string[] users, Func<CancellationToken, Task> action)
        {
            // An empty selection shows a prompt and returns without running the action or
            // reloading.
            if (users.Length == 0)
            {
                NsMessageBox.Info(this, "ユーザーを選択してください。");
                return;
            }
            try
            {
                await UiExecution.Context.ExecuteAsync(action);
            }
            finally
            {
                // The finally reloads even when the action throws, while the exception still
                // propagates; it is skipped once the form is disposed or before startup has
                // finished.
                if (!IsDisposed && Started) await UiExecution.Context.ExecuteAsync(ct => LoadUsersAsync());
            }
        }

        /// <summary>プログラムの設定（MIDATRO.exe.config）</summary>
        private static string Setting(string key)
            => ConfigurationManager.OpenExeConfiguration(typeof(MIDATRO_frmMain).Assembly.Location).AppSettings.Settings[key]?.Value ?? "";
    }
}
