/*
 * Reads and changes a customer's administrator list in the AdminList table, scoped to the
 * signed-in customer taken from UserInfo. GetAdminInquiry maps each requested user ID to whether
 * it has an undeleted row, and IsAdminAsync, GrantAdmin and RevokeAdmin all start from that map.
 * Each call to GrantAdmin or RevokeAdmin runs in one transaction: rows are restored or inserted
 * through MERGE, or soft-deleted by setting 削除フラグ to '1'. Failures in GrantAdmin and RevokeAdmin
 * are rolled back, shown in an error box and logged rather than thrown. RequireTwoStepVerification
 * runs the mail one-time-code screen for the current user.
 */
using Ns.Common;
using Ns.Common.Interface;
using Galvetix.Controls;
using Galvetix.Controls.UI.TwoStepVerification.MailOtp;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using System.Data;
using System.Text;

namespace MIDATRO.Service
{
    /// <summary>
    /// Holds no state, and every query is filtered by UserInfo.CustomerId, so the signed-in session
    /// must be set before any method here is called.
    /// </summary>
    public sealed class AdminAuthorizationService
    {
        /// <summary>
        /// 該当ユーザーが管理者か
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public async Task<bool> IsAdminAsync(string user)
        {
            // Asks GetAdminInquiry about one ID and reads back its flag; a missing key and a false
            // value both mean not an admin.
            return (await GetAdminInquiry(user)).TryGetValue(user, out var isAdmin) && isAdmin;
        }

        /// <summary>
        /// 管理者表で該当ユーザーの存在チェック
        /// </summary>
        /// <param name="userIds">プロバイダ側のユーザーID</param>
        /// <returns>ユーザーID: 管理者なら true / 非管理者なら false</returns>
        public static async Task<Dictionary<string, bool>> GetAdminInquiry(params string[] userIds)
        {
            var adminMap = new Dictionary<string, bool>();

            // Null or empty input returns an empty map without touching the database, so callers
            // that loop over the result do nothing.
            if (userIds == null || userIds.Length == 0) return adminMap;

            // 検索対象ユーザの IN 句
            var inClause = string.Join(",", userIds.Select((id, index) => "@UserId" + index));

            // 取得SQL
            var selectSql = "SELECT UserId FROM AdminList"
                          + " WHERE CustomerId=@CustomerId"
                          + " AND COALESCE(削除フラグ, '0') <> '1'"
                          + " AND UserId IN (" + inClause + ")";

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", UserInfo.CustomerId }
            };

            // Parameter names must line up with the IN clause built above: for {"a","b"} the
            // clause is "@UserId0,@UserId1", and these two parameters receive "a" and "b".
            for (var index = 0; index < userIds.Length; index++)
            {
                parameters.Add("@UserId" + index, userIds[index]);
            }

            using var dbHelper = new DatabaseHelper("", true);
            await dbHelper.OpenConnectionAsync();

            var dt = await dbHelper.GetDataAsync(selectSql, parameters);

            // Every requested ID starts as false, so the result has one entry per input ID; a
            // repeated ID makes ToDictionary throw.
            var returnValue = userIds.ToDictionary(u => u, u => false);

            // The query only returns undeleted admins of this customer, so each returned UserId is
            // set to true, and empty values are skipped.
            foreach (DataRow row in dt.Rows)
            {
                var userId = row[0].ToString() ?? "";
                if (!string.IsNullOrEmpty(userId)) returnValue[userId] = true;
            }

            return returnValue;
        }

        /// <summary>
        /// 二段階認証（メール認証版）を行います
        /// </summary>
        public static bool RequireTwoStepVerification()
        {
            // 認証画面クラス
            var ui = new MailOtpVerificationUi();
            // メール認証プロバイダクラスを認証画面クラスに渡す
            var verificationResult = ui.Execute(new MailOtpServiceProvider(), new TwoStepVerificationContext { UserId = UserInfo.UserId });

            // Returns true only when Execute yields the default TwoStepVerificationResult; any
            // other result gives false.
            if (verificationResult != default(TwoStepVerificationResult)) return false;

            return true;
        }

