/*
 * Reads and logically deletes rows of 事業所労保マスタ for one customer and 事業所. Each method builds its
 * SQL text in a StringBuilder, maps model fields to named parameters through NsConvert, and passes
 * both to DBCommon. Reads go through RunSelectAndCleanUp, which opens and closes a connection only
 * when the caller passes none. The delete creates and owns a transaction under the same condition.
 * A caller that passes a DBCommon can share one connection and transaction across several calls,
 * and must then commit and close it itself. A 削除フラグ equal to 1 marks a row deleted, and NULL
 * counts as live.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using BELMEMEX.Model;
using TALROTIA.BELMEMEX.Controller;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace TALROTIA.BELMEMEX.Controller
{
    public class JgyRouhoMstController : JgyRouhoMstBaseController
    {
        #region SearchList:事業所一覧
        /// <summary>
        /// 事業所一覧
        /// </summary>
        /// <param name="dbCon"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> searchList(JgyRouhoMstModel model, DBCommon dbCon = null)
        {
            // Lists the live 労保 rows of one 事業所 and resolves a 事業場 code and name for each. The
            // rows are ordered by 事業所労保コード read as an integer, so "10" follows "9" instead of
            // sitting between "1" and "2".
            var sb = new StringBuilder();
            // When no live 事業場 row matches, 事業場コード becomes '00'. 事業場名称 falls back to 事業所名称 and
            // then to an empty string, so neither column is NULL. The 事業場 join is keyed on the
            // @事業所SEQ parameter, while WHERE filters on @表示対象事業所SEQ, so the two model values
            // choose the 事業場 set and the listed 事業所 separately.
            sb.AppendLine("SELECT")
            .AppendLine("A.CustomerId,")
            .AppendLine("A.事業所SEQ,")
            .AppendLine("A.事業所労保SEQ,")
            .AppendLine("A.事業所労保コード,")
            .AppendLine("A.労働保険名称,")
            .AppendLine("CASE")
            .AppendLine(" WHEN B.事業場コード IS NULL THEN '00'")
            .AppendLine(" ELSE RTRIM(B.事業場コード)")
            .AppendLine("END AS 事業場コード,")
            .AppendLine("A.労保番号1,")
            .AppendLine("A.労保番号2,")
            .AppendLine("A.労保番号3,")
            .AppendLine("A.労保番号4,")
            .AppendLine("A.労保枝番号,")
            .AppendLine("A.労保関係適用区分,")
            .AppendLine("A.労保関係成立年月日,")
            .AppendLine("A.労保関係消滅年月日,")
            .AppendLine("A.労保関係成立区分,")
            .AppendLine("A.労保関係計算区分,")
            .AppendLine("A.事業種類コード,")
            .AppendLine("A.雇保区分,")
            .AppendLine("CASE")
            .AppendLine(" WHEN B.事業場名称 IS NULL THEN")
            .AppendLine("  CASE")
            .AppendLine("   WHEN C.事業所名称 IS NULL THEN ''")
            .AppendLine("   ELSE C.事業所名称")
            .AppendLine("  END")
            .AppendLine(" ELSE B.事業場名称")
            .AppendLine("END AS 事業場名称")
            .AppendLine("FROM 事業所労保マスタ AS A")
            .AppendLine("LEFT OUTER JOIN 事業場マスタ AS B")
            .AppendLine("ON    A.CustomerId = B.CustomerId")
            .AppendLine("AND   @事業所SEQ = B.事業所SEQ")
            .AppendLine("AND   A.事業場SEQ = B.事業場SEQ")
            .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)")
            .AppendLine("LEFT OUTER JOIN 事業所マスタ AS C")
            .AppendLine("ON    A.CustomerId = C.CustomerId")
            .AppendLine("AND   A.事業所SEQ = C.事業所SEQ")
            .AppendLine("WHERE A.CustomerId = @CustomerId")
            .AppendLine("AND   A.事業所SEQ = @表示対象事業所SEQ")
            .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)")
            .AppendLine("ORDER BY")
            .AppendLine("CAST(A.事業所労保コード AS INT)");

            // Both SEQ values go through ToDBInteger and CustomerId through ToDBString. Each key
            // must match a placeholder in the SQL text exactly.
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", Ns.Common.NsConvert.ToDBString(
                    model.CustomerId) },{ "@事業所SEQ", Ns.Common.NsConvert.ToDBInteger(
                    model.事業所SEQ) },{ "@表示対象事業所SEQ", Ns.Common.NsConvert.ToDBInteger(
                    model.表示対象事業所SEQ) }
            };

            // When no connection is passed, the helper opens and closes its own, and the result is
            // never null.
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        #endregion //SearchList:事業所一覧

        #region DelLogicQcaMst:論理削除
        /// <summary>
        /// 事業所労保マスタを論理削除する
        /// </summary>
        /// <param name="dbCon"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task DelLogicQcaMst(JgyRouhoMstModel model, DBCommon dbCon = null)
        {
            // Marks one row deleted by its full key (CustomerId, 事業所SEQ, 事業所労保SEQ) instead of
            // removing it, writing the deletion and update stamps from the model. Later reads skip
            // the row only if the model's 削除フラグ is 1.
            var sb = new StringBuilder();
            sb.AppendLine("UPDATE 事業所労保マスタ SET")
            .AppendLine("削除フラグ = @削除フラグ,")
            .AppendLine("削除日時 = @削除日時,")
            .AppendLine("削除者ID = @削除者ID,")
            .AppendLine("更新日時 = @更新日時,")
            .AppendLine("更新者ID = @更新者ID")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND 事業所SEQ = @事業所SEQ")
            .AppendLine("AND 事業所労保SEQ = @事業所労保SEQ");
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", Ns.Common.NsConvert.ToDBString(
                    model.CustomerId) },
                { "@事業所SEQ", Ns.Common.NsConvert.ToDBInteger(
                    model.事業所SEQ) },
                { "@事業所労保SEQ", Ns.Common.NsConvert.ToDBInteger(
                    model.事業所労保SEQ) },
                { "@削除フラグ", Ns.Common.NsConvert.ToDBString(
                    model.削除フラグ) },
                { "@削除日時", Ns.Common.NsConvert.ToDBDate(
                    model.削除日時) },
                { "@削除者ID", Ns.Common.NsConvert.ToDBString(
                    model.削除者ID) },
                { "@更新日時", Ns.Common.NsConvert.ToDBDate(
                    model.更新日時) },
                { "@更新者ID", Ns.Common.NsConvert.ToDBString(
                    model.更新者ID) }
            };

            // flgNull records whether this method owns the connection. Only then does it commit,
            // roll back and close, so a caller-supplied connection and its transaction are left
            // untouched.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction();
            }
            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

                if (flgNull)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                // On any failure an owned transaction is rolled back before the exception is
                // rethrown, so a partial update is never committed.
                if (flgNull)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                // Runs after either commit or rollback. A connection passed in by the caller stays
                // open for further calls.
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }
        #endregion //DelLogicQcaMst:論理削除

        #region SearchForCode:指定コードの労働保険マスタを取得する
        /// <summary>
        /// 指定コードの労働保険マスタを取得する
        /// </summary>
        /// <param name="dbCon"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> SearchForCode(JgyRouhoMstModel model, DBCommon dbCon = null)
        {
            // Finds live rows of the same customer and 事業所 that carry the given 事業所労保コード.
            string sql = "";
            // A non-zero 事業所労保SEQ adds an exclusion so the row being edited does not match itself.
            // With SEQ 5 and code "03", only other rows coded "03" come back; with SEQ 0 every row
            // coded "03" does. When the clause is empty, the builder emits only a blank line.
            if (NsConvert.toInt(model.事業所労保SEQ) != 0)
            {
                sql = "AND   事業所労保SEQ <> @事業所労保SEQ";
            }

            var sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 事業所労保マスタ")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND   事業所SEQ = @事業所SEQ")
            .AppendLine(sql)
            .AppendLine("AND   事業所労保コード = @事業所労保コード")
            .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

            // @事業所労保SEQ is always supplied, even when the SQL text does not reference it.
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", Ns.Common.NsConvert.ToDBString(
                    model.CustomerId) },
                { "@事業所SEQ", Ns.Common.NsConvert.ToDBInteger(
                    model.事業所SEQ) },
                { "@事業所労保SEQ", Ns.Common.NsConvert.ToDBInteger(
                    model.事業所労保SEQ) },
                { "@事業所労保コード", Ns.Common.NsConvert.ToDBString(
                    model.事業所労保コード) }
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }
        #endregion // SearchForCode:指定コードの労働保険マスタを取得する

        #region private method
        /// <summary>
        ///  SQLを実行してDataTableを取得する (RunSelectAndCleanUp)
        /// </summary>
        /// <param name="dbCon"></param>
        /// <param name="sb"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static async Task<DataTable> RunSelectAndCleanUp(
            DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
        {
            // Shared by every read here. flgNull marks a connection opened by this helper, which
            // the finally block closes whether the query succeeds or throws.
            bool flgNull = false;
            if (dbCon == null)
            {
                //DBを開く
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open();
            }
            try
            {
                var dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
                // A null result from GetDataAsync becomes an empty DataTable, so callers can read
                // Rows.Count without a null check.
                return dt ?? new DataTable();
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }
        #endregion private method
    }
}
