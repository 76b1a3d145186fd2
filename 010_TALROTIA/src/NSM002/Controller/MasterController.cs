/*
 * Runs SELECT queries on any master table, taking the column list, the table name and a trailing
 * clause from the caller as strings, and returns the result as a DataTable. Both methods open a
 * fresh DBCommon, pass no parameters and close the connection in finally.
 */
namespace NSM002.Controller
{
    using global::NSM002.BaseController;
    using Galvetix.Utility;
    using System;
    using System.Data;
    using System.Text;
    using System.Threading.Tasks;

    /// <summary>
    /// マスタのコントローラクラス
    /// </summary>
    public class MasterController : MasterBaseController
    {
        #region public メソッド(DataBase検索・更新系)
        /// <summary>
        /// マスタをすべて取得します
        /// </summary>
        /// <returns>マスタのデータテーブル</returns>
        public async Task<DataTable> searchMasterList(string tableName, string select, string where)
        {
            //SQLの生成
            StringBuilder sb = new StringBuilder();
            // The three strings go into the SQL text as given, so where must carry its own WHERE
            // keyword or be empty.
            sb.AppendLine("SELECT " + select);
            sb.AppendLine("FROM " + tableName);
            sb.AppendLine($"{where}");

            //SQLの実行
            Galvetix.Utility.Provider.Common.DBCommon dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
            try
            {
                await dbCon.Open(false);
                return await dbCon.GetDataAsync(sb.ToString(), null);
            }
            finally
            {
                dbCon.Close(true);
            }
        }

        /// <summary>
        /// マスタの情報を取得します
        /// </summary>
        /// <returns>マスタのデータテーブル</returns>
        public async Task<DataTable> searchMasterListNowData(string tableName, string select, string where)
        {
            // 固定値
            string NOW = DateTime.Now.ToString("yyyyMMdd");

            //SQLの生成
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT " + select);
            sb.AppendLine("FROM " + tableName);
            // Today's date, formatted yyyyMMdd, is joined into the SQL as a bare number, so 適用開始日
            // and 適用終了日 must hold eight-digit values in that same form. A row counts as current
            // when today lies within its range, both ends included.
            sb.AppendLine("WHERE 適用開始日 <= " + NOW);
            sb.AppendLine("AND   適用終了日 >= " + NOW);
            sb.AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)");
            // where is appended after the fixed WHERE and AND conditions, so it must begin with
            // AND or ORDER BY, not WHERE.
            sb.AppendLine($"{where}");

            //SQLの実行
            Galvetix.Utility.Provider.Common.DBCommon dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
            try
            {
                await dbCon.Open(false);
                return await dbCon.GetDataAsync(sb.ToString(), null);
            }
            finally
            {
                dbCon.Close(true);
            }
        }
        #endregion
    }
}
