/*
 * Both methods run SQL through a DatabaseHelper, either one the caller passes in or one they
 * create and open themselves. A caller-supplied helper stays under the caller's control: its
 * connection is neither rolled back nor disposed here. A helper created inside a call is disposed
 * in the finally block. In ExecutionAsync, that helper also gets a rollback attempt when execution
 * throws. Exceptions are always rethrown to the caller after this cleanup.
 */
using static Ns.Common.NsLog;
using Galvetix.Utility;
using System.Data;

namespace NSCNV_MEMO.MemoConverter.Util
{
    /// <summary>
    /// クラスの説明：NSコントロールのデータベースヘルパー
    /// </summary>
    public static class NsDbHelper
    {

        /// <summary>
        /// Dataを取得する
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static async Task<DataTable> GetDataAsync(string sql, Dictionary<string, object>? param = null, DatabaseHelper? dbHelper = null)
        {
            // Records whether the helper belongs to this call, so cleanup touches only a helper
            // opened here and never one the caller is still using.
            bool created = false;
            if (dbHelper == null)
            {
                created = true;
                dbHelper = new(isSystem: false);
                await dbHelper.OpenConnectionAsync();
            }
            try
            {
                DataTable dt =  await dbHelper.GetDataAsync(sql, param);
                if(dt.Rows.Count < 0)
                {
                    NsLogger.Error("Data取得エラー");
                    throw new Exception("Data取得エラー");
                }
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Disposal runs on success and on failure alike, but only for the locally created
                // helper.
                if (created == true)
                {
                    dbHelper.Dispose();
                }
            }
        }

        /// <summary>
        /// SQLを実行する
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="param"></param>
        public static async Task ExecutionAsync(string sql, Dictionary<string, object> param, DatabaseHelper? dbHelper = null)
        {
            bool created = false;
            if (dbHelper == null)
            {
                created = true;
                dbHelper = new(isSystem: false);
                await dbHelper.OpenConnectionAsync();
            }
            try
            {
                await dbHelper.ExecuteAsync(sql, param);
            }
            catch
            {
                if (created == true)
                {
                    // The rollback is attempted only on a helper created here; with a caller's
                    // helper, undoing the work is left to the caller.
                    dbHelper.RollbackTrans();
                }
                // Rethrowing keeps the original exception for the caller, and the finally block
                // still disposes a locally created helper afterwards.
                throw;
            }
            finally
            {
                if (created == true)
                {
                    dbHelper.Dispose();
                }
            }
        }
    }
}
