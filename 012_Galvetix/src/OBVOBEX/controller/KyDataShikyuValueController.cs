/*
 * Reads and writes rows of the 給与データ支給値 table for one CustomerId, 事業所SEQ, 支給月度 and 体系グループSEQ. The
 * two read methods join each value row to its 給与項目 row and return a raw DataTable. The second read
 * method keeps only items whose input settings allow manual entry. Insert and Update write a
 * single row built from a KyDataShikyuValueModel. Every method takes an optional DBCommon: a
 * supplied one is only used to run the statement, while a null one makes the method create, use
 * and close its own connection, with Insert and Update also committing or rolling back their own
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using OBVOBEX.model;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using System.Data.Common;
using System.Numerics;

namespace OBVOBEX.controller
{
    /// <summary>
    /// Declares no fields of its own, so each call depends only on its arguments and the connection
    /// it is given or creates.
    /// </summary>
    class KyDataShikyuValueController : KyDataShikyuValueBaseController
    {
        /// <summary>
        /// 給与データ支給値登録済データ取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task<DataTable> GetKyDataShikyuValueList(OBVOBEX.model.KyDataShikyuValueModel param, DBCommon con = null)
        {
            // Each key here names an @ placeholder in the SQL text below, so renaming either side
            // means renaming both.
            Dictionary<String, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            String sql = "";

            bool flgNull = false;

            // The inner join to 給与項目 on CustomerId, 事業所SEQ, 項目SEQ and 体系グループSEQ drops any value
            // row whose item has no matching 給与項目 row, and adds the item name and input settings
            // to each row. No 個人SEQ condition is applied, so every person's rows for the month and
            // group come back. The first three sort columns are fixed by the WHERE clause, so rows
            // are effectively ordered by 項目SEQ, and rows sharing a 項目SEQ have no defined order
            // among themselves.
            sql =
                "SELECT" +
                "   A.* " +
                "  ,B.項目名称,入力区分,標準入力区分 " +
                " FROM" +
                "  給与データ支給値 AS A " +
                " INNER JOIN" +
                " 給与項目 AS B " +
                " ON " +
                "  A.CustomerId = B.CustomerId " +
                " AND A.事業所SEQ = B.事業所SEQ " +
                " AND A.項目SEQ = B.項目SEQ " +
                " AND A.体系グループSEQ = B.体系グループSEQ " +
                " WHERE " +
                "   A.CustomerId = @CustomerId " +
                " AND A.事業所SEQ = @事業所SEQ " +
                " AND A.支給月度 = @支給月度 " +
                " AND A.体系グループSEQ = @体系グループSEQ " +
                " ORDER BY " +
                " A.事業所SEQ,A.体系グループSEQ,A.支給月度, A.項目SEQ" +
                "";
            // 支給月度 goes through ToDBString while the SEQ keys go through ToDBInteger, matching how
            // Insert and Update bind the same columns.
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(param.支給月度);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            // 共通DBが無いので接続先作る
            if (con == null)
            {
                // flgNull records that this method owns the connection; only then is it closed
                // afterwards, so a caller-supplied connection stays open for the caller's later
                // statements.
                flgNull = true;
                con = new DBCommon();
                await con.Open();
            }

            // The finally block runs on both the normal return and an exception from GetDataAsync,
            // so an owned connection is closed in either case.
            try
            {
                dt = await con.GetDataAsync(sql, dicParam);
                return dt;
            }
            finally
            {
                if (flgNull)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// 給与データ支給値登録済手入力項目データ取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task<DataTable> GetKyDataShikyuValueManualInputList(OBVOBEX.model.KyDataShikyuValueModel param, DBCommon con = null)
        {
            Dictionary<String, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            String sql = "";

            bool flgNull = false;

            // The extra join condition keeps only items where 入力区分 is '2', or where 入力区分 is '1'
            // and 標準入力区分 is '2'. For example, an item with 入力区分 '1' and 標準入力区分 '1' is dropped,
            // while one with '1' and '2' is kept. Because it sits in the ON clause of an inner
            // join, it filters exactly as a WHERE condition would. Unlike the plain list query,
            // 入力単位 is also returned.
            sql =
                "SELECT" +
                "   A.* " +
                "  ,B.項目名称,B.入力区分,B.標準入力区分,B.入力単位 " +
                " FROM" +
                "  給与データ支給値 AS A " +
                " INNER JOIN" +
                " 給与項目 AS B " +
                " ON " +
                "  A.CustomerId = B.CustomerId " +
                " AND A.事業所SEQ = B.事業所SEQ " +
                " AND A.項目SEQ = B.項目SEQ " +
                " AND A.体系グループSEQ = B.体系グループSEQ " +
                " AND (B.入力区分 = '2' OR (B.入力区分 = '1' AND B.標準入力区分 = '2')) " + // 手入力有の場合を抽出
                " WHERE " +
                "   A.CustomerId = @CustomerId " +
                " AND A.事業所SEQ = @事業所SEQ " +
                " AND A.支給月度 = @支給月度 " +
                " AND A.体系グループSEQ = @体系グループSEQ " +
                " ORDER BY " +
                " A.事業所SEQ,A.体系グループSEQ,A.支給月度, A.項目SEQ" +
                "";
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(param.支給月度);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            // 共通DBが無いので接続先作る
            if (con == null)
            {
                // An owned connection is opened here; a passed-in connection is used as it is,
                // with no Open call, so it must already be ready for queries.
                flgNull = true;
                con = new DBCommon();
                await con.Open();
            }

            try
            {
                dt = await con.GetDataAsync(sql, dicParam);
                return dt;
            }
            finally
            {
                if (flgNull)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// 給与データ支給値登録
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task Insert(KyDataShikyuValueModel model, DBCommon con = null)
        {
            Dictionary<String, object> dicParam = new Dictionary<string, object>();

            // The column list and the VALUES list are built in the same order, 15 entries each;
            // adding a column means adding it to both lists and to dicParam below.
            StringBuilder sql = new StringBuilder();
            bool flgNull = false;
            sql.AppendLine("INSERT INTO 給与データ支給値 (");

            sql.AppendLine(" CustomerId");
            sql.AppendLine(",事業所SEQ");
            sql.AppendLine(",支給月度");
            sql.AppendLine(",個人SEQ");
            sql.AppendLine(",体系グループSEQ");
            sql.AppendLine(",項目SEQ");
            sql.AppendLine(",項目値");
            sql.AppendLine(",項目手入力有無");
            sql.AppendLine(",固定的賃金変動区分");
            sql.AppendLine(",固定的賃金変動差異");
            sql.AppendLine(",日割り計算有無");
            sql.AppendLine(",作成日時");
            sql.AppendLine(",作成者ID");
            sql.AppendLine(",更新日時");
            sql.AppendLine(",更新者ID");

            sql.AppendLine(") VALUES(");
            sql.AppendLine(" @CustomerId");
            sql.AppendLine(",@事業所SEQ");
            sql.AppendLine(",@支給月度");
            sql.AppendLine(",@個人SEQ");
            sql.AppendLine(",@体系グループSEQ");
            sql.AppendLine(",@項目SEQ");
            sql.AppendLine(",@項目値");
            sql.AppendLine(",@項目手入力有無");
            sql.AppendLine(",@固定的賃金変動区分");
            sql.AppendLine(",@固定的賃金変動差異");
            sql.AppendLine(",@日割り計算有無");
            sql.AppendLine(",@作成日時");
            sql.AppendLine(",@作成者ID");
            sql.AppendLine(",@更新日時");
            sql.AppendLine(",@更新者ID");
            sql.AppendLine(")");

            //パラメータ
            dicParam = new Dictionary<string, object>();
            // Each model property goes through the NsConvert helper for its column kind: strings,
            // integers, decimals for 項目値 and 固定的賃金変動差異, and dates for the two timestamps. The
            // timestamps are written as the model holds them; none is generated here.
            dicParam["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(model.支給月度);
            dicParam["@個人SEQ"] = NsConvert.ToDBInteger(model.個人SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
            dicParam["@項目SEQ"] = NsConvert.ToDBInteger(model.項目SEQ);
            dicParam["@項目値"] = NsConvert.ToDBDecimal(model.項目値);
            dicParam["@項目手入力有無"] = NsConvert.ToDBString(model.項目手入力有無);
            dicParam["@固定的賃金変動区分"] = NsConvert.ToDBString(model.固定的賃金変動区分);
            dicParam["@固定的賃金変動差異"] = NsConvert.ToDBDecimal(model.固定的賃金変動差異);
            dicParam["@日割り計算有無"] = NsConvert.ToDBString(model.日割り計算有無);
            dicParam["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
            dicParam["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);
            // 共通DBが無いので接続先作る
            if (con == null)
            {
                // Without a supplied connection, this single INSERT runs in its own transaction.
                // With one, commit and rollback are left to the caller, so several inserts can
                // share the caller's transaction.
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction();
            }
            try
            {
                // Commit happens only after ExecuteAsync succeeds and only for an owned
                // transaction; a caller's transaction is never committed here.
                await con.ExecuteAsync(sql.ToString(), dicParam);
                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            //例外発生時はロールバック
            catch (Exception)
            {
                // On any failure an owned transaction is rolled back; the bare throw then rethrows
                // the original exception with its stack trace intact.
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
                    con.Close();
                }
            }
        }

        /// <summary>
        /// 給与データ支給値更新
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task Update(KyDataShikyuValueModel model, DBCommon con = null)
        {
            Dictionary<String, object> dicParam = new Dictionary<string, object>();

            StringBuilder sql = new StringBuilder();
            bool flgNull = false;
            // Only the value and audit columns are set, while the six key columns in the WHERE
            // clause identify the row. 作成日時 and 作成者ID are overwritten with the model's values too,
            // so the model must carry the creation values the row should keep.
            sql.AppendLine("UPDATE 給与データ支給値 SET");
            sql.AppendLine(" 項目値 = @項目値");
            sql.AppendLine(",項目手入力有無 = @項目手入力有無");
            sql.AppendLine(",固定的賃金変動区分 = @固定的賃金変動区分");
            sql.AppendLine(",固定的賃金変動差異 = @固定的賃金変動差異");
            sql.AppendLine(",日割り計算有無 = @日割り計算有無");
            sql.AppendLine(",作成日時 = @作成日時");
            sql.AppendLine(",作成者ID = @作成者ID");
            sql.AppendLine(",更新日時 = @更新日時");
            sql.AppendLine(",更新者ID = @更新者ID");
            // The method does not look at the affected row count, so an update whose key matches
            // no row is not reported to the caller.
            sql.AppendLine(" WHERE CustomerId = @CustomerId");
            sql.AppendLine(" AND 事業所SEQ = @事業所SEQ");
            sql.AppendLine(" AND 支給月度 = @支給月度");
            sql.AppendLine(" AND 個人SEQ = @個人SEQ");
            sql.AppendLine(" AND 体系グループSEQ = @体系グループSEQ");
            sql.AppendLine(" AND 項目SEQ = @項目SEQ");

            //パラメータ
            dicParam = new Dictionary<string, object>();
            dicParam["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(model.支給月度);
            dicParam["@個人SEQ"] = NsConvert.ToDBInteger(model.個人SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
            dicParam["@項目SEQ"] = NsConvert.ToDBInteger(model.項目SEQ);
            dicParam["@項目値"] = NsConvert.ToDBDecimal(model.項目値);
            dicParam["@項目手入力有無"] = NsConvert.ToDBString(model.項目手入力有無);
            dicParam["@固定的賃金変動区分"] = NsConvert.ToDBString(model.固定的賃金変動区分);
            dicParam["@固定的賃金変動差異"] = NsConvert.ToDBDecimal(model.固定的賃金変動差異);
            dicParam["@日割り計算有無"] = NsConvert.ToDBString(model.日割り計算有無);
            dicParam["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
            dicParam["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);

            // 共通DBが無いので接続先作る
            if (con == null)
            {
                // Transaction handling mirrors Insert: an owned connection gets its own
                // transaction, which is committed after the statement or rolled back on error and
                // is closed in finally.
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction();
            }
            try
            {
                await con.ExecuteAsync(sql.ToString(), dicParam);
                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            //例外発生時はロールバック
            catch (Exception)
            {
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
                    con.Close();
                }
            }
        }
    }
}
