/*
 * Reads and logically deletes 事業所労保マスタ rows for a customer. SearchList returns one 事業所's live rows
 * with display names from 事業場マスタ and 事業所マスタ. SearchForCode returns live rows that already hold a
 * given 事業所労保コード. DelLogicJgyRouhoMst writes the model's deletion and update fields inside its own
 * transaction rather than removing the row. Each method opens its own DBCommon and closes it in
 * finally, so no connection is shared between calls.
 */
using Ns.Common;
using NLog;
using Galvetix.Utility.Logic;
using Galvetix.Utility.Provider.Common;
using WELROREX.BaseController;
using WELROREX.BaseModel;
using WELROREX.Model;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Threading.Tasks;

namespace WELROREX.Controller
{
    public class JgyRouhoMstController: JgyRouhoMstBaseController
    {
        public async Task<DataTable> SearchList(JgyRouhoMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("A.CustomerId,");
            sb.AppendLine("A.事業所SEQ,");
            sb.AppendLine("A.事業所労保SEQ,");
            sb.AppendLine("A.事業所労保コード,");
            sb.AppendLine("A.労働保険名称,");
            sb.AppendLine("CASE");
            // With no matching live 事業場 row, the code comes back as '00'. A found code is
            // right-trimmed, so a stored '01  ' becomes '01'.
            sb.AppendLine(" WHEN B.事業場コード IS NULL THEN '00'");
            sb.AppendLine(" ELSE RTRIM(B.事業場コード)");
            sb.AppendLine("END AS 事業場コード,");
            sb.AppendLine("A.労保番号1,");
            sb.AppendLine("A.労保番号2,");
            sb.AppendLine("A.労保番号3,");
            sb.AppendLine("A.労保番号4,");
            sb.AppendLine("A.労保枝番号,");
            sb.AppendLine("A.労保関係適用区分,");
            sb.AppendLine("A.労保関係成立年月日,");
            sb.AppendLine("A.労保関係消滅年月日,");
            sb.AppendLine("A.労保関係成立区分,");
            sb.AppendLine("A.労保関係計算区分,");
            sb.AppendLine("A.事業種類コード,");
            sb.AppendLine("A.雇保区分,");
            sb.AppendLine("CASE");
            // The name falls back from 事業場名称 to the 事業所マスタ name and then to an empty string, so
            // this column is never NULL.
            sb.AppendLine(" WHEN B.事業場名称 IS NULL THEN");
            sb.AppendLine("  CASE");
            sb.AppendLine("   WHEN C.事業所名称 IS NULL THEN ''");
            sb.AppendLine("   ELSE C.事業所名称");
            sb.AppendLine("  END");
            sb.AppendLine(" ELSE B.事業場名称");
            sb.AppendLine("END AS 事業場名称");
            sb.AppendLine("FROM 事業所労保マスタ AS A");
            sb.AppendLine("LEFT OUTER JOIN 事業場マスタ AS B");
            sb.AppendLine("ON    A.CustomerId = B.CustomerId");
            sb.AppendLine("AND   @事業所SEQ = B.事業所SEQ");
            sb.AppendLine("AND   A.事業場SEQ = B.事業場SEQ");
            // The deletion test sits in the ON clause rather than in WHERE, so a deleted 事業場 only
            // yields the fallback values and the 労保 row is still returned.
            sb.AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)");
            sb.AppendLine("LEFT OUTER JOIN 事業所マスタ AS C");
            sb.AppendLine("ON    A.CustomerId = C.CustomerId");
            sb.AppendLine("AND   A.事業所SEQ = C.事業所SEQ");
            sb.AppendLine("WHERE A.CustomerId = @CustomerId");
            sb.AppendLine("AND   A.事業所SEQ = @表示対象事業所SEQ");
            sb.AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            // The rows are ordered numerically, so every live 事業所労保コード of the 事業所 must be castable
            // to INT for the query to run.
            sb.AppendLine("CAST(A.事業所労保コード AS INT)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                {"@表示対象事業所SEQ", NsConvert.ToDBInteger(model.表示対象事業所SEQ) }
            };

            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open(useOleDb: false);
                return await dbCon.GetDataAsync(sb.ToString(), parameters: parameters);
            }
            finally
            {
                dbCon.Close(attemptCalcWalSize: true);
            }
        }

        /// <summary>
        /// Updates the row picked by CustomerId, 事業所SEQ and 事業所労保SEQ with exactly the deletion and
        /// update values the model carries, and sets none itself. For the row to drop out of
        /// SearchList and SearchForCode, the caller's 削除フラグ must be 1.
        /// </summary>
        public async Task DelLogicJgyRouhoMst(JgyRouhoMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE 事業所労保マスタ SET");
            sb.AppendLine("削除フラグ = @削除フラグ,");
            sb.AppendLine("削除日時 = @削除日時,");
            sb.AppendLine("削除者ID = @削除者ID,");
            sb.AppendLine("更新日時 = @更新日時,");
            sb.AppendLine("更新者ID = @更新者ID");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 事業所労保SEQ = @事業所労保SEQ");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@事業所労保SEQ", NsConvert.ToDBInteger(model.事業所労保SEQ) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
            };

            DBCommon dbCon = null;
            // flgNull records that this method created the DBCommon, and therefore it owns the
            // transaction, the commit or rollback, and the close.
            var flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(useOleDb:false);
            }

            try
            {
                // No matched row is not treated as an error, and the commit still runs.
                await dbCon.ExecuteAsync(sb.ToString(), parameters, allowLogging: true);

                if (flgNull)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull)
                {
                    dbCon.TransRollback();
                }
                // The rollback runs before the rethrow, so a failed update leaves the row
                // unchanged and the caller receives the original exception.
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close(attemptCalcWalSize: true);
                }
            }
        }

        /// <summary>
        /// SQL：事業所労保マスタメンテ_コードチェック処理
        /// </summary>
        public async Task<DataTable> SearchForCode(JgyRouhoMstModel model)
        {
            // 事業所労保SEQが0以外の場合
            var sqlText = "";
            // When 事業所労保SEQ is nonzero, that row is excluded from the match. For example, SEQ 5
            // with code '03' finds only other live rows coded '03'. With 0, every live row of the
            // 事業所 is checked.
            if (NsConvert.toInt(model.事業所労保SEQ) != 0)
            {
                sqlText = "AND   事業所労保SEQ <> @事業所労保SEQ";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 事業所労保マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            // When no exclusion is needed, an empty line is appended, which leaves the SQL valid.
            sb.AppendLine(sqlText);
            sb.AppendLine("AND   事業所労保コード = @事業所労保コード");
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@事業所労保SEQ", NsConvert.ToDBInteger(model.事業所労保SEQ) },
                { "@事業所労保コード", NsConvert.ToDBString(model.事業所労保コード) }
            };

            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open(useOleDb: false);
                return await dbCon.GetDataAsync(sb.ToString(), parameters: parameters);
            }
            finally
            {
                dbCon.Close(attemptCalcWalSize: true);
            }
        }
    }
}
