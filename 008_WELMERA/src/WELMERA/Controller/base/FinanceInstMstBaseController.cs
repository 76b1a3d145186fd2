/*
 * Reads and writes rows of 金融機関マスタ, keyed by the single column 全銀コード, using parameterised SQL
 * assembled line by line. Search, Update, Insert and Delete share one connection rule. Given a
 * DBCommon, they run on it and leave commit and close to the caller. Given null, they create a
 * connection, the three writers wrap their statement in their own transaction (committing on
 * success, rolling back on failure), and the connection is closed afterwards. SearchForModel
 * passes Search's table to GetModelList, whose array keeps slot 0 empty, and GetPrimarySearchModel
 * picks slot 1 from such an array.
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
    /// No method reads state left by another call; each builds its SQL and parameters afresh, so
    /// one instance can serve repeated calls in any order.
    /// </summary>
    public class FinanceInstMstBaseController
    {
        /// <summary>
        /// Returns the live rows whose 全銀コード equals the model's value, sorted by that column. A
        /// null from GetDataAsync becomes an empty DataTable.
        /// </summary>
        public async Task<DataTable> Search(FinanceInstMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT * FROM 金融機関マスタ");
            sb.AppendLine("WHERE 全銀コード = @全銀コード");
            // Rows flagged 1 are excluded, while NULL or any other flag value stays visible. The
            // IS NULL branch is required because comparing NULL with != 1 does not yield true in
            // SQL.
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("全銀コード");
            var parameters = new Dictionary<string, object> {
            { "@全銀コード", model.全銀コード.ToDBString() },
            
        };

            // When no connection is supplied, this method opens one with Open rather than
            // BeginTransaction, since it only reads. flgNull then makes the finally block close
            // it.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open(false);
            }

            try
            {
                // The finally block runs after this return, so an owned connection is closed on
                // both success and failure.
                return await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new DataTable();

            }
            finally
            {
                if (flgNull)
                    dbCon.Close(true);
            }
        }

        /// <summary>
        /// Rewrites all twelve non-key columns, including the creation columns, for the row with
        /// the given 全銀コード. A stale or partly filled model therefore overwrites stored values. The
        /// result of ExecuteAsync is ignored, so no matching row means no error.
        /// </summary>
        public async Task Update(FinanceInstMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE 金融機関マスタ SET");
            sb.AppendLine("金融機関区分 = @金融機関区分,");
            sb.AppendLine("金融機関名称 = @金融機関名称,");
            sb.AppendLine("金融機関カナ名 = @金融機関カナ名,");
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
            // The three date-time values use ToDBDate and the rest use ToDBString. The keys must
            // match the @ placeholders in the SQL text exactly.
            var parameters = new Dictionary<string, object> {
            { "@全銀コード", model.全銀コード.ToDBString() },
            { "@金融機関区分", model.金融機関区分.ToDBString() },
            { "@金融機関名称", model.金融機関名称.ToDBString() },
            { "@金融機関カナ名", model.金融機関カナ名.ToDBString() },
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
                // Only an owned connection gets a transaction here. With a caller's connection,
                // the statement joins whatever the caller has open.
                await dbCon.BeginTransaction(false);
            }

            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters);

                // Commit is inside try, so an exception thrown by the commit itself also leads to
                // rollback and rethrow.
                if (flgNull)
                    dbCon.TransCommit();

            }
            catch
            {
                if (flgNull)
                    dbCon.TransRollback();

                // The bare throw keeps the original exception and stack trace after rollback.
                throw;
            }
            finally
            {
                if (flgNull)
                    dbCon.Close(true);
            }
        }

        /// <summary>
        /// Inserts one row from all thirteen model fields. The column list, the VALUES list and the
        /// parameter dictionary must stay aligned when a column is added.
        /// </summary>
        public async Task Insert(FinanceInstMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("INSERT INTO 金融機関マスタ (");
            sb.AppendLine("全銀コード,");
            sb.AppendLine("金融機関区分,");
            sb.AppendLine("金融機関名称,");
            sb.AppendLine("金融機関カナ名,");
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
            sb.AppendLine("@金融機関区分,");
            sb.AppendLine("@金融機関名称,");
            sb.AppendLine("@金融機関カナ名,");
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
            { "@金融機関区分", model.金融機関区分.ToDBString() },
            { "@金融機関名称", model.金融機関名称.ToDBString() },
            { "@金融機関カナ名", model.金融機関カナ名.ToDBString() },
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
        /// Deletes the row with the given 全銀コード outright instead of setting 削除フラグ, so it no longer
        /// exists for any query.
        /// </summary>
        public async Task Delete(FinanceInstMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DELETE FROM 金融機関マスタ");
            sb.AppendLine("WHERE 全銀コード = @全銀コード");
            var parameters = new Dictionary<string, object> {
            { "@全銀コード", model.全銀コード.ToDBString() },
            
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
        /// With two or more entries it returns models[1], the first row in the GetModelList layout.
        /// Otherwise it returns null when none is true, or models[0] when none is false. Passing a
        /// zero-length array with none false throws IndexOutOfRangeException.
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
        /// Search is called without a DBCommon, so this always uses a fresh connection, separate
        /// from any caller transaction.
        /// </summary>
        public async Task<FinanceInstMstModel[]> SearchForModel(FinanceInstMstModel model)
        {
            var dt = await Search(model);
            return GetModelList(dt);
        }

        /// <summary>
        /// Produces an array whose slot 0 is null and whose slots 1..n hold the n rows in table
        /// order. Two rows give length 3, with row 0 in models[1] and row 1 in models[2]. A null or
        /// empty table gives length 0.
        /// </summary>
        public FinanceInstMstModel[] GetModelList(DataTable dt)
        {
            
            int i = 0;
            FinanceInstMstModel[] models = new FinanceInstMstModel[i];
            if (dt != null && dt.Rows.Count > 0)
            {
                i = 1;
                while (i <= dt.Rows.Count)
                {
                    // Each pass resizes the array to i + 1 elements so that index i exists before
                    // the new model is stored there.
                    System.Array.Resize(ref models, i + 1);
                    models[i] = new FinanceInstMstModel();
                    
                    // dt.Rows[i - 1] converts the 1-based slot number back to the table's 0-based
                    // row index.
                    models[i].全銀コード = dt.Rows[i - 1]["全銀コード"].toString();
                    models[i].金融機関区分 = dt.Rows[i - 1]["金融機関区分"].toString();
                    models[i].金融機関名称 = dt.Rows[i - 1]["金融機関名称"].toString();
                    models[i].金融機関カナ名 = dt.Rows[i - 1]["金融機関カナ名"].toString();
                    models[i].適用開始日 = dt.Rows[i - 1]["適用開始日"].toString();
                    models[i].適用終了日 = dt.Rows[i - 1]["適用終了日"].toString();
                    models[i].削除フラグ = dt.Rows[i - 1]["削除フラグ"].toString();
                    // The date-time columns are converted with toDateTime("D"); the other columns
                    // are read as text.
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
