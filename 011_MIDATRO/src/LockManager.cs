/*
 * Implements a per-customer exclusive lock stored as rows in the LockMIDATRO table, where each row
 * older than five minutes counts as expired. TryAcquireAsync makes one attempt inside its own
 * connection and transaction: it reads a fresh lock under update and range locks, then either
 * rolls back and reports failure or upserts the row with this user and the current time.
 * AcquireWithRetryAsync calls TryAcquireAsync repeatedly, sleeping between attempts, until one
 * succeeds or the token is cancelled.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Galvetix.Utility;

namespace MIDATRO
{
    /// <summary>
    /// 顧客単位の排他ロック管理。
    /// クエリパラメータは @CustomerId / @UserId 形式を使用。
    /// </summary>
    public sealed class LockManager
    {
        private readonly string _customerId;
        private readonly string _userId;

        public LockManager(string customerId, string userId)
        {
            _customerId = customerId;
            _userId = userId;
        }

        /// <summary>
        /// 顧客単位の排他ロックを取得を試みる。
        /// ロックが存在しない、もしくは 5 分以上前のロックであれば取得する。
        /// </summary>
        /// <param name="token">キャンセルトークン。</param>
        /// <returns>ロック取得できた場合は true。ほかのユーザーが保持している場合は false。</returns>
        public async Task<bool> TryAcquireAsync(CancellationToken token)
        {
            // Each attempt opens and disposes its own connection, so no database state is kept
            // between attempts.
            using var dbHelper = new DatabaseHelper();
            await dbHelper.OpenConnectionAsync();
            try
            {
                // The SELECT and the MERGE share one transaction, so the key-range lock taken by
                // the SELECT blocks another session from writing the same customer until this
                // attempt commits or rolls back.
                dbHelper.BeginTrans();

                var parameters = new Dictionary<string, object>
                {
                    { "@CustomerId", _customerId },
                    { "@UserId", _userId }
                };

                // Only rows whose LockedAt is less than five minutes old match; a lock taken at
                // 10:00 blocks at 10:04 but not at 10:06. UserId is not compared, so a fresh lock
                // held by the same user also returns false.
                var select = "SELECT 1 FROM LockMIDATRO WITH (UPDLOCK, HOLDLOCK) WHERE CustomerId = @CustomerId AND GETDATE() < DATEADD(MINUTE, 5, LockedAt)";
                DataTable lockTable = await dbHelper.GetDataAsync(select, parameters);
                if (lockTable.Rows.Count > 0)
                {
                    dbHelper.RollbackTrans();
                    return false;
                }

                // Updates the existing row whether or not it has expired, or inserts one if the
                // customer has none. The insert supplies only CustomerId and UserId.
                var sql = new StringBuilder();
                sql.AppendLine("MERGE LockMIDATRO AS target USING (SELECT @CustomerId AS CustomerId) AS source");
                sql.AppendLine("ON target.CustomerId = source.CustomerId");
                sql.AppendLine("WHEN MATCHED THEN");
                sql.AppendLine("UPDATE SET UserId = @UserId, LockedAt = GETDATE()");
                sql.AppendLine("WHEN NOT MATCHED THEN");
                sql.AppendLine("INSERT (CustomerId, UserId) VALUES (@CustomerId, @UserId);");

                await dbHelper.ExecuteAsync(sql.ToString(), parameters);
                dbHelper.CommitTrans();
                return true;
            }
            catch
            {
                // Any failure, including during the MERGE, rolls back so the held locks are
                // released before the exception reaches the caller.
                dbHelper.RollbackTrans();
                throw;
            }
        }

        /// <summary>
        /// ロックを取得できるまで再取得を試み続ける。
        /// 別ユーザーが保持している間は<paramref name="retryInterval"/>ごとに再試行し、
        /// 取得に成功した時点でメソッドを終了する。
        /// </summary>
        /// <param name="retryInterval">再取得の間隔。</param>
        /// <param name="token">キャンセルトークン。キャンセル時は <see cref="System.OperationCanceledException"/>。</param>
        public async Task AcquireWithRetryAsync(TimeSpan retryInterval, CancellationToken token)
        {
            while (true)
            {
                // Cancellation is checked before each attempt; an exception from TryAcquireAsync
                // also ends the loop.
                token.ThrowIfCancellationRequested();
                if (await TryAcquireAsync(token))
                {
                    return;
                }

                // Task.Delay throws OperationCanceledException if the token is cancelled during
                // the wait.
                await Task.Delay(retryInterval, token);
            }
        }
    }
}
