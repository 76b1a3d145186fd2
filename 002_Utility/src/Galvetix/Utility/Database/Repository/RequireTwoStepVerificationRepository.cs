/*
 * Reads and maintains the per-customer list of users flagged for two-step verification, stored in
 * RequireTwoStepVerification by CustomerId and UserId. The single-user check opens and disposes
 * its own connection. The list, add and remove methods each build one statement over a VALUES row
 * set, with one numbered parameter per user id, and pass it to DbExecutionHelper together with an
 * optional caller-supplied DatabaseHelper. If that helper is given, the caller's connection and
 * transaction run the statement. Otherwise DbExecutionHelper opens a connection of its own.
 */
using Galvetix.Utility.Database.manipulator;
using System.Data;
using System.Text;

namespace Galvetix.Utility.Database.Repository
{
    public class RequireTwoStepVerificationRepository
    {
        /// <summary>
        /// 指定した会社ユーザが2段階認証の対象になっているかを判定
        /// </summary>
        public async Task<bool> IsRequireTwoStepVerification(string customerId, string userId)
        {
            // A user counts as flagged when at least one row matches both ids; the selected
            // constant only signals that a row exists.
            var sb = new StringBuilder();
            sb.AppendLine("SELECT 1 FROM RequireTwoStepVerification");
            sb.AppendLine("WHERE CustomerId=@CustomerId");
            sb.AppendLine("AND UserId=@UserId");

            var param = new Dictionary<string, object>()
            {
                { "@CustomerId",customerId},{"@UserId",userId}
            };

            // Uses the non-system connection and disposes it when the method returns, so no caller
            // transaction takes part.
            using var dbHelper = new DatabaseHelper(isSystem: false);
            await dbHelper.OpenConnectionAsync();
            var dt = await dbHelper.GetDataAsync(sb.ToString(), param);
            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// 指定した会社の各ユーザが2段階認証の対象になっているかを判定
        /// </summary>
        public async Task<Dictionary<string, bool>> GetRequireTwoStepVerificationList(string customerId, List<string> userIds, DatabaseHelper? dbHelper = null)
        {
            // Null or empty input returns an empty dictionary without running a query.
            if (userIds == null || userIds.Count == 0)
                return new Dictionary<string, bool>();

            var sb = new StringBuilder();
            sb.AppendLine("SELECT t.UserId FROM RequireTwoStepVerification t");
            sb.AppendLine("INNER JOIN (VALUES");
            // Each id becomes one row of the derived table: for ["u1","u2"] the loop emits
            // "(@UserId0)", a comma line, then "(@UserId1)", and the parameters added below match
            // these names.
            for (int i = 0; i < userIds.Count; i++)
            {
                if (i > 0) sb.AppendLine(",");
                sb.Append($"    (@UserId{i})");
            }
            sb.AppendLine(") v(UserId) ON t.UserId = v.UserId");
            sb.AppendLine("WHERE t.CustomerId = @CustomerId");

            var param = new Dictionary<string, object?>
            {
                ["@CustomerId"] = customerId
            };
            // Parameter names must use the same index as the VALUES loop; the statement carries
            // the list length plus one parameters.
            for (int i = 0; i < userIds.Count; i++)
            {
                param[$"@UserId{i}"] = userIds[i];
            }

            //--------------------- 実行 ---------------------//
            var dt = await DbExecutionHelper.GetDataFromSystemAsync(sb.ToString(), param, dbHelper);
            var exists = dt.AsEnumerable()
                .Select(r => r.Field<string>("UserId"))
                .Where(u => !string.IsNullOrEmpty(u))
                .ToHashSet();

            // Keys come from the input after Distinct, so a repeated id gives one entry, and ids
            // the query did not return map to false; for ["u1","u2","u1"] with only u1 stored, the
            // result is {u1: true, u2: false}.
            return userIds.Distinct().ToDictionary(u => u, u => exists.Contains(u));
        }

        /// <summary>
        /// 指定した会社ユーザを2段階認証の対象に追加
        /// </summary>
        public async Task AddRequireTwoStepVerification(string customerId, List<string> userIds, DatabaseHelper? dbHelper = null)
        {
            if (userIds == null || userIds.Count == 0)
                return;
            var sb = new StringBuilder();
            sb.AppendLine("INSERT INTO RequireTwoStepVerification");
            sb.AppendLine("(CustomerId, UserId, CreatedBy, CreatedAt)");
            // Each inserted row gets the customer, the creator parameter and the database server's
            // current time; only UserId varies per row.
            sb.AppendLine("SELECT @CustomerId, v.UserId, @CreatedBy, GETDATE() FROM");
            sb.AppendLine("(VALUES");
            for (int i = 0; i < userIds.Count; i++)
            {
                if (i > 0) sb.AppendLine(",");
                sb.Append($"    ( @UserId{i} )");
            }
            sb.AppendLine(")  AS  v(UserId)");
            // NOT EXISTS skips ids already flagged for this customer, so calling Add again for the
            // same users inserts nothing new.
            sb.AppendLine("WHERE NOT EXISTS (");
            sb.AppendLine("    SELECT 1 FROM RequireTwoStepVerification t");
            sb.AppendLine("    WHERE t.CustomerId = @CustomerId");
            sb.AppendLine("    AND t.UserId = v.UserId");
            sb.AppendLine(")");

            // CreatedBy is the current UserInfo.UserId, not any of the users being flagged.
            var param = new Dictionary<string, object?>()
            {
                { "@CustomerId", customerId },
                { "@CreatedBy", UserInfo.UserId }
            };

            for (int i = 0; i < userIds.Count; i++)
            {
                param[$"@UserId{i}"] = userIds[i];
            }

            //--------------------- 実行 ---------------------//
            await DbExecutionHelper.ExecuteAsync(sb.ToString(), param, dbHelper);
        }

        /// <summary>
        /// 指定した会社ユーザを2段階認証の対象から削除
        /// </summary>
        public async Task RemoveRequireTwoStepVerification(string customerId, List<string> userIds, DatabaseHelper? dbHelper = null)
        {
            if (userIds == null || userIds.Count == 0)
                return;

            var sb = new StringBuilder();
            // The inner join limits deletion to this customer's rows whose UserId is in the list;
            // ids without a row are ignored.
            sb.AppendLine("DELETE t");
            sb.AppendLine("FROM RequireTwoStepVerification t");
            sb.AppendLine("INNER JOIN (VALUES");
            for (int i = 0; i < userIds.Count; i++)
            {
                if (i > 0) sb.AppendLine(",");
                sb.Append($"    (@UserId{i})");
            }
            sb.AppendLine(") AS v(UserId)");
            sb.AppendLine("    ON t.UserId = v.UserId");
            sb.AppendLine("WHERE t.CustomerId = @CustomerId;");

            var param = new Dictionary<string, object?>()
            {
                { "@CustomerId", customerId}
            };

            for (int i = 0; i < userIds.Count; i++)
            {
                param[$"@UserId{i}"] = userIds[i];
            }

            //--------------------- 実行 ---------------------//
            await DbExecutionHelper.ExecuteAsync(sb.ToString(), param, dbHelper);
        }
    }
}
