/*
 * Runs ad-hoc reads against any master table by joining a caller-supplied column list, table name
 * and trailing clauses into SQL text, with no bound parameters. Each call opens its own
 * connection, reads, and closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using SELRABEX.Controller.@base;
using Ns.Common;
using Galvetix.Utility.Provider.Common;

/// <summary>
/// マスタ共通のControllerを格納する名前空間
/// </summary>
namespace SELRABEX.Controller
{
    /// <summary>
    /// マスタ共通検索のControllerクラス
    /// </summary>
    public class MasterController : MasterBaseController
    {
        /// <summary>
        /// 検索メソッド
        /// </summary>
        /// <param name="tableName">テーブル名</param>
        /// <param name="select">SELECT文</param>
        /// <param name="where">WHERE文</param>
        /// <returns>DataTable</returns>
        public async Task<DataTable> SearchMasterList(string tableName, string select, string where)
        {
            StringBuilder sb = new StringBuilder();

            // select, tableName and where are inserted verbatim, so where must carry its own WHERE
            // keyword; an empty where returns every row of the table.
            sb.AppendLine($"SELECT {select}");
            sb.AppendLine($"FROM {tableName}");
            sb.AppendLine($"{where}");

            Dictionary<string, object> parameters = new Dictionary<string, object>();

            DBCommon dbCon = new DBCommon();
            await dbCon.Open(false);
            var dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
            dbCon.Close(true);
            return dt;
        }

        /// <summary>
        /// 基本検索メソッド
        /// </summary>
        /// <param name="tableName">テーブル名</param>
        /// <param name="select">SELECT文</param>
        /// <param name="where">WHERE文</param>
        /// <returns>必要テーブル情報</returns>
        public async Task<DataTable> SearchMasterListNowData(string tableName, string select, string where)
        {
            // Today's local date as an eight-digit year-month-day number, which is placed in the
            // SQL unquoted.
            string today = DateTime.Now.ToString("yyyyMMdd");

            var sb = new StringBuilder();

            sb.AppendLine($"SELECT {select}");
            sb.AppendLine($"FROM {tableName}");
            // Keeps only rows whose validity period covers today and that are not marked deleted.
            sb.AppendLine($"WHERE 適用開始日 <= {today}");
            sb.AppendLine($"AND   適用終了日 >= {today}");
            sb.AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)");
            // Because a WHERE is already written above, where must continue it, for example with
            // AND or ORDER BY, or else be empty.
            sb.AppendLine($"{where}");

            Dictionary<string, object> parameters = new Dictionary<string, object>();

            DBCommon dbCon = new DBCommon();
            await dbCon.Open(false);
            var dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
            dbCon.Close(true);
            return dt;
        }
    }
}
