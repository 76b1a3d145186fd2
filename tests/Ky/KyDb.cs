/*
 * Insert, Select and Execute each open their own connection and close it in finally. Each also
 * binds @CustomerId, so a test's SQL can filter by CustomerId without passing it.
 */
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;

namespace Tests.Ky
{
    /// <summary>
    /// Rows of one test on the local PostgreSQL (scripts/services.sh loads db/schema.sql + db/seed.sql): every row
    /// carries its own CustomerId, and Dispose deletes that customer's rows from every table that has the column.
    /// </summary>
    public sealed class KyDb : IDisposable
    {
        /// <summary>
        /// "KY" and eight hex digits, new for each instance.
        /// </summary>
        public string CustomerId { get; } = "KY" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public KyDb() => DatabaseHelper.LoadSettingFiles();

        public async Task Insert(string table, Dictionary<string, object> row)
        {
            // Overwrites any CustomerId the caller put in the row.
            row["CustomerId"] = CustomerId;
            if (!row.ContainsKey("削除フラグ")) row["削除フラグ"] = "0";
            // Columns and parameters come from the same keys. For example, keys 事業所SEQ,
            // CustomerId, 削除フラグ give INSERT INTO t (事業所SEQ, CustomerId, 削除フラグ) VALUES (@事業所SEQ,
            // @CustomerId, @削除フラグ).
            var sql = $"INSERT INTO {table} ({string.Join(", ", row.Keys)}) VALUES ({string.Join(", ", row.Keys.Select(k => "@" + k))})";
            await Execute(sql, row.ToDictionary(p => "@" + p.Key, p => p.Value));
        }

        public async Task<System.Data.DataTable> Select(string sql, Dictionary<string, object>? p = null)
        {
            var db = new DBCommon();
            await db.Open(false);
            try { return await db.GetDataAsync(sql, With(p)); } finally { db.Close(); }
        }

        public async Task Execute(string sql, Dictionary<string, object>? p = null)
        {
            var db = new DBCommon();
            await db.Open(false);
            try { await db.ExecuteAsync(sql, With(p)); } finally { db.Close(); }
        }

        Dictionary<string, object> With(Dictionary<string, object>? p)
        {
            p ??= new Dictionary<string, object>();
            p["@CustomerId"] = CustomerId;
            return p;
        }

        public void Dispose()
        {
            // Dispose cannot await, so the deletes run on the thread pool and the call blocks
            // until they end.
            Task.Run(async () =>
            {
                // PostgreSQL stores unquoted column names in lower case, so CustomerId is found as
                // customerid; each table name is then quoted exactly as returned.
                var tables = await Select("SELECT table_name FROM information_schema.columns WHERE column_name = 'customerid' AND table_schema = 'public'");
                foreach (System.Data.DataRow t in tables.Rows)
                    await Execute($"DELETE FROM \"{t[0]}\" WHERE CustomerId = @CustomerId");
            }).GetAwaiter().GetResult();
        }
    }
}
