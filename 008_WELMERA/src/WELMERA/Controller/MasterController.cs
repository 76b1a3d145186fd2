/*
 * Runs master-table reads whose column list, table name and trailing clause are supplied as raw
 * SQL text. SearchMasterList uses the base class's dbOpen, DbHelper and dbClose.
 * SearchMasterListNowData opens its own DBCommon and keeps only rows in effect today that are not
 * flagged as deleted.
 */
namespace WELMERA.Controller
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using WELMERA.Controller.@base;
    using WELMERA.model;

    public class MasterController : MasterBaseController
    {
        /// <summary>
        /// マスタ情報取得
        /// </summary>
        /// <param name="tableName">テーブル名</param>
        /// <param name="select">select文</param>
        /// <param name="where">where句</param>
        /// <returns>共通DataTable</returns>
        public async Task<DataTable> SearchMasterList(string tableName, string select, string where)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine($"SELECT {select}");
            sb.AppendLine($"FROM {tableName}");
            // The where text is appended verbatim, so it must carry its own WHERE keyword or be
            // empty.
            sb.AppendLine($"{where}");

            await dbOpen();
            DataTable dt = await DbHelper.GetDataAsync(sb.ToString(), new Dictionary<string, object>());
            dbClose();

            return dt;
        }

        /// <summary>
        /// マスタ情報取得
        /// </summary>
        /// <param name="tableName">テーブル名</param>
        /// <param name="select">select文</param>
        /// <param name="where">where句</param>
        /// <returns>共通DataTable</returns>
        public async Task<DataTable> SearchMasterListNowData(string tableName, string select, string where)
        {
            // Today is rendered as eight digits in yyyyMMdd form and inserted unquoted. Both date
            // bounds are inclusive, so a row starting or ending today is kept.
            string nowDate = System.DateTime.Now.ToString("yyyyMMdd");

            //対象テーブルの現在適用中で削除フラグが１でないデータを取得する。
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine($"SELECT {select}");
            sb.AppendLine($"FROM {tableName}");
            sb.AppendLine($"WHERE 適用開始日 <= {nowDate}");
            sb.AppendLine($"AND   適用終了日 >= {nowDate}");
            sb.AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)");
            // This text is appended after the fixed conditions, so a non-empty where must begin
            // with AND or another clause such as ORDER BY.
            sb.AppendLine($"{where}");

            Galvetix.Utility.Provider.Common.DBCommon dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
            await dbCon.Open(false);
            DataTable dt = await dbCon.GetDataAsync(sb.ToString(), new Dictionary<string, object>());
            //検索でデータがない場合
            if (dt == null)
            {
                // A null result becomes an empty table before the connection is closed.
                dt = new DataTable();
            }
            dbCon.Close(true);

            return dt;
        }
    }
}
