/*
 * Reads and writes rows of the 給与データ単価値 table, keyed like the 支給値 rows by CustomerId, 事業所SEQ, 支給月度
 * and 体系グループSEQ, plus 個人SEQ and 項目SEQ for single rows. Two queries return raw DataTables joined to
 * 給与項目, one of them restricted to items open to manual input, and Insert and Update write one row
 * from a KyDataTankaValueModel. A DBCommon passed in is used as it is and left to the caller. When
 * none is passed, the method opens or starts a transaction on its own connection, then commits or
 * rolls back and closes it before returning.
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
    class KyDataTankaValueController : KyDataTankaValueBaseController
    {
        /// <summary>
        /// 給与データ単価値登録済データ取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task<DataTable> GetKyDataTankaValueList(OBVOBEX.model.KyDataTankaValueModel param, DBCommon con = null)
        {
            // The four entries added below must keep the same @ names as the placeholders in the
            // query text.
            Dictionary<String, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            String sql = "";

            bool flgNull = false;

            // The inner join on CustomerId, 事業所SEQ, 項目SEQ and 体系グループSEQ drops value rows with no
            // matching 給与項目 row and appends the item name and input settings. No 個人SEQ filter is
            // applied, so rows for every person in the month and group are returned, in effect
            // sorted by 項目SEQ.
            sql =
                "SELECT" +
                "   A.* " +
                "  ,B.項目名称,入力区分,標準入力区分 " +
                " FROM" +
                "  給与データ単価値 AS A " +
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
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(param.支給月度);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            // 共通DBが無いので接続先作る
            if (con == null)
            {
                // Only a connection created here is closed in the finally block; a caller's
                // connection is used without Open and stays open.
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
        /// 給与データ単価値登録済手入力項目データ取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task<DataTable> GetKyDataTankaValueManualInputList(OBVOBEX.model.KyDataTankaValueModel param, DBCommon con = null)
        {
            Dictionary<String, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            String sql = "";

            bool flgNull = false;

            // Only items with 入力区分 '2', or with 入力区分 '1' together with 標準入力区分 '2', survive the
            // join. For instance, 入力区分 '2' passes whatever 標準入力区分 holds, while '1' with '1' is
            // excluded. 入力単位 is added to the selected item columns.
            sql =
                "SELECT" +
                "   A.* " +
                "  ,B.項目名称,B.入力区分,B.標準入力区分,B.入力単位" +
                " FROM" +
                "  給与データ単価値 AS A " +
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
                // An owned connection is opened before the query and closed in finally, whether
                // GetDataAsync returns or throws.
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
        /// 給与データ単価値登録
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task Insert(KyDataTankaValueModel model, DBCommon con = null)
        {
            Dictionary<String, object> dicParam = new Dictionary<string, object>();

            // Fourteen columns and fourteen placeholders are appended in matching order; any new
            // column needs an entry in both lists and in dicParam.
            StringBuilder sql = new StringBuilder();
            bool flgNull = false;
            sql.AppendLine("INSERT INTO 給与データ単価値 (");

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
            sql.AppendLine(",@作成日時");
            sql.AppendLine(",@作成者ID");
            sql.AppendLine(",@更新日時");
            sql.AppendLine(",@更新者ID");
            sql.AppendLine(")");

            //パラメータ
            dicParam = new Dictionary<string, object>();
            // Integers go through ToDBInteger, 項目値 and 固定的賃金変動差異 through ToDBDecimal, the
            // timestamps through ToDBDate, and the rest through ToDBString. The timestamps are
            // taken from the model, not set here.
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
            dicParam["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
            dicParam["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);
            // 共通DBが無いので接続先作る
            if (con == null)
            {
                // The transaction belongs to this call only when no connection was supplied;
                // otherwise the insert joins whatever the caller has open, and the caller commits.
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction();
            }
            try
            {
                // Reaching the commit means the INSERT did not throw; a supplied connection is
                // never committed here.
                await con.ExecuteAsync(sql.ToString(), dicParam);
                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            //例外発生時はロールバック
            catch (Exception)
            {
                // Rollback is limited to the owned transaction, and the bare throw passes the
                // original exception up unchanged.
                if (flgNull)
                {
                    con.TransRollback();
                }
                throw;
            }
            finally
            {
                // The owned connection is closed after either commit or rollback.
                if (flgNull)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// 給与データ単価値更新
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task Update(KyDataTankaValueModel model, DBCommon con = null)
        {
            Dictionary<String, object> dicParam = new Dictionary<string, object>();

            StringBuilder sql = new StringBuilder();
            bool flgNull = false;
            // The eight SET columns include 作成日時 and 作成者ID, so the model's creation values replace
            // the stored ones. The row is picked by the six key columns in the WHERE clause.
            sql.AppendLine("UPDATE 給与データ単価値 SET");
            sql.AppendLine(" 項目値 = @項目値");
            sql.AppendLine(",項目手入力有無 = @項目手入力有無");
            sql.AppendLine(",固定的賃金変動区分 = @固定的賃金変動区分");
            sql.AppendLine(",固定的賃金変動差異 = @固定的賃金変動差異");
            sql.AppendLine(",作成日時 = @作成日時");
            sql.AppendLine(",作成者ID = @作成者ID");
            sql.AppendLine(",更新日時 = @更新日時");
            sql.AppendLine(",更新者ID = @更新者ID");
            // No affected-row check is made, so a key that matches nothing goes unnoticed by this
            // method.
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
            dicParam["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
            dicParam["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);

            // 共通DBが無いので接続先作る
            if (con == null)
            {
                // Same ownership rule as Insert: a transaction is started, committed or rolled
                // back, and the connection closed only when this call created the connection.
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
