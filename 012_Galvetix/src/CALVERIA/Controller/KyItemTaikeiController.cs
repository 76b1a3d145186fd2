/*
 * Reads and writes 給与項目体系 rows. Each row registers a payroll item set (項目セットID and 項目セット連番) under
 * a customer, 事業所SEQ and 体系グループSEQ. Each method builds parameterised SQL and runs it through
 * DBCommon. A connection passed in is never opened, committed or closed here, so the caller
 * controls the transaction. When null is passed, the method opens its own connection, commits or
 * rolls back, and closes it. The SELECTs skip rows whose 削除フラグ is 1. The results are DataTables
 * that the inherited GetKyItemTaikeiModelList turns into models.
 */
using System.Data;
using Ns.Common;
using Galvetix.Utility;
using CALVERIA.Model;
using Galvetix.Utility.Provider.Common;
using System.Text;

namespace CALVERIA.Controller
{
    /// <summary>
    /// 給与項目体系Controllerクラス
    /// </summary>
    internal class KyItemTaikeiController : KyItemTaikeiBaseController
    {
        /// <summary>
        /// 給与項目体系、給与項目体系の最大連番でのSELECT
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> GetTargetPayrollItemSystem(KyItemTaikeiModel param, DBCommon? con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";

            //DBCommon
            bool flgNull = false;

            // Returns only the newest registration. The subquery finds the largest 項目セット連番 among
            // non-deleted rows with the same customer, office, set ID and group, and the outer
            // query keeps the rows at that number. For example, with non-deleted rows at 連番 1 and
            // 2 and a deleted row at 3, the row at 2 is returned. If there are no non-deleted
            // rows, the table is empty.
            sql = "SELECT A.* "
                + "FROM 給与項目体系 AS A "
                + "WHERE A.CustomerId = @CustomerId "
                + "AND A.事業所SEQ = @事業所SEQ "
                + "AND A.項目セットID = @項目セットID "
                + "AND A.体系グループSEQ = @体系グループSEQ "
                + "AND(A.削除フラグ IS NULL OR A.削除フラグ != 1) "
                + "AND 項目セット連番 = (SELECT MAX(項目セット連番) FROM 給与項目体系 AS X "
                + "                    WHERE X.CustomerId = A.CustomerId "
                + "                    AND X.事業所SEQ = A.事業所SEQ "
                + "                    AND X.項目セットID = A.項目セットID "
                + "                    AND X.体系グループSEQ = A.体系グループSEQ "
                + "                    AND(X.削除フラグ IS NULL OR X.削除フラグ != 1)) "
                + "ORDER BY A.事業所SEQ,A.体系グループSEQ,A.項目セットID,A.項目セット連番 ";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBString(param.事業所SEQ);
            dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBString(param.体系グループSEQ);

            //DBコネクターがNULLの場合
            if (con == null)
            {
                // When no connection is given, one is opened before the try and closed in the
                // finally. A caller's connection stays open.
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                dt = await con.GetDataAsync(sql, dicParam);

            }
            finally
            {
                //DBコネクターがNULLだったら
                if (flgNull)
                {
                    con.Close();
                }
            }
            return dt;

        }

        /// <summary>
        /// 対象給与項目セットの給与項目体系のSELECT
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> GetTargetPayrollItemTaikei(KyItemTaikeiModel param, DBCommon? con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";

            //DBCommon
            bool flgNull = false;

            // Matches all five key columns, so it reads the rows of one set version under one
            // group, skipping deleted ones.
            sql = "SELECT A.* "
                + "FROM 給与項目体系 AS A "
                + "WHERE A.CustomerId = @CustomerId "
                + "AND A.事業所SEQ = @事業所SEQ "
                + "AND A.項目セットID = @項目セットID "
                + "AND A.項目セット連番 = @項目セット連番 "
                + "AND A.体系グループSEQ = @体系グループSEQ "
                + "AND(A.削除フラグ IS NULL OR A.削除フラグ != 1) "
                + "ORDER BY A.事業所SEQ,A.体系グループSEQ,A.項目セットID,A.項目セット連番";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
            dicParam["@項目セット連番"] = NsConvert.ToDBInteger(param.項目セット連番);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

            //DBコネクターがNULLの場合
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                dt = await con.GetDataAsync(sql, dicParam);

            }
            finally
            {
                //DBコネクターがNULLだったら
                if (flgNull)
                {
                    con.Close();
                }
            }
            return dt;

        }

