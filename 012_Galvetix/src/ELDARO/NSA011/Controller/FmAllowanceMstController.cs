/*
 * Reads and logically deletes 家族手当マスタ rows for one CustomerId and 事業所SEQ. Most queries join 体系グループ
 * so that results carry the group code and name. The class inherits search, Update, Insert, Delete
 * and the model mapping from FmAllowanceMstBaseController. Every method follows the same
 * connection rule: when con is null it creates a DBCommon, opens it (or starts a transaction for
 * the write), and closes it in finally. When a caller passes con, the method uses it as is and
 * leaves opening, committing and closing to the caller. A row counts as soft-deleted only when
 * 削除フラグ = 1; NULL or any other value is treated as live.
 */
using System.Text;
using System.Collections.Generic;
using System.Data;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using ELDARO.NSA011.Controller.@base;
using ELDARO.NSA011.Model;
using System;
using System.Threading.Tasks;

namespace ELDARO.NSA011.Controller
{
    /// <summary>
    /// 家族手当マスタを取り扱う処理を定義する
    /// </summary>
    public class FmAllowanceMstController : FmAllowanceMstBaseController
    {

        /// <summary>
        /// リストデータを取得する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<System.Data.DataTable> SearchList(FmAllowanceMstModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();
            bool flgNull = false;

            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            // SELECT * over the join returns every column of both tables, so group fields such as
            // 体系グループコード arrive next to the allowance amounts.
            sbSql.AppendLine("SELECT * FROM 家族手当マスタ AS A");
            // The inner join on all three key columns drops any allowance row whose group does not
            // exist for the same customer and office.
            sbSql.AppendLine("INNER JOIN 体系グループ AS B");
            sbSql.AppendLine("ON    A.CustomerId = B.CustomerId");
            sbSql.AppendLine("AND   A.事業所SEQ = B.事業所SEQ");
            sbSql.AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ");
            sbSql.AppendLine("WHERE A.CustomerId = @CustomerId");
            sbSql.AppendLine("AND   A.事業所SEQ = @事業所SEQ");
            // Both sides are filtered for soft deletion: an allowance row is hidden when either it
            // or its group has 削除フラグ = 1.
            sbSql.AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            sbSql.AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)");
            // Orders by 体系グループコード as stored, without the INT cast that
            // TaikeiGroupController.SearchList applies.
            sbSql.AppendLine("ORDER BY");
            sbSql.AppendLine("A.CustomerId");
            sbSql.AppendLine(",A.事業所SEQ");
            sbSql.AppendLine(",B.体系グループコード");

