/*
 * Turns mail-based two-step verification on or off per user by inserting or deleting rows in
 * RequireTwoStepVerification for the current customer. ToggleMFA routes to EnableMFA or
 * DisableMFA. Each of those opens one connection, reads the customer's current rows with
 * GetMFAUsers on that connection, and then changes only the users whose state differs, inside one
 * transaction. On any failure the transaction is rolled back, an error box is shown, the message
 * is logged and the exception is rethrown to the caller.
 */
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;
using System.Data;
using System.Text;

namespace MIDATRO.Service
{
    /// <summary>
    /// 二段階認証設定項目の登録更新を行う
    /// </summary>
    public class MFASettingService
    {
        /// <summary>
        /// 各ユーザーに対し、二段階認証の設定を行うメソッド
        /// </summary>
        /// <param name="users">users - 対象ユーザーのリスト</param>
        /// <param name="enableMFA">enableMFA - 二段階認証を有効/無効にするかのフラグ</param>
        /// <param name="ct">ct - キャンセル要求を監視するためのトークン</param>
        public async Task ToggleMFA(string[] users, bool enableMFA, CancellationToken ct)
        {
            if (enableMFA)
            {
                await EnableMFA(users, ct);
            }
            else
            {
                await DisableMFA(users, ct);
            }
        }

        /// <summary>
        /// Users already in the snapshot are skipped, so enabling a user who is already set is a
        /// no-op; the snapshot is read before the transaction begins.
        /// </summary>
        public async Task EnableMFA(string[] users, CancellationToken ct)
        {
            var dbHelper = new DatabaseHelper("", false);

            try
            {
                await dbHelper.OpenConnectionAsync();

                // Passing dbHelper makes GetMFAUsers reuse this open connection instead of opening
                // and disposing one of its own.
                var mfaUsers = await GetMFAUsers(dbHelper);

                dbHelper.BeginTrans();

                foreach (var user in users)
                {
                    //既に設定されていたらスルー
                    if (IsUserMFAEnabled(mfaUsers, user)) continue;

                    var parameters = new Dictionary<string, object?>
                    {
                        { "@CustomerId", NsConvert.ToDBString(UserInfo.CustomerId) },
                        { "@UserId", NsConvert.ToDBString(user) },
                        { "@CreatedBy", NsConvert.ToDBString(UserInfo.UserId) },
                    };

                    StringBuilder sb = new();
                    sb.AppendLine("INSERT INTO RequireTwoStepVerification(")
                      .AppendLine("CustomerId, ")
                      .AppendLine("UserId, ")
                      .AppendLine("CreatedBy ")
                      .AppendLine(") VALUES (")
                      .AppendLine("@CustomerId, ")
                      .AppendLine("@UserId, ")
                      .AppendLine("@CreatedBy ")
                      .AppendLine(")")
                    ;

                    await dbHelper.ExecuteAsync(sb.ToString(), parameters);
                }

                dbHelper.CommitTrans();
            }
            catch
            {
                dbHelper.RollbackTrans();
                const string message = "二段階認証の設定に失敗しました。";
                NsMessageBox.Error(NsMessageBox.MainForm, message, "", "");
                NsLog.NsLogger.Error(message);
                throw;
            }
            finally
            {
                // The helper is not declared with using, so it is disposed here on both the
                // success path and the failure path.
                dbHelper.Dispose();
            }
        }

        /// <summary>
        /// When no helper is passed, one is created, opened and disposed here; a passed helper must
        /// already be open and stays owned by the caller.
        /// </summary>
        public static async Task<DataTable> GetMFAUsers(DatabaseHelper? dbHelper = null)
        {
            StringBuilder sb = new();

            sb.AppendLine("SELECT UserId ")
              .AppendLine("FROM RequireTwoStepVerification ")
              .AppendLine("WHERE CustomerId = @CustomerId ")
            ;

            Dictionary<string, object?> parameters = new()
            {
                { "@CustomerId", NsConvert.ToDBString(UserInfo.CustomerId) }
            };

            var connectedHere = false;
            if (dbHelper is null)
            {
                dbHelper = new DatabaseHelper("", false);
                connectedHere = true;
                await dbHelper.OpenConnectionAsync();
            }

            try
            {
                return await dbHelper.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                // connectedHere keeps a caller's helper alive, so only a helper created in this
                // method is disposed.
                if (connectedHere) dbHelper!.Dispose();
            }
        }

        private static bool IsUserMFAEnabled(DataTable dt, string userId)
        {
            // Scans the whole snapshot for each call and compares text values with ==, which is
            // exact and case-sensitive.
            return dt.AsEnumerable().Where(row => NsConvert.toString(row["UserId"]) == userId).Any();
        }

        /// <summary>
        /// Mirrors EnableMFA: only users present in the snapshot get a DELETE, so disabling a user
        /// who has no setting does nothing.
        /// </summary>
        public async Task DisableMFA(string[] users, CancellationToken ct)
        {
            var dbHelper = new DatabaseHelper("", false);

            try
            {
                await dbHelper.OpenConnectionAsync();

                var mfaUsers = await GetMFAUsers(dbHelper);

                dbHelper.BeginTrans();

                foreach (var user in users)
                {
                    //設定されていなかったらスルー
                    if (!IsUserMFAEnabled(mfaUsers, user)) continue;

                    var parameters = new Dictionary<string, object?>
                    {
                        { "@CustomerId", NsConvert.ToDBString(UserInfo.CustomerId) },
                        { "@UserId", NsConvert.ToDBString(user) },
                    };

                    StringBuilder sb = new();
                    sb.AppendLine("DELETE FROM RequireTwoStepVerification")
                      .AppendLine(" WHERE CustomerId = @CustomerId")
                      .AppendLine(" AND UserId = @UserId");

                    await dbHelper.ExecuteAsync(sb.ToString(), parameters);
                }

                dbHelper.CommitTrans();
            }
            catch
            {
                dbHelper.RollbackTrans();
                const string message = "二段階認証の解除に失敗しました。";
                NsMessageBox.Error(NsMessageBox.MainForm, message, "", "");
                NsLog.NsLogger.Error(message);
                throw;
            }
            finally
            {
                dbHelper.Dispose();
            }
        }
    }
}
