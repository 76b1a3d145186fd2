/*
 * Builds SQL for master rows valid today and runs it on a connection that lives for one call. Both
 * public methods compare today's yyyyMMdd text with the start and end date columns and skip rows
 * whose delete flag is '1'. getData opens the connection, runs the query, logs any exception and
 * returns null, and closes the connection in finally. Table, field, join, where and order-by texts
 * are inserted as given, while today's date and the prefecture code go in as parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Galvetix.Controls.DB.UI.Search.JobCenterSearch.Model;
using Galvetix.Utility.Provider.Common;

namespace Galvetix.Controls.DB.UI.Search.JobCenterSearch.Controller
{
    /// <summary>
    /// 検索画面のマスタ取得
    /// </summary>
    public class MasterController
    {
        /// <summary>
        /// 適用期間内で削除されていないマスタ行を取得します（エラー時は null）
        /// </summary>
        public async Task<DataTable> searchMasterListNowData(string TableName, string TableFields, string Where = "", string OrderBy = "")
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT " + TableFields);
            sb.AppendLine("FROM " + TableName);
            // The dates are compared as yyyyMMdd text, which sorts the same way as the dates
            // themselves when every value has eight digits.
            sb.AppendLine("WHERE 適用開始日 <= @今日 AND 適用終了日 >= @今日");
            // A NULL delete flag counts as not deleted.
            sb.AppendLine("AND (削除フラグ IS NULL OR 削除フラグ != '1')");
            // Where is appended right after the flag condition, so it has to start with AND or a
            // similar connector to combine with it.
            sb.AppendLine(Where);
            if (OrderBy != "") sb.AppendLine("ORDER BY " + OrderBy);
            return await getData(sb.ToString(), new Dictionary<string, object> { { "@今日", DateTime.Now.ToString("yyyyMMdd") } });
        }

        /// <summary>
        /// 都道府県マスタ(B)を結合してマスタ(A)を取得します。都道府県コードの指定があればその県だけ（エラー時は null）
        /// </summary>
        public async Task<DataTable> searchMasterListJoinPref(MasterModel ketsugoJoken, string TableName, string TableFields, string JoinString = "", string OrderBy = "")
        {
            var param = new Dictionary<string, object> { { "@今日", DateTime.Now.ToString("yyyyMMdd") } };
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT " + TableFields);
            sb.AppendLine("FROM " + TableName + " A");
            // The LEFT JOIN keeps master rows without a matching prefecture; their prefecture
            // columns are NULL.
            sb.AppendLine("LEFT JOIN 都道府県マスタ B ON B.都道府県コード = A.都道府県コード");
            sb.AppendLine(JoinString);
            sb.AppendLine("WHERE A.適用開始日 <= @今日 AND A.適用終了日 >= @今日");
            sb.AppendLine("AND (A.削除フラグ IS NULL OR A.削除フラグ != '1')");
            // A null model or an empty code adds no prefecture condition, so every prefecture is
            // returned.
            if (!string.IsNullOrEmpty(ketsugoJoken?.都道府県コード))
            {
                sb.AppendLine("AND A.都道府県コード = @都道府県コード");
                param.Add("@都道府県コード", ketsugoJoken.都道府県コード);
            }
            if (OrderBy != "") sb.AppendLine("ORDER BY " + OrderBy);
            return await getData(sb.ToString(), param);
        }

        private static async Task<DataTable> getData(string sql, Dictionary<string, object> param)
        {
            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open(false);
                return await dbCon.GetDataAsync(sql, param);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so callers must treat null as a failed query.
                Ns.Common.NsLog.ErrorLog(ex, nameof(MasterController), "", "");
                return null;
            }
            finally
            {
                dbCon.Close(true);
            }
        }
    }
}
