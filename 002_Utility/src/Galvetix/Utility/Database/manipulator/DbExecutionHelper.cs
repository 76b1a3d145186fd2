/*
 * Runs queries and statements through a DatabaseHelper that the caller either supplies or leaves
 * to be created per call. With a supplied helper, the methods only run the SQL: they do not open,
 * begin, commit, roll back or dispose anything, so the connection and transaction stay with the
 * caller. With none, each method opens its own helper and disposes it in finally. The two write
 * methods also wrap the statement in their own transaction, committing on success and rolling back
 * and rethrowing on any exception.
 */
using System.Data;

namespace Galvetix.Utility.Database.manipulator
{
    public static  class DbExecutionHelper
    {
        /// <summary>
        /// #*system*データベースからデータを取得
        /// </summary>
        public static async Task<DataTable> GetDataFromSystemAsync(string sql, Dictionary<string, object>? param = null, DatabaseHelper? dbHelper = null)
        {
            // DBヘルパー
            var isCreated = false; // 作成フラグ

            if (dbHelper == null )
            {
                // A created helper targets the system database; GetDataFromCustomerAsync below
                // uses the parameterless constructor instead.
                dbHelper = new DatabaseHelper(isSystem: true);
                await dbHelper.OpenConnectionAsync();
                isCreated = true;
            }

            try
            {
                return await dbHelper.GetDataAsync(sql, param);
            }
            finally
            {
                if (isCreated)
                    dbHelper.Dispose();
            }
        }

        /// <summary>
        /// #Customers情報名データベースからデータを取得
        /// </summary>
        public static async Task<DataTable> GetDataFromCustomerAsync(string sql, Dictionary<string, object>? param = null, DatabaseHelper? dbHelper = null)
        {
            // DBヘルパー
            var isCreated = false; // 作成フラグ

            if (dbHelper == null)
            {
                dbHelper = new DatabaseHelper();
                await dbHelper.OpenConnectionAsync();
                isCreated = true;
            }

            try
            {
                return await dbHelper.GetDataAsync(sql, param);
            }
            finally
            {
                if (isCreated)
                    dbHelper.Dispose();
            }
        }

        /// <summary>
        /// ユーザ_IDデータベースにSQLを実行する
        /// </summary>
        public static async Task ExecuteAsync(string sql, Dictionary<string, object>? param = null, DatabaseHelper? dbHelper = null)
        {
            var isCreated = false; // 作成フラグ
            if (dbHelper == null)
            {
                // Helpers created for writes use the non-system connection.
                dbHelper = new DatabaseHelper(isSystem: false);
                await dbHelper.OpenConnectionAsync();
                isCreated = true;
            }

            try
            {
                // The transaction begins only on a self-created helper, after its connection is
                // open, and is committed only once the statement has finished.
                if (isCreated)  dbHelper.BeginTrans();
                await dbHelper.ExecuteAsync(sql, param);
                if (isCreated)  dbHelper.CommitTrans();
            }
            catch
            {
                if (isCreated)  dbHelper.RollbackTrans();
                throw;
            }
            finally
            {
                if (isCreated)  dbHelper.Dispose();
            }
        }

        /// <summary>
        /// ユーザ_IDデータベースにSQLを実行する
        /// </summary>
        public static async Task<int> ExecuteReturnAffectedAsync(string sql, Dictionary<string, object>? param = null, DatabaseHelper? dbHelper = null)
        {
            var isCreated = false; // 作成フラグ
            if (dbHelper == null)
            {
                dbHelper = new DatabaseHelper(isSystem: false); // ※本処理はusingなし
                await dbHelper.OpenConnectionAsync();
                isCreated = true;
            }

            try
            {
                if (isCreated) dbHelper.BeginTrans();
                // Returns the helper's affected-row count, after committing first when the
                // transaction is local.
                var affected = await dbHelper.ExecuteReturnAffectedAsync(sql, param);
                if (isCreated) dbHelper.CommitTrans();
                return affected;
            }
            catch
            {
                if (isCreated)   dbHelper.RollbackTrans();
                throw;
            }
            finally
            {
                if (isCreated)  dbHelper.Dispose();
            }
        }

    }
}
