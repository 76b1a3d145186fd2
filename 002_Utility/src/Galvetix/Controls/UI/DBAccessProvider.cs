using System.Data;
using Galvetix.Utility.Provider.Common;

namespace Galvetix.Controls.UI
{
    /// <summary>
    /// 画面部品（SpreadItemSetting など）が使うデータベースアクセス。呼出しごとに接続を開いて閉じる。
    /// </summary>
    public class DBAccessProvider
    {
        /// <summary>SELECT の結果</summary>
        public async Task<DataTable> GetDataAsync(string sql, Dictionary<string, object> parameters = null)
        {
            var db = new DBCommon();
            try
            {
                await db.Open(false);
                return await db.GetDataAsync(sql, parameters);
            }
            finally
            {
                db.Close(true);
            }
        }

        /// <summary>複数の更新を1つのトランザクションで行う（途中で失敗すれば全て取り消す）</summary>
        public async Task ExecuteAsync(IEnumerable<(string Sql, Dictionary<string, object> Parameters)> statements)
        {
            var db = new DBCommon();
            try
            {
                await db.BeginTransaction(false);
                foreach (var (sql, parameters) in statements)
                {
                    await db.ExecuteAsync(sql, parameters, true);
                }
                db.TransCommit();
            }
            catch
            {
                db.TransRollback();
                throw;
            }
            finally
            {
                db.Close(true);
            }
        }
    }
}