        /// <summary>
        /// 一覧用SELECT
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> GetKyItemTaikeiList(KyItemTaikeiModel param, DBCommon? con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";

            //DBCommon
            bool flgNull = false;

            // Lists every non-deleted registration of the customer and office, across all groups
            // and sets, ordered by 事業所SEQ and then 体系グループSEQ.
            sql = "SELECT A.*  "
                + "FROM 給与項目体系 AS A "
                + "WHERE A.CustomerId = @CustomerId "
                + "AND A.事業所SEQ = @事業所SEQ "
                + "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) "
                + "ORDER BY A.事業所SEQ,A.体系グループSEQ";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);

            //DBコネクターがNULLの場合
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                dt = await con.GetDataAsync(sql, dicParam);

            }
            finally
            {
                //DBコネクターがNULLだったら
                if (flgNull)
                {
                    con.Close();
                }
            }
            return dt;
        }

        /// <summary>
        /// 対象給与項目体系テーブルにINSERT
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task InsertTargetPayrollItemTaikei(KyItemTaikeiModel param, DBCommon? con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            StringBuilder sql = new StringBuilder();

            //DBCommon
            bool flgNull = false;

            // Writes every column from the model, including the deletion and creation fields. The
            // INSERT names all of these columns, so database defaults do not fill any of them, and
            // the caller has to set the flags and audit fields first.
            sql.AppendLine("INSERT INTO 給与項目体系");
            sql.AppendLine("(");
            sql.AppendLine("CustomerId,");
            sql.AppendLine("事業所SEQ,");
            sql.AppendLine("項目セットID,");
            sql.AppendLine("項目セット連番,");
            sql.AppendLine("体系グループSEQ,");
            sql.AppendLine("有効フラグ,");
            sql.AppendLine("削除フラグ,");
            sql.AppendLine("削除日時,");
            sql.AppendLine("削除者ID,");
            sql.AppendLine("作成日時,");
            sql.AppendLine("作成者ID,");
            sql.AppendLine("更新日時,");
            sql.AppendLine("更新者ID");
            sql.AppendLine(")");
            sql.AppendLine("VALUES");
            sql.AppendLine("(");
            sql.AppendLine("@CustomerId,");
            sql.AppendLine("@事業所SEQ,");
            sql.AppendLine("@項目セットID,");
            sql.AppendLine("@項目セット連番,");
            sql.AppendLine("@体系グループSEQ,");
            sql.AppendLine("@有効フラグ,");
            sql.AppendLine("@削除フラグ,");
            sql.AppendLine("@削除日時,");
            sql.AppendLine("@削除者ID,");
            sql.AppendLine("@作成日時,");
            sql.AppendLine("@作成者ID,");
            sql.AppendLine("@更新日時,");
            sql.AppendLine("@更新者ID");
            sql.AppendLine(")");

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
            dicParam["@項目セット連番"] = NsConvert.ToDBInteger(param.項目セット連番);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            dicParam["@有効フラグ"] = NsConvert.ToDBString(param.有効フラグ);
            dicParam["@削除フラグ"] = NsConvert.ToDBString(param.削除フラグ);
            dicParam["@削除日時"] = NsConvert.ToDBDate(param.削除日時);
            dicParam["@削除者ID"] = NsConvert.ToDBString(param.削除者ID);
            dicParam["@作成日時"] = NsConvert.ToDBDate(param.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(param.作成者ID);
            dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);

            //DBコネクターがNULLの場合
            if (con == null)
            {
                // Only a connection created here gets its own transaction. BeginTransaction opens
                // it, the catch rolls back and rethrows, and the finally closes it. On a caller's
                // connection, the insert runs within whatever transaction the caller holds and is
                // neither committed nor rolled back here.
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try
            {
                await con.ExecuteAsync(sql.ToString(), dicParam, true);

                //トランザクション
                if (flgNull)
                {
                    // Commit runs only after ExecuteAsync has returned without throwing.
                    con.TransCommit();
                }

            }
            catch (Exception ex)
            {
                //トランザクション
                if (flgNull)
                {
                    con.TransRollback();
                }

                // throw; rethrows the same exception with its stack trace, after the rollback has
                // run.
                throw;
            }
            finally
            {
                //DBコネクターがNULLだったら
                if (flgNull)
                {
                    con.Close();
                }
            }

            return;
        }

        /// <summary>
        /// 対象給与項目体系テーブルにUPDATE
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task UpdateTargetPayrollItemTaikei(KyItemTaikeiModel param, DBCommon? con = null)
        {
            EntraLoginHelper entraLoginHelper = new EntraLoginHelper();

            Dictionary<string, object> dicParam = new Dictionary<string, object>();

            DataTable dt = new DataTable();
            StringBuilder sql = new StringBuilder();

            //DBCommon
            bool flgNull = false;

            // Overwrites every non-key column with the model's values, including 作成日時 and 作成者ID.
            // The model must therefore carry the current values of any column that should stay
            // unchanged.
            sql.AppendLine("UPDATE 給与項目体系 SET");
            sql.AppendLine("有効フラグ = @有効フラグ,");
            sql.AppendLine("削除フラグ = @削除フラグ,");
            sql.AppendLine("削除日時 = @削除日時,");
            sql.AppendLine("削除者ID = @削除者ID,");
            sql.AppendLine("作成日時 = @作成日時,");
            sql.AppendLine("作成者ID = @作成者ID,");
            sql.AppendLine("更新日時 = @更新日時,");
            sql.AppendLine("更新者ID = @更新者ID");
            // The five key columns select the row. There is no 削除フラグ test, so rows already flagged
            // as deleted are updated too.
            sql.AppendLine("WHERE CustomerId = @CustomerId");
            sql.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sql.AppendLine("AND 項目セットID = @項目セットID");
            sql.AppendLine("AND 項目セット連番 = @項目セット連番");
            sql.AppendLine("AND 体系グループSEQ = @体系グループSEQ");

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBString(param.事業所SEQ);
            dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
            dicParam["@項目セット連番"] = NsConvert.ToDBString(param.項目セット連番);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBString(param.体系グループSEQ);

            dicParam["@有効フラグ"] = NsConvert.ToDBString(param.有効フラグ);
            dicParam["@削除フラグ"] = NsConvert.ToDBString(param.削除フラグ);
            dicParam["@削除日時"] = NsConvert.ToDBDate(param.削除日時);
            dicParam["@削除者ID"] = NsConvert.ToDBString(param.削除者ID);
            dicParam["@作成日時"] = NsConvert.ToDBDate(param.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(param.作成者ID);
            dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);

            //DBコネクターがNULLの場合
            if (con == null)
            {
                // Same ownership rule as the insert: commit, rollback and close happen only for a
                // connection created here.
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try
            {
                await con.ExecuteAsync(sql.ToString(), dicParam, true);

                //トランザクション
                if (flgNull)
                {
                    con.TransCommit();
                }

            }
            catch (Exception ex)
            {
                //トランザクション
                if (flgNull)
                {
                    con.TransRollback();
                }

                throw;
            }
            finally
            {
                //DBコネクターがNULLだったら
                if (flgNull)
                {
                    con.Close();
                }
            }

            return;

        }

        /// <summary>
        /// 対象給与項目体系の削除
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task Delete(KyItemTaikeiModel param, DBCommon? con = null)
        {
            EntraLoginHelper entraLoginHelper = new EntraLoginHelper();

            Dictionary<string, object> dicParam = new Dictionary<string, object>();

            DataTable dt = new DataTable();
            StringBuilder sql = new StringBuilder();

            //DBCommon
            bool flgNull = false;

            // Removes the rows physically instead of setting 削除フラグ. It matches on the full key
            // whether or not the row is already flagged as deleted.
            sql.AppendLine("DELETE FROM 給与項目体系");
            sql.AppendLine(" WHERE CustomerId = @CustomerId");
            sql.AppendLine(" AND 事業所SEQ = @事業所SEQ");
            sql.AppendLine(" AND 項目セットID = @項目セットID");
            sql.AppendLine(" AND 項目セット連番 = @項目セット連番");
            sql.AppendLine(" AND 体系グループSEQ = @体系グループSEQ");

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
            dicParam["@項目セット連番"] = NsConvert.ToDBInteger(param.項目セット連番);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

            //DBコネクターがNULLの場合
            if (con == null)
            {
                // Same ownership rule as the other writes: the transaction exists only when this
                // method created the connection.
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try
            {
                await con.ExecuteAsync(sql.ToString(), dicParam, true);

                //トランザクション
                if (flgNull)
                {
                    con.TransCommit();
                }

            }
            catch (Exception ex)
            {
                //トランザクション
                if (flgNull)
                {
                    con.TransRollback();
                }

                throw;
            }
            finally
            {
                //DBコネクターがNULLだったら
                if (flgNull)
                {
                    con.Close();
                }
            }

            return;

        }

        /// <summary>
        /// 給与項目体系テーブルに対象データが存在しているかのチェック
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="con">DBCommon</param>
        /// <returns>true/false</returns>
        public async Task<bool> GetExistsTargetTaikei(KyItemTaikeiModel param, DBCommon? con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();

            bool result = false;
            string sql = "";

            //DBCommon
            bool flgNull = false;

            // Looks for any non-deleted registration under the customer, office and group,
            // whatever its set ID. The ORDER BY has no effect on whether rows exist.
            sql = "SELECT 1 "
                + "FROM 給与項目体系 AS A "
                + "WHERE A.CustomerId = @CustomerId "
                + "AND A.事業所SEQ = @事業所SEQ "
                + "AND A.体系グループSEQ = @体系グループSEQ "
                + "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) "
                + "ORDER BY A.事業所SEQ,A.体系グループSEQ";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

            //DBコネクターがNULLの場合
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                // dt is checked after the finally, when a connection owned by this method is
                // already closed. The rows are read from the returned DataTable.
                dt = await con.GetDataAsync(sql, dicParam);

            }
            finally
            {
                //DBコネクターがNULLだったら
                if (flgNull)
                {
                    con.Close();
                }
            }

            // One or more rows gives true. For example, a group holding two sets returns true, and
            // a group with only deleted rows returns false.
            if (dt != null && dt.Rows.Count >= 1)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 対象給与項目体系のみ有効フラグを有効にする。
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="targetSetId">対象のセットID</param>
        /// <param name="con">DBCommon</param>
        /// <returns></returns>
        public async Task SetValidForTargetPayrollItemTaikei(KyItemTaikeiModel param, List<string> targetSetId, DBCommon? con = null)
        {
            EntraLoginHelper entraLoginHelper = new EntraLoginHelper();

            Dictionary<string, object> dicParam = new Dictionary<string, object>();

            DataTable dt = new DataTable();
            StringBuilder sql = new StringBuilder();

            //DBCommon
            bool flgNull = false;

            // Each ID gets its own numbered parameter instead of being put into the SQL text. null
            // becomes an empty string, and single quotes at either end are trimmed. For example,
            // ["'A1'", "B2"] produces @対象項目セットID0,@対象項目セットID1, bound to "A1" and "B2". An empty
            // targetSetId leaves the IN list with no entries.
            List<string> setIdParams = new List<string>();
            for (int i = 0; i < targetSetId.Count; i++)
            {
                setIdParams.Add($"@対象項目セットID{i}");
                dicParam[$"@対象項目セットID{i}"] = (targetSetId[i] ?? "").Trim('\'');
            }

            // Only 有効フラグ, 更新日時 and 更新者ID change. The update covers every 項目セット連番 and every
            // 体系グループSEQ of the listed IDs in this customer and office. Rows with other IDs are
            // left as they are.
            sql.AppendLine("UPDATE 給与項目体系 SET ");
            sql.AppendLine("有効フラグ = @有効フラグ, ");
            sql.AppendLine("更新日時 = @更新日時, ");
            sql.AppendLine("更新者ID = @更新者ID ");
            sql.AppendLine("WHERE CustomerId = @CustomerId ");
            sql.AppendLine("AND 事業所SEQ = @事業所SEQ ");
            sql.AppendLine("AND (削除フラグ IS NULL OR 削除フラグ != 1) ");
            sql.AppendLine($"AND 項目セットID IN ({string.Join(",", setIdParams)})");

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBString(param.事業所SEQ);
            dicParam["@有効フラグ"] = NsConvert.ToDBString(param.有効フラグ);
            dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);

            //DBコネクターがNULLの場合
            if (con == null)
            {
                // A connection created here gets its own transaction, committed, rolled back and
                // closed here, as in the other write methods.
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try
            {
                await con.ExecuteAsync(sql.ToString(), dicParam, true);

                //トランザクション
                if (flgNull)
                {
                    con.TransCommit();
                }

            }
            catch (Exception ex)
            {
                //トランザクション
                if (flgNull)
                {
                    con.TransRollback();
                }

                throw;
            }
            finally
            {
                //DBコネクターがNULLだったら
                if (flgNull)
                {
                    con.Close();
                }
            }

            return;

        }
    }
}
