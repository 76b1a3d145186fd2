/*
 * Reads, inserts and updates rows of the 給与項目計算式 table with parameterized SQL through DBCommon,
 * and inherits the row-to-model mapping from KyItemFormulaBaseController. Each method takes an
 * optional DBCommon. When none is passed, the method creates its own connection, opens it for a
 * read or begins a transaction for a write, and then commits, rolls back and closes that
 * connection itself. When one is passed, the method only runs its statement on it and leaves
 * commit, rollback and closing to the caller. So several writes on one caller-supplied connection
 * fall under whatever commit or rollback that caller performs.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using CALVERIA.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace CALVERIA.Controller
{
    /// <summary>
    /// 給与項目計算式コントローラークラス
    /// </summary>
    class KyItemFormulaController : KyItemFormulaBaseController
    {
        /// <summary>
        /// 対象となる給与項目計算式を取得する
        /// </summary>
        /// <param name="param">抽出条件</param>
        /// <param name="con">DBCommon</param>
        /// <returns></returns>
        public async Task<DataTable> GetTargetKyItemFormula(KyItemFormulaModel param, DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            DBCommon dbcon = new DBCommon();
            string sql = "";

            bool flgNull = false;

            // Rows are matched on CustomerId, 事業所SEQ, 体系グループSEQ and 項目SEQ, so one call returns
            // every formula of one item, ordered by 計算式SEQ. Rows whose 削除フラグ is 1 are excluded,
            // while a NULL flag counts as not deleted.
            sql = "SELECT * FROM 給与項目計算式 AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.体系グループSEQ = @体系グループSEQ AND A.項目SEQ = @項目SEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ORDER BY A.CustomerId,A.事業所SEQ,A.体系グループSEQ,A.計算式SEQ ";
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            dicParam["@項目SEQ"] = NsConvert.ToDBInteger(param.項目SEQ);

            // The connection is created and opened inside the try, so when this method owns it,
            // the finally block closes it even if Open or the query throws.
            try
            {
                // A null con means this call owns the connection, and flgNull records that fact so
                // that only a connection made here gets closed.
                if (con == null)
                {
                    flgNull = true;
                    con = new DBCommon();
                    await con.Open(false);
                }
                // The raw DataTable is returned; GetKyItemFormulaModelList turns it into models.
                return await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }

        }

        /// <summary>
        /// 給与項目計算式テーブルの登録を行う
        /// </summary>
        /// <param name="param">パラメータ</param>
        /// <param name="con">DBコネクション</param>
        /// <returns></returns>
        public async Task InsertKyItemFormula(KyItemFormulaModel param, DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            StringBuilder sql = new StringBuilder();

            bool flgNull = false;

            // Every column of the table is written, the key and deletion columns included, so the
            // model must already hold all the values the new row should have.
            sql.AppendLine("INSERT INTO 給与項目計算式");
            sql.AppendLine("(");
            sql.AppendLine("CustomerId,");
            sql.AppendLine("事業所SEQ,");
            sql.AppendLine("体系グループSEQ,");
            sql.AppendLine("項目SEQ,");
            sql.AppendLine("計算式SEQ,");
            sql.AppendLine("条件式有無,");
            sql.AppendLine("条件式,");
            sql.AppendLine("計算式,");
            sql.AppendLine("旧システム式番号,");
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
            sql.AppendLine("@体系グループSEQ,");
            sql.AppendLine("@項目SEQ,");
            sql.AppendLine("@計算式SEQ,");
            sql.AppendLine("@条件式有無,");
            sql.AppendLine("@条件式,");
            sql.AppendLine("@計算式,");
            sql.AppendLine("@旧システム式番号,");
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
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            dicParam["@項目SEQ"] = NsConvert.ToDBInteger(param.項目SEQ);
            dicParam["@計算式SEQ"] = NsConvert.ToDBInteger(param.計算式SEQ);
            dicParam["@条件式有無"] = NsConvert.ToDBString(param.条件式有無);
            dicParam["@条件式"] = NsConvert.ToDBString(param.条件式);
            dicParam["@計算式"] = NsConvert.ToDBString(param.計算式);
            dicParam["@旧システム式番号"] = NsConvert.ToDBInteger(param.旧システム式番号);
            dicParam["@削除フラグ"] = NsConvert.ToDBString(param.削除フラグ);
            dicParam["@削除日時"] = NsConvert.ToDBDate(param.削除日時);
            dicParam["@削除者ID"] = NsConvert.ToDBString(param.削除者ID);
            dicParam["@作成日時"] = NsConvert.ToDBDate(param.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(param.作成者ID);
            // The update timestamp and updater columns are filled from param.作成日時 and param.作成者ID,
            // so a new row starts with identical created and updated values, and param.更新日時 and
            // param.更新者ID are not read here.
            dicParam["@更新日時"] = NsConvert.ToDBDate(param.作成日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(param.作成者ID);

            // With no connection passed, a new one is created with a transaction already begun,
            // and from then on this method alone commits, rolls back and closes it.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try
            {
                await con.ExecuteAsync(sql.ToString(), dicParam, true);

                // Only an owned connection is committed here; on a caller's connection the commit
                // is left to that caller.
                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            catch (Exception)
            {
                // On any failure an owned transaction is rolled back before the exception is
                // rethrown, so the caller still sees the original error. On a caller's connection
                // nothing is rolled back here.
                if (flgNull)
                {
                    con.TransRollback();
                }
                throw;
            }
            finally
            {
                // The close runs after either the commit or the rollback, whichever path was
                // taken.
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

        /// <summary>
        /// 給与項目計算式テーブルの更新を行う
        /// </summary>
        /// <param name="param">パラメータ</param>
        /// <param name="con">DBコネクション</param>
        /// <returns></returns>
        public async Task UpdateKyItemFormula(KyItemFormulaModel param, DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            StringBuilder sql = new StringBuilder();

            bool flgNull = false;

            // Only the condition, formula, deletion and audit columns are set. The five key
            // columns appear only in WHERE, so a row's key cannot be changed through this method.
            sql.AppendLine("UPDATE 給与項目計算式 SET");
            sql.AppendLine("条件式有無 = @条件式有無,");
            sql.AppendLine("条件式 = @条件式,");
            sql.AppendLine("計算式 = @計算式,");
            sql.AppendLine("削除フラグ = @削除フラグ,");
            sql.AppendLine("削除日時 = @削除日時,");
            sql.AppendLine("削除者ID = @削除者ID,");
            // The creation columns are overwritten too, so the model must carry the row's existing
            // 作成日時 and 作成者ID, for example as read back through GetKyItemFormulaModelList, or those
            // values are replaced.
            sql.AppendLine("作成日時 = @作成日時,");
            sql.AppendLine("作成者ID = @作成者ID,");
            sql.AppendLine("更新日時 = @更新日時,");
            sql.AppendLine("更新者ID = @更新者ID");
            // The match uses the full key down to 計算式SEQ; if no row matches, the UPDATE changes
            // nothing. A row given a 削除フラグ of 1 here is then skipped by GetTargetKyItemFormula.
            sql.AppendLine("WHERE CustomerId = @CustomerId");
            sql.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sql.AppendLine("AND 体系グループSEQ = @体系グループSEQ");
            sql.AppendLine("AND 項目SEQ = @項目SEQ");
            sql.AppendLine("AND 計算式SEQ = @計算式SEQ");

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            dicParam["@項目SEQ"] = NsConvert.ToDBInteger(param.項目SEQ);
            dicParam["@計算式SEQ"] = NsConvert.ToDBInteger(param.計算式SEQ);
            dicParam["@条件式有無"] = NsConvert.ToDBString(param.条件式有無);
            dicParam["@条件式"] = NsConvert.ToDBString(param.条件式);
            dicParam["@計算式"] = NsConvert.ToDBString(param.計算式);
            dicParam["@削除フラグ"] = NsConvert.ToDBString(param.削除フラグ);
            dicParam["@削除日時"] = NsConvert.ToDBDate(param.削除日時);
            dicParam["@削除者ID"] = NsConvert.ToDBString(param.削除者ID);
            dicParam["@作成日時"] = NsConvert.ToDBDate(param.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(param.作成者ID);
            dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);

            // The ownership rule is the same as for the insert: only a connection created here has
            // its transaction committed or rolled back and is then closed.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try
            {
                await con.ExecuteAsync(sql.ToString(), dicParam, true);

                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            catch (Exception)
            {
                if (flgNull)
                {
                    con.TransRollback();
                }
                // A bare throw rethrows the caught exception with its original stack trace.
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
