/*
 * Reads and soft-deletes rows of the 基金団体マスタ table for one customer. SearchList and SearchForCode
 * build parameterised SQL and pass it to RunSelectAndCleanUp, which runs it and returns a
 * DataTable. DeleteLogic runs an UPDATE that sets the deletion flag and audit columns; the row
 * itself stays in the table. Each public method takes an optional DBCommon. If the caller passes
 * one, the work runs on that connection and the caller owns its lifetime and any transaction. If
 * it is null, the method opens its own connection and closes it before returning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using NSC003.Model;
using NSC003.Model.@base;
using Ns.Common;
using Galvetix.Utility.Provider.Common;

namespace NSC003.Controller
{
    /// <summary>
    /// 基金団体マスタコントローラー
    /// </summary>
    public class KikinOrgMstController : KikinOrgMstBaseController
    {
        /// <summary>
        /// 一覧検索
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        public async Task<DataTable> SearchList(KikinOrgMstModel model, DBCommon dbCon = null)
        {
            // SQL文
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 基金団体マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            // A row counts as active when its flag is NULL or any value other than 1. The IS NULL
            // test is needed because NULL != 1 is unknown in SQL, so rows that never had a flag
            // set would otherwise be dropped.
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");
            // Codes sort as integers, so "9" comes before "10" rather than after it as in text
            // order. Every matched code must convert to INT, or SQL Server raises a conversion
            // error.
            sb.AppendLine(",CAST(基金団体コード AS INT)");

            // パラメータを設定
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) }
            };

            // SQLの実行とクリーンアップ
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 基金団体コードが同店舗存在チェック
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        public async Task<DataTable> SearchForCode(KikinOrgMstModel model, DBCommon dbCon = null)
        {
            string addWhere = "";

            // A nonzero SEQ means an existing record is being checked, so that record is excluded
            // and its own code is not reported as a duplicate. For example, checking SEQ 5 with
            // code "3" returns only other active rows with code 3. With SEQ 0 the condition is
            // omitted and only an empty line goes into the SQL.
            if (NsConvert.toInt(model.基金団体SEQ) != 0)
            {
                addWhere = "AND   基金団体SEQ <> @基金団体SEQ";
            }
            // SQL文
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 基金団体マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine(addWhere);
            sb.AppendLine("AND   基金団体コード = @基金団体コード");
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

            // パラメータを設定
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@基金団体SEQ", NsConvert.ToDBInteger(model.基金団体SEQ) },
                { "@基金団体コード", NsConvert.ToDBString(model.基金団体コード) }
            };

            // SQLの実行とクリーンアップ
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 基金団体マスタ削除処理
        /// </summary>
        public async Task DeleteLogic(KikinOrgMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE 基金団体マスタ SET");
            sb.AppendLine("削除フラグ = @削除フラグ,");
            sb.AppendLine("削除日時 = @削除日時,");
            sb.AppendLine("削除者ID = @削除者ID,");
            sb.AppendLine("更新日時 = @更新日時,");
            sb.AppendLine("更新者ID = @更新者ID");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 基金団体SEQ = @基金団体SEQ");

            // The caller sets 削除フラグ to mark the row deleted; the read queries treat a flag of 1 as
            // deleted.
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@基金団体SEQ", NsConvert.ToDBInteger(model.基金団体SEQ) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
            };

            bool flgNull = false;
            // Without a caller connection, a new one is opened with its own transaction so the
            // update commits or rolls back as a unit. With a caller connection, commit and
            // rollback are left to the caller.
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
                // Only a transaction created here is rolled back, and the exception is rethrown so
                // the caller still sees the failure.
                if (flgNull) dbCon.TransRollback();
                throw;
            }
            finally
            {
                if (flgNull) dbCon.Close(true);
            }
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
                // A null result becomes an empty DataTable, so callers can read Rows without a
                // null check. The connection is closed in finally only when this method opened it,
                // so a caller's connection stays open.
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
