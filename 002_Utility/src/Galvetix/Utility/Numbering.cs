/*
 * Hands out sequential numbers from the 採番管理 table, reserving a block of count numbers per call.
 * ExecuteAsync either works inside a caller's DBCommon connection and transaction, or opens,
 * commits and closes its own.
 */
using Galvetix.Utility.Provider.Common;
using Ns.Common;

namespace Galvetix.Utility;

/// <summary>
/// 採番。テーブル「採番管理」に利用者（CustomerId）と採番ID（"JG01"…）ごとの最終番号を持ち、
/// 次の番号を払い出す。
/// </summary>
public static class Numbering
{
    /// <summary>
    /// count 件分の番号を確保し、その最初の番号を返す（最終番号 N なら N+1〜N+count を確保して N+1）。
    /// 初めての採番IDは 1 から。dbCon を渡すとその接続・トランザクションの中で採番し、
    /// 渡さなければ自分のトランザクションで採番して確定する。
    /// </summary>
    public static async Task<int> ExecuteAsync(string customerId, string numberingId, int count = 1, DBCommon? dbCon = null)
    {
        // Zero or negative counts are treated as 1, so the caller always receives at least one
        // number.
        if (count < 1) count = 1;
        var parameters = new Dictionary<string, object>
        {
            { "@CustomerId", NsConvert.ToDBString(customerId) },
            { "@採番ID", NsConvert.ToDBString(numberingId) },
            { "@件数", count },
        };
        bool own = dbCon == null;
        var db = dbCon ?? new DBCommon();
        if (own)
        {
            await db.Open(false);
            await db.BeginTransaction(false);
        }
        try
        {
            // 先に UPDATE して行をロックするので、同時に採番しても番号は重ならない
            await db.ExecuteAsync("UPDATE 採番管理 SET 最終番号 = 最終番号 + @件数, 更新日時 = GETDATE() WHERE CustomerId = @CustomerId AND 採番ID = @採番ID", parameters, true);
            // Reads back the value the UPDATE just raised, within the same transaction.
            var dt = await db.GetDataAsync("SELECT 最終番号 FROM 採番管理 WHERE CustomerId = @CustomerId AND 採番ID = @採番ID", parameters);
            int last;
            if (dt != null && dt.Rows.Count > 0)
            {
                last = NsConvert.toInt(dt.Rows[0]["最終番号"]);
            }
            else
            {
                // No row existed, so the UPDATE changed nothing. Inserting @件数 sets the last
                // number to count, which reserves 1 to count.
                await db.ExecuteAsync("INSERT INTO 採番管理 (CustomerId, 採番ID, 最終番号, 更新日時) VALUES (@CustomerId, @採番ID, @件数, GETDATE())", parameters, true);
                last = count;
            }
            if (own) db.TransCommit();
            // Example: last number 10 and count 3. The UPDATE makes it 13, and 13 - 3 + 1 = 11 is
            // returned, reserving 11 to 13.
            return last - count + 1;
        }
        catch
        {
            // Only a transaction this method started is rolled back. With a caller's dbCon the
            // exception simply propagates.
            if (own) db.TransRollback();
            throw;
        }
        finally
        {
            if (own) db.Close(true);
        }
    }
}
