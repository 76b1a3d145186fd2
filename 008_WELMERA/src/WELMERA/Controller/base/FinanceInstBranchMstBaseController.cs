/*
 * Reads and writes rows of 金融機関支店マスタ, a table addressed by the pair 全銀コード and 全銀支店コード, through
 * parameterised SQL built line by line in a StringBuilder. Search, Update, Insert and Delete each
 * take an optional DBCommon. When one is passed in, they run on the caller's connection and leave
 * commit and close to the caller. When it is omitted, they open their own connection, the three
 * writers commit or roll back their single statement, and the connection is closed. SearchForModel
 * feeds Search into GetModelList, which returns an array with slot 0 left empty, and
 * GetPrimarySearchModel reads that layout to pick the first real row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using WELMERA.model;
using Galvetix.Utility.Common;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Controller;
using Ns.Common;

namespace WELMERA.Controller.@base
{
    /// <summary>
    /// The methods keep no state between calls; each one builds its own SQL text and parameter
    /// dictionary, so calls do not depend on one another's order.
    /// </summary>
    public class FinanceInstBranchMstBaseController
    {
        /// <summary>
        /// Returns the live rows whose two key columns both equal the model's values. A null from
        /// GetDataAsync is replaced with an empty DataTable, so callers can read Rows without a
        /// null check.
        /// </summary>
        public async Task<DataTable> Search(FinanceInstBranchMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT * FROM 金融機関支店マスタ");
            sb.AppendLine("WHERE 全銀コード = @全銀コード");
            sb.AppendLine("AND   全銀支店コード = @全銀支店コード");
            // Only rows with 削除フラグ = 1 are dropped; a NULL flag or any other value counts as live.
            // The IS NULL test is needed because NULL != 1 is not true in SQL, and without it
            // unflagged rows would vanish from the result.
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("全銀コード");
            sb.AppendLine(",全銀支店コード");
            var parameters = new Dictionary<string, object> {
            { "@全銀コード", model.全銀コード.ToDBString() },
            { "@全銀支店コード", model.全銀支店コード.ToDBString() },
            
        };

            // flgNull records whether this method created the connection. Only then does it open
            // and close it, so a caller-supplied connection stays open for the caller's further
            // work.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open(false);
            }

            try
            {
                // Returning from inside try still runs the finally block, so an owned connection
                // is closed after the query whether it succeeds or throws.
                return await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new DataTable();

            }
            finally
            {
                if (flgNull)
                    dbCon.Close(true);
            }
        }

        /// <summary>
        /// Overwrites every non-key column, including 作成日時 and 作成者ID, with the model's values, so
        /// the model must carry the stored creation values if they are to be kept. The affected-row
        /// count from ExecuteAsync is not read, so a key pair with no matching row completes
        /// without error.
        /// </summary>
        public async Task Update(FinanceInstBranchMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE 金融機関支店マスタ SET");
            sb.AppendLine("金融機関支店区分 = @金融機関支店区分,");
            sb.AppendLine("金融機関支店名称 = @金融機関支店名称,");
            sb.AppendLine("金融機関支店カナ名 = @金融機関支店カナ名,");
            sb.AppendLine("適用開始日 = @適用開始日,");
            sb.AppendLine("適用終了日 = @適用終了日,");
            sb.AppendLine("削除フラグ = @削除フラグ,");
            sb.AppendLine("削除日時 = @削除日時,");
            sb.AppendLine("削除者ID = @削除者ID,");
            sb.AppendLine("作成日時 = @作成日時,");
            sb.AppendLine("作成者ID = @作成者ID,");
            sb.AppendLine("更新日時 = @更新日時,");
            sb.AppendLine("更新者ID = @更新者ID");
            sb.AppendLine("WHERE 全銀コード = @全銀コード");
            sb.AppendLine("AND   全銀支店コード = @全銀支店コード");
            // Date-time columns go through ToDBDate and all others through ToDBString. Each
            // dictionary key must match an @ name in the SQL text exactly.
            var parameters = new Dictionary<string, object> {
            { "@全銀コード", model.全銀コード.ToDBString() },
            { "@全銀支店コード", model.全銀支店コード.ToDBString() },
            { "@金融機関支店区分", model.金融機関支店区分.ToDBString() },
            { "@金融機関支店名称", model.金融機関支店名称.ToDBString() },
            { "@金融機関支店カナ名", model.金融機関支店カナ名.ToDBString() },
            { "@適用開始日", model.適用開始日.ToDBString() },
            { "@適用終了日", model.適用終了日.ToDBString() },
            { "@削除フラグ", model.削除フラグ.ToDBString() },
            { "@削除日時", model.削除日時.ToDBDate() },
            { "@削除者ID", model.削除者ID.ToDBString() },
            { "@作成日時", model.作成日時.ToDBDate() },
            { "@作成者ID", model.作成者ID.ToDBString() },
            { "@更新日時", model.更新日時.ToDBDate() },
            { "@更新者ID", model.更新者ID.ToDBString() },
            
        };

            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                // An owned connection begins a transaction so the statement commits or rolls back
                // as a unit. With a caller's connection, no transaction is started here and
                // committing is the caller's job.
                await dbCon.BeginTransaction(false);
            }

            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters);

                // The commit sits inside try, so a failing commit is also caught and rolled back
                // before the exception propagates.
                if (flgNull)
                    dbCon.TransCommit();

            }
            catch
            {
                if (flgNull)
                    dbCon.TransRollback();

                // A bare throw rethrows the original exception with its stack trace, so callers
                // see the database error after any rollback.
                throw;
            }
            finally
            {
                if (flgNull)
                    dbCon.Close(true);
            }
        }

        /// <summary>
        /// Adds one row with all fourteen columns taken from the model. The column list and the
        /// VALUES list are in the same order, and any new column must be added to both lists and to
        /// the dictionary at the same position.
        /// </summary>
        public async Task Insert(FinanceInstBranchMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("INSERT INTO 金融機関支店マスタ (");
            sb.AppendLine("全銀コード,");
            sb.AppendLine("全銀支店コード,");
            sb.AppendLine("金融機関支店区分,");
            sb.AppendLine("金融機関支店名称,");
            sb.AppendLine("金融機関支店カナ名,");
            sb.AppendLine("適用開始日,");
            sb.AppendLine("適用終了日,");
            sb.AppendLine("削除フラグ,");
            sb.AppendLine("削除日時,");
            sb.AppendLine("削除者ID,");
            sb.AppendLine("作成日時,");
            sb.AppendLine("作成者ID,");
            sb.AppendLine("更新日時,");
            sb.AppendLine("更新者ID");
            sb.AppendLine(") VALUES (");
            sb.AppendLine("@全銀コード,");
            sb.AppendLine("@全銀支店コード,");
            sb.AppendLine("@金融機関支店区分,");
            sb.AppendLine("@金融機関支店名称,");
            sb.AppendLine("@金融機関支店カナ名,");
            sb.AppendLine("@適用開始日,");
            sb.AppendLine("@適用終了日,");
            sb.AppendLine("@削除フラグ,");
            sb.AppendLine("@削除日時,");
            sb.AppendLine("@削除者ID,");
            sb.AppendLine("@作成日時,");
            sb.AppendLine("@作成者ID,");
            sb.AppendLine("@更新日時,");
            sb.AppendLine("@更新者ID");
            sb.AppendLine(")");
            var parameters = new Dictionary<string, object> {
            { "@全銀コード", model.全銀コード.ToDBString() },
            { "@全銀支店コード", model.全銀支店コード.ToDBString() },
            { "@金融機関支店区分", model.金融機関支店区分.ToDBString() },
            { "@金融機関支店名称", model.金融機関支店名称.ToDBString() },
            { "@金融機関支店カナ名", model.金融機関支店カナ名.ToDBString() },
            { "@適用開始日", model.適用開始日.ToDBString() },
            { "@適用終了日", model.適用終了日.ToDBString() },
            { "@削除フラグ", model.削除フラグ.ToDBString() },
            { "@削除日時", model.削除日時.ToDBDate() },
            { "@削除者ID", model.削除者ID.ToDBString() },
            { "@作成日時", model.作成日時.ToDBDate() },
            { "@作成者ID", model.作成者ID.ToDBString() },
            { "@更新日時", model.更新日時.ToDBDate() },
            { "@更新者ID", model.更新者ID.ToDBString() },
            
        };

            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters);

                if (flgNull)
                    dbCon.TransCommit();

            }
            catch
            {
                if (flgNull)
                    dbCon.TransRollback();

                throw;
            }
            finally
            {
                if (flgNull)
                    dbCon.Close(true);
            }
        }

        /// <summary>
        /// Removes the row matching the key pair outright rather than setting 削除フラグ, so the row is
        /// gone for every later query and not just hidden from Search.
        /// </summary>
        public async Task Delete(FinanceInstBranchMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DELETE FROM 金融機関支店マスタ");
            sb.AppendLine("WHERE 全銀コード = @全銀コード");
            sb.AppendLine("AND   全銀支店コード = @全銀支店コード");
            var parameters = new Dictionary<string, object> {
            { "@全銀コード", model.全銀コード.ToDBString() },
            { "@全銀支店コード", model.全銀支店コード.ToDBString() },
            
        };

            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters);

                if (flgNull)
                    dbCon.TransCommit();

            }
            catch
            {
                if (flgNull)
                    dbCon.TransRollback();

                throw;
            }
            finally
            {
                if (flgNull)
                    dbCon.Close(true);
            }
        }

        /// <summary>
        /// Expects the GetModelList layout, where index 0 is empty. With two or more entries it
        /// returns models[1], the first row. Otherwise it returns null when none is true, or
        /// models[0] when none is false. A zero-length array with none false throws
        /// IndexOutOfRangeException at models[0]. For example, a one-row result of length 2 yields
        /// that row, and an empty result of length 0 yields null by default.
        /// </summary>
        public object GetPrimarySearchModel(object[] models, bool none = true)
        {
            if (models.Length > 1)
            {
                return models[1];
            }
            else
            {
                if (none)
                    return null;
                else
                    return models[0];
            }
        }

        /// <summary>
        /// Calls Search without a connection, so the query always runs on its own connection
        /// outside any caller transaction.
        /// </summary>
        public async Task<FinanceInstBranchMstModel[]> SearchForModel(FinanceInstBranchMstModel model)
        {
            var dt = await Search(model);
            return GetModelList(dt);
        }

        /// <summary>
        /// Builds a 1-based array in which slot 0 stays null and table row k lands in slot k+1. For
        /// three rows the loop runs i = 1 to 3 and resizes to lengths 2, 3 and 4, so the result has
        /// length 4 with models[0] null. A null or empty table gives a zero-length array, not a
        /// one-slot one.
        /// </summary>
        public FinanceInstBranchMstModel[] GetModelList(DataTable dt)
        {
            
            int i = 0;
            FinanceInstBranchMstModel[] models = new FinanceInstBranchMstModel[i];
            if (dt != null && dt.Rows.Count > 0)
            {
                i = 1;
                while (i <= dt.Rows.Count)
                {
                    // Array.Resize grows the array by one on each pass so that index i is valid
                    // before it is assigned.
                    System.Array.Resize(ref models, i + 1);
                    models[i] = new FinanceInstBranchMstModel();
                    
                    // Row index i - 1 maps the 1-based slot back to the 0-based DataTable row.
                    models[i].全銀コード = dt.Rows[i - 1]["全銀コード"].toString();
                    models[i].全銀支店コード = dt.Rows[i - 1]["全銀支店コード"].toString();
                    models[i].金融機関支店区分 = dt.Rows[i - 1]["金融機関支店区分"].toString();
                    models[i].金融機関支店名称 = dt.Rows[i - 1]["金融機関支店名称"].toString();
                    models[i].金融機関支店カナ名 = dt.Rows[i - 1]["金融機関支店カナ名"].toString();
                    models[i].適用開始日 = dt.Rows[i - 1]["適用開始日"].toString();
                    models[i].適用終了日 = dt.Rows[i - 1]["適用終了日"].toString();
                    models[i].削除フラグ = dt.Rows[i - 1]["削除フラグ"].toString();
                    // The three date-time columns are read through toDateTime with the "D"
                    // argument; every other column is read as text via toString.
                    models[i].削除日時 = dt.Rows[i - 1]["削除日時"].toDateTime("D");
                    models[i].削除者ID = dt.Rows[i - 1]["削除者ID"].toString();
                    models[i].作成日時 = dt.Rows[i - 1]["作成日時"].toDateTime("D");
                    models[i].作成者ID = dt.Rows[i - 1]["作成者ID"].toString();
                    models[i].更新日時 = dt.Rows[i - 1]["更新日時"].toDateTime("D");
                    models[i].更新者ID = dt.Rows[i - 1]["更新者ID"].toString();
                    i += 1;
                }
            }
            
            return models;
        }
        
        public string sql = "";


    }
}
