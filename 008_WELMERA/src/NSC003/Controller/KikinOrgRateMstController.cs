/*
 * Queries and soft-deletes rows of 基金団体料率マスタ, where each rate row belongs to one fund organisation
 * (基金団体SEQ) and has an application start date. Most readers go through RunSelectAndCleanUp. It
 * uses the caller's DBCommon when one is given; otherwise it opens a connection for that one query
 * and closes it afterwards. GetKikinOrgRateList and GetBiggestStartDate sort by 適用開始日 descending,
 * so the first row is the newest applicable rate. GetHistoryButtonViewable reduces the
 * organisation's active rows to a yes/no answer. DeleteLogic marks one rate row as deleted inside
 * a transaction it creates only when no connection is passed in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using NSC003.Model;
using NSC003.Model.@base;
using Ns.Common;
using Galvetix.Controls;
using Ns.Spread;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.FuncItemAccess;
using Galvetix.Utility.Provider.Internal;

namespace NSC003.Controller
{
    /// <summary>
    /// 基金団体料率マスタコントローラー
    /// </summary>
    public class KikinOrgRateMstController : KikinOrgRateMstBaseController
    {
        /// <summary>
        /// 基金団体料率マスタの一覧を取得します。
        /// </summary>
        public async Task<DataTable> SearchList(KikinOrgRateMstModel model, DBCommon dbCon = null)
        {
            // SQL文
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 基金団体料率マスタ");
            // Unlike the other queries here, this one has no deletion-flag filter, so soft-deleted
            // rates are included in the list.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("ORDER BY");
            sb.AppendLine(" CustomerId");
            sb.AppendLine(",基金団体SEQ");
            sb.AppendLine(",基金団体料率SEQ");

            parameters = new Dictionary<string, object>();

            parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);

            // Uses the same connection handling as RunSelectAndCleanUp: only a connection opened
            // here is closed, and a null result becomes an empty table.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open(false);
            }
            try
            {
                return await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new DataTable();
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close(true);
                }
            }
        }

        /// <summary>
        /// 基金団体料率取得
        /// </summary>
        public async Task<DataTable> GetKikinOrgRateList(KikinOrgRateMstModel model, DBCommon dbCon = null)
        {
            //適用開始日をもとにマスタ登録してるか判定するため「<=」
            string addWhere = @" AND A.適用開始日 <= @適用開始日";
            // With no rate SEQ, the query returns every active rate whose start date is on or
            // before the given date, newest first. For example, with starts A < B < C and a date
            // between B and C, it returns B then A, so row 0 is the rate in effect. A nonzero SEQ
            // replaces the date filter with an exact match on that row.
            if (model.基金団体料率SEQ != 0)
            {
                //一意で見つかるためそれで検索
                addWhere = @" AND A.基金団体料率SEQ = @基金団体料率SEQ";
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.* FROM 基金団体料率マスタ AS A ");            
            sb.AppendLine("WHERE A.CustomerId = @CustomerId ");
            sb.AppendLine("AND A.基金団体SEQ = @基金団体SEQ ");
            sb.AppendLine(addWhere);
            sb.AppendLine("AND (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            // Descending order makes the first row the latest start date that passes the filter.
            sb.AppendLine("ORDER BY A.適用開始日 DESC");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@基金団体SEQ", NsConvert.ToDBInteger(model.基金団体SEQ) },
                { "@基金団体料率SEQ", NsConvert.ToDBInteger(model.基金団体料率SEQ) },
                { "@適用開始日", NsConvert.ToDBDate(model.適用開始日) }
            };
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 基金団体料率一覧取得
        /// </summary>
        public async Task<DataTable> GetKikinRateList(KikinOrgRateMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 基金団体料率マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   基金団体SEQ = @基金団体SEQ");
            sb.AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)");
            // Returns all active rates for the organisation regardless of date, with the newest
            // start date first.
            sb.AppendLine("ORDER BY 適用開始日 DESC");

            var parameters = new Dictionary<string, object>
        {
            { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
            { "@基金団体SEQ", NsConvert.toInt(model.基金団体SEQ) }
        };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 基金団体料率マスタにアクセス削除処理
        /// </summary>
        public async Task DeleteLogic(KikinOrgRateMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE 基金団体料率マスタ SET");
            sb.AppendLine("削除フラグ = @削除フラグ,");
            sb.AppendLine("削除日時 = @削除日時,");
            sb.AppendLine("削除者ID = @削除者ID,");
            sb.AppendLine("更新日時 = @更新日時,");
            sb.AppendLine("更新者ID = @更新者ID");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 基金団体SEQ = @基金団体SEQ");
            // Both SEQ values are needed to target one rate row; the WHERE clause uses only the
            // customer and these two keys.
            sb.AppendLine("AND 基金団体料率SEQ = @基金団体料率SEQ");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@基金団体SEQ", NsConvert.ToDBInteger(model.基金団体SEQ) },
                { "@基金団体料率SEQ", NsConvert.ToDBInteger(model.基金団体料率SEQ) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@作成日時", NsConvert.ToDBDate(model.作成日時) },
                { "@作成者ID", NsConvert.ToDBString(model.作成者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
            };

            //パラメーターがNULLだったら、トランザクション作る
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

                if (flgNull) dbCon.TransCommit();
            }
            catch
            {
                // Rollback happens only for a transaction opened here, and the exception is
                // rethrown so the caller still sees the failure.
                if (flgNull) dbCon.TransRollback();
                throw;
            }
            finally
            {
                //作ったトランザクションなら閉じる
                if (flgNull) dbCon.Close(true);
            }
        }

        /// <summary>
        /// 初期処理：適用開始日の最も大きいものを取得
        /// </summary>
        public async Task<DataTable> GetBiggestStartDate(KikinOrgRateMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();
            // TOP 1 with descending start date returns the single latest active rate, including
            // one whose start date is still in the future. If no active rows exist, the result is
            // an empty table. When two rows share the latest date, the query does not fix which
            // one comes back.
            sb.AppendLine("SELECT TOP 1 * FROM 基金団体料率マスタ");
            sb.AppendLine(" WHERE CustomerId = @CustomerId");
            sb.AppendLine(" AND 基金団体SEQ = @基金団体SEQ");
            sb.AppendLine(" AND (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY 適用開始日 DESC");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@基金団体SEQ", NsConvert.ToDBInteger(model.基金団体SEQ) }
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 過去の基金団体料率の設定があるか確認し、ボタン表示可不可を返す
        /// </summary>
        public async Task<bool> GetHistoryButtonViewable(KikinOrgRateMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 基金団体料率マスタ");
            sb.AppendLine(" WHERE CustomerId = @CustomerId");
            sb.AppendLine(" AND 基金団体SEQ = @基金団体SEQ");
            sb.AppendLine(" AND (削除フラグ IS NULL OR 削除フラグ != 1)");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@基金団体SEQ", NsConvert.ToDBInteger(model.基金団体SEQ) }
            };

            // Only the row count is used. Zero or one active rate gives false, and two or more
            // give true, meaning at least one other rate exists besides the current one.
            int cnt = (await RunSelectAndCleanUp(dbCon, sb, parameters)).Rows.Count;

            if (cnt > 1) return true;
            return false;
        }

        /// <summary>
        /// 共通：Select文の実行 + dbClose の後始末
        /// </summary>
        private static async Task<DataTable> RunSelectAndCleanUp(DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
        {
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open(false);
            }

            try
            {
                // A null result becomes an empty DataTable so callers can use Rows directly; the
                // connection is closed only if it was opened here.
                return await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new DataTable();
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close(true);
                }
            }
        }
    }
}