            // Only CustomerId and 事業所SEQ are bound, so the other model fields have no effect on
            // this query.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", model.CustomerId.ToDBString()},
                {"@事業所SEQ", model.事業所SEQ.ToDBInteger()},
            };
            // A null con means this call owns the connection. flgNull records that, so the finally
            // block closes only a connection created here.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                // If the query throws, finally still closes an owned connection and the exception
                // propagates to the caller.
                dt = await con.GetDataAsync(sbSql.ToString(), parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
            return dt;
        }

        /// <summary>
        /// 削除を含むリストデータを取得する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<System.Data.DataTable> SearchListIncludeDel(FmAllowanceMstModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();
            bool flgNull = false;

            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            sbSql.AppendLine("SELECT * FROM 家族手当マスタ AS A");
            sbSql.AppendLine("INNER JOIN 体系グループ AS B");
            sbSql.AppendLine("ON    A.CustomerId = B.CustomerId");
            sbSql.AppendLine("AND   A.事業所SEQ = B.事業所SEQ");
            sbSql.AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ");
            sbSql.AppendLine("WHERE A.CustomerId = @CustomerId");
            sbSql.AppendLine("AND   A.事業所SEQ = @事業所SEQ");
            // Only the group's 削除フラグ is checked here. Soft-deleted allowance rows are returned,
            // while rows under a soft-deleted group stay hidden.
            sbSql.AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)");
            sbSql.AppendLine("ORDER BY");
            sbSql.AppendLine("A.CustomerId");
            sbSql.AppendLine(",A.事業所SEQ");
            sbSql.AppendLine(",B.体系グループコード");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", model.CustomerId.ToDBString()},
                {"@事業所SEQ", model.事業所SEQ.ToDBInteger()},
            };
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                dt = await con.GetDataAsync(sbSql.ToString(), parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
            return dt;

        }

        /// <summary>
        /// 詳細データを取得する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<System.Data.DataTable> SearchDetail(FmAllowanceMstModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();
            bool flgNull = false;

            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            // Selects the allowance columns plus only the group's code and name, rather than every
            // group column.
            sbSql.AppendLine("SELECT");
            sbSql.AppendLine("A.*");
            sbSql.AppendLine(",B.体系グループコード");
            sbSql.AppendLine(",B.体系グループ名称");
            sbSql.AppendLine("FROM 家族手当マスタ AS A");
            sbSql.AppendLine("INNER JOIN 体系グループ AS B");
            sbSql.AppendLine("ON    A.CustomerId = B.CustomerId");
            sbSql.AppendLine("AND   A.事業所SEQ = B.事業所SEQ");
            sbSql.AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ");
            sbSql.AppendLine("WHERE A.CustomerId = @CustomerId");
            sbSql.AppendLine("AND   A.事業所SEQ = @事業所SEQ");
            // With CustomerId, 事業所SEQ and 体系グループSEQ all bound, the result covers one group. It is
            // empty when that row is missing or soft-deleted, or when its group is soft-deleted.
            sbSql.AppendLine("AND   A.体系グループSEQ = @体系グループSEQ");
            sbSql.AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            sbSql.AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", model.CustomerId.ToDBString()},
                {"@事業所SEQ", model.事業所SEQ.ToDBInteger()},
                {"@体系グループSEQ", model.体系グループSEQ.ToDBInteger()},
            };
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                dt = await con.GetDataAsync(sbSql.ToString(), parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
            return dt;
        }

        /// <summary>
        /// 削除を含む詳細データを取得する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<System.Data.DataTable> SearchDetailIncludeDel(FmAllowanceMstModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();
            bool flgNull = false;

            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            // There is no join and no 削除フラグ filter, so the row is returned whatever its deletion
            // state and even when its group is absent from 体系グループ. The result therefore has no
            // group code or name columns.
            sbSql.AppendLine("SELECT *");
            sbSql.AppendLine("FROM 家族手当マスタ");
            sbSql.AppendLine("WHERE CustomerId = @CustomerId");
            sbSql.AppendLine("AND   事業所SEQ = @事業所SEQ");
            sbSql.AppendLine("AND   体系グループSEQ = @体系グループSEQ");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", model.CustomerId.ToDBString()},
                {"@事業所SEQ", model.事業所SEQ.ToDBInteger()},
                {"@体系グループSEQ", model.体系グループSEQ.ToDBInteger()},
            };
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                dt = await con.GetDataAsync(sbSql.ToString(), parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
            return dt;
        }

        /// <summary>
        /// 体系グループコード検索
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<System.Data.DataTable> SearchForCode(FmAllowanceMstModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();
            bool flgNull = false;

            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            sbSql.AppendLine("SELECT *");
            sbSql.AppendLine("FROM 家族手当マスタ AS A");
            sbSql.AppendLine("INNER JOIN 体系グループ AS B");
            sbSql.AppendLine("ON    A.CustomerId = B.CustomerId");
            sbSql.AppendLine("AND   A.事業所SEQ = B.事業所SEQ");
            sbSql.AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ");
            sbSql.AppendLine("WHERE A.CustomerId = @CustomerId");
            sbSql.AppendLine("AND   A.事業所SEQ = @事業所SEQ");
            // Filters by the group's code instead of its SEQ, which is why the join is needed. The
            // model's 体系グループSEQ is not used by this query.
            sbSql.AppendLine("AND   B.体系グループコード = @体系グループコード");
            sbSql.AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            sbSql.AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", model.CustomerId.ToDBString()},
                {"@事業所SEQ", model.事業所SEQ.ToDBInteger()},
                {"@体系グループコード", model.体系グループコード.ToDBString()},
            };
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                dt = await con.GetDataAsync(sbSql.ToString(), parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
            return dt;
        }

        /// <summary>
        /// レコードを削除する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task DelLogicFmAllowanceMst(FmAllowanceMstModel model, DBCommon con = null)
        {
            bool flgNull = false;
            StringBuilder sbSql = new StringBuilder();
            // This is a logical delete: the row stays in the table and only the deletion and
            // update audit columns change, while the amounts and the 作成 columns are left
            // untouched. The flag value comes from model.削除フラグ, so the caller must set it, along
            // with the timestamps and IDs. The flag must be 1 for the row to drop out of the
            // filtered searches.
            sbSql.AppendLine("UPDATE 家族手当マスタ SET");
            sbSql.AppendLine("削除フラグ = @削除フラグ,");
            sbSql.AppendLine("削除日時 = @削除日時,");
            sbSql.AppendLine("削除者ID = @削除者ID,");
            sbSql.AppendLine("更新日時 = @更新日時,");
            sbSql.AppendLine("更新者ID = @更新者ID");
            sbSql.AppendLine("WHERE CustomerId = @CustomerId");
            sbSql.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sbSql.AppendLine("AND 体系グループSEQ = @体系グループSEQ");

            Dictionary<string, object> parameters = new Dictionary<String, Object>
                {
                    {"@CustomerId", model.CustomerId.ToDBString()},
                    {"@事業所SEQ", model.事業所SEQ.ToDBInteger()},
                    {"@体系グループSEQ", model.体系グループSEQ.ToDBInteger()},
                    {"@削除フラグ", model.削除フラグ.ToDBString()},
                    {"@削除日時", model.削除日時.ToDBDate()},
                    {"@削除者ID", model.削除者ID.ToDBString()},
                    {"@更新日時", model.更新日時.ToDBDate()},
                    {"@更新者ID", model.更新者ID.ToDBString()},
                };
            // Unlike the reads, an owned connection starts with BeginTransaction, so the update is
            // committed or rolled back as a unit.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }
            try
            {
                // Commits only an owned transaction; with a caller's con, the caller decides when
                // to commit.
                await con.ExecuteAsync(sbSql.ToString(), parameters, true);
                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            catch (Exception)
            {
                // Rolls back on any exception and then rethrows, so the caller still sees the
                // failure. The finally block closes the owned connection on either path.
                if (flgNull)
                {
                    con.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

    }
}