        /// <summary>
        /// 管理者権限付与
        /// </summary>
        /// <param name="userIds">プロバイダ側ユーザーID</param>
        public static async Task GrantAdmin(params string[] userIds)
        {
            // One MERGE per user: a soft-deleted row is restored, a missing row is inserted with
            // the operator as both creator and updater, and an already active row matches neither
            // branch and is left unchanged.
            var mergeAdminSql = new StringBuilder();
            mergeAdminSql.AppendLine("MERGE INTO AdminList AS target");
            mergeAdminSql.AppendLine("USING (VALUES (@CustomerId, @UserId, @OperatorId, GETDATE())) ");
            mergeAdminSql.AppendLine("AS source (CustomerId, UserId, OperatorId, Now) ");
            mergeAdminSql.AppendLine("ON target.CustomerId = source.CustomerId ");
            mergeAdminSql.AppendLine("AND target.UserId = source.UserId ");

            // 論理削除していたら復元
            mergeAdminSql.AppendLine("WHEN MATCHED AND COALESCE(target.削除フラグ,'0') = '1' THEN ");
            mergeAdminSql.AppendLine("UPDATE SET 削除フラグ = '0', 更新者ID = source.OperatorId, 更新日時 = source.Now ");

            // なかったら追加(論理削除が無かったら更新されない)
            mergeAdminSql.AppendLine("WHEN NOT MATCHED THEN ");
            mergeAdminSql.AppendLine("INSERT (CustomerId, UserId, 作成者ID, 作成日時, 更新者ID, 更新日時, 削除フラグ) ");
            mergeAdminSql.AppendLine("VALUES (source.CustomerId, source.UserId, source.OperatorId, source.Now, source.OperatorId, source.Now, '0');");
            var grant = mergeAdminSql.ToString();

            using var dbHelper = new DatabaseHelper("", true);

            // GetAdminInquiry uses its own connection and runs before this transaction begins, so
            // the map shows the state from before any change made here.
            try
            {
                // 既に管理者表にいるか
                var adminMap = await GetAdminInquiry(userIds);
                await dbHelper.OpenConnectionAsync();
                dbHelper.BeginTrans();

                foreach (var pair in adminMap)
                {
                    // Only users who are not currently active admins are merged, because active
                    // ones need no change.
                    if (!pair.Value)
                    {
                        var param = new Dictionary<string, object>
                        {
                            { "@CustomerId", UserInfo.CustomerId },
                            { "@UserId", pair.Key },
                            { "@OperatorId", UserInfo.UserId }
                        };
                        await dbHelper.ExecuteAsync(grant, param);
                    }
                }
                dbHelper.CommitTrans();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so a caller awaiting this task sees it complete
                // normally even when nothing was saved.
                dbHelper.RollbackTrans();
                var message = "管理者の登録に失敗しました。";
                NsMessageBox.Error(NsMessageBox.MainForm, message, "", "");
                NsLog.NsLogger.Error(ex, message);
            }
        }

        /// <summary>
        /// 管理者権限剥奪
        /// </summary>
        /// <param name="userIds">プロバイダ側ユーザーID</param>
        public static async Task RevokeAdmin(params string[] userIds)
        {
            // Soft-deletes one active row; the 削除フラグ condition turns an already revoked user into
            // a no-op.
            var revokeAdminSql = new StringBuilder();
            revokeAdminSql.AppendLine("UPDATE AdminList SET");
            revokeAdminSql.AppendLine("  削除フラグ = '1'");
            revokeAdminSql.AppendLine(", 更新者ID = @OperatorId");
            revokeAdminSql.AppendLine(", 更新日時 = GETDATE()");
            revokeAdminSql.AppendLine(" WHERE CustomerId = @CustomerId AND UserId = @UserId AND COALESCE(削除フラグ,'0') <> '1'");
            var revoke = revokeAdminSql.ToString();

            using var dbHelper = new DatabaseHelper("", true);

            try
            {
                // 既に管理者表にいるか
                var adminMap = await GetAdminInquiry(userIds);
                await dbHelper.OpenConnectionAsync();
                dbHelper.BeginTrans();

                // The operator's own ID is always skipped, and so are users who are not active
                // admins.
                foreach (var pair in adminMap)
                {
                    // 自分自身は対象外 かつ 管理者表にいるなら
                    if (!(pair.Key != UserInfo.UserId && pair.Value)) continue;

                    var param = new Dictionary<string, object>
                    {
                        { "@OperatorId", UserInfo.UserId },
                        { "@CustomerId", UserInfo.CustomerId },
                        { "@UserId", pair.Key }
                    };

                    await dbHelper.ExecuteAsync(revoke, param);
                }

                // 管理者が0人になるなら管理者権限を外せない
                var sql = "SELECT COUNT(*) FROM AdminList"
                        + " WHERE CustomerId = @CustomerId"
                        + " AND COALESCE(削除フラグ,'0') <> '1'";
                // The count runs inside the same transaction, so the revocations made above,
                // though not yet committed, are already counted.
                var admin = await dbHelper.GetDataAsync(sql, new Dictionary<string, object> { { "@CustomerId", UserInfo.CustomerId } });

                // Example: the operator is not on the list and revokes the only admin X; the count
                // drops to 0, so the changes are rolled back and the thrown exception is handled
                // by the catch below, which shows the failure message.
                if (admin.Rows.Count < 1 || Convert.ToInt32(admin.Rows[0][0]) == 0)
                {
                    dbHelper.RollbackTrans();
                    NsLog.NsLogger.Error("管理者がいなくなるため、管理者権限を外せません。");
                    throw new Exception();
                }

                dbHelper.CommitTrans();
            }
            catch (Exception ex)
            {
                dbHelper.RollbackTrans();
                var message = "管理者の取消に失敗しました。";
                NsMessageBox.Error(NsMessageBox.MainForm, message, "", "");
                NsLog.NsLogger.Error(ex, message);
            }
        }
    }
}
