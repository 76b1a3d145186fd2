/*
 * Reads, inserts and updates rows of the 給与項目計算式詳細 table, which holds the individual lines of one
 * formula, with parameterized SQL through DBCommon. The row-to-model mapping is inherited from
 * KyItemFormulaDtlBaseController. Each method takes an optional DBCommon. When none is passed, it
 * creates its own connection, opens it for a read or begins a transaction for a write, and then
 * commits, rolls back and closes it. When one is passed, it only runs its statement and leaves
 * commit, rollback and closing to the caller. Detail writes can therefore share one
 * caller-supplied connection with the parent-formula writes of KyItemFormulaController.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using CALVERIA.Model;

namespace CALVERIA.Controller
{
    /// <summary>
    /// 給与項目計算式詳細コントローラークラス
    /// </summary>
    class KyItemFormulaDtlController: KyItemFormulaDtlBaseController
    {
        /// <summary>
        /// 対象となる給与項目計算式詳細リストを取得する
        /// </summary>
        /// <param name="param">抽出条件</param>
        /// <param name="con">DBCommon</param>
        /// <returns></returns>
        public async Task<DataTable> GetTargetKyItemFormulaDtlList(KyItemFormulaDtlModel param, DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";
            bool flgNull = false;

            // Rows are matched on the parent formula's full key, CustomerId through 計算式SEQ, and
            // ordered by 行番号, so the lines of one formula come back in line order. 式区分 is not
            // filtered, so lines of every 式区分 are returned together. Rows with 削除フラグ 1 are
            // excluded, while NULL counts as not deleted.
            sql = "SELECT * FROM 給与項目計算式詳細 AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.体系グループSEQ = @体系グループSEQ AND A.項目SEQ = @項目SEQ AND A.計算式SEQ = @計算式SEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ORDER BY A.CustomerId,A.事業所SEQ,A.体系グループSEQ,A.計算式SEQ,A.行番号 ";
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            dicParam["@項目SEQ"] = NsConvert.ToDBInteger(param.項目SEQ);
            dicParam["@計算式SEQ"] = NsConvert.ToDBInteger(param.計算式SEQ);

            // The connection is created and opened inside the try, so when this method owns it,
            // the finally block closes it even if Open or the query throws.
            try
            {
                // A null con means this call owns the connection; flgNull records that so that
                // only a connection made here is closed.
                if (con == null)
                {
                    flgNull = true;
                    con = new DBCommon();
                    await con.Open(false);
                }
                // The raw DataTable is returned; GetPayrollItemFormulaDtlModelList turns it into
                // models.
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
        /// 給与項目計算式詳細テーブルの登録を行う
        /// </summary>
        /// <param name="param">パラメータ</param>
        /// <param name="con">DBコネクション</param>
        /// <returns></returns>
        public async Task InsertKyItemDtlFormula(KyItemFormulaDtlModel param, DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            StringBuilder sql = new StringBuilder();
            bool flgNull = false;

            // All columns are written, including 式区分 and 計算式詳細SEQ, which together with the parent
            // key identify the row, so the model must hold every value the new line should have.
            sql.AppendLine("INSERT INTO 給与項目計算式詳細");
            sql.AppendLine("(");
            sql.AppendLine("CustomerId,");
            sql.AppendLine("事業所SEQ,");
            sql.AppendLine("体系グループSEQ,");
            sql.AppendLine("項目SEQ,");
            sql.AppendLine("計算式SEQ,");
            sql.AppendLine("式区分,");
            sql.AppendLine("計算式詳細SEQ,");
            sql.AppendLine("行番号,");
            sql.AppendLine("式選択タイプ,");
            sql.AppendLine("式項目SEQ,");
            sql.AppendLine("式基礎項目分類,");
            sql.AppendLine("式基礎項目タイプ,");
            sql.AppendLine("式数値,");
            sql.AppendLine("式まるめ区分,");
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
            sql.AppendLine("@式区分,");
            sql.AppendLine("@計算式詳細SEQ,");
            sql.AppendLine("@行番号,");
            sql.AppendLine("@式選択タイプ,");
            sql.AppendLine("@式項目SEQ,");
            sql.AppendLine("@式基礎項目分類,");
            sql.AppendLine("@式基礎項目タイプ,");
            sql.AppendLine("@式数値,");
            sql.AppendLine("@式まるめ区分,");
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
            dicParam["@式区分"] = NsConvert.ToDBString(param.式区分);
            dicParam["@計算式詳細SEQ"] = NsConvert.ToDBInteger(param.計算式詳細SEQ);
            dicParam["@行番号"] = NsConvert.ToDBInteger(param.行番号);
            dicParam["@式選択タイプ"] = NsConvert.ToDBString(param.式選択タイプ);
            dicParam["@式項目SEQ"] = NsConvert.ToDBInteger(param.式項目SEQ);
            dicParam["@式基礎項目分類"] = NsConvert.ToDBString(param.式基礎項目分類);
            dicParam["@式基礎項目タイプ"] = NsConvert.ToDBString(param.式基礎項目タイプ);
            dicParam["@式数値"] = NsConvert.ToDBDecimal(param.式数値);
            dicParam["@式まるめ区分"] = NsConvert.ToDBString(param.式まるめ区分);
            dicParam["@削除フラグ"] = NsConvert.ToDBString(param.削除フラグ);
            dicParam["@削除日時"] = NsConvert.ToDBDate(param.削除日時);
            dicParam["@削除者ID"] = NsConvert.ToDBString(param.削除者ID);
            dicParam["@作成日時"] = NsConvert.ToDBDate(param.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(param.作成者ID);
            // The update timestamp and updater columns are filled from param.作成日時 and param.作成者ID,
            // so a new line starts with identical created and updated values, and param.更新日時 and
            // param.更新者ID are not read here.
            dicParam["@更新日時"] = NsConvert.ToDBDate(param.作成日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(param.作成者ID);

            // With no connection passed, a new one is created with a transaction begun, and from
            // then on this method alone commits, rolls back and closes it.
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
                // The close runs after either the commit or the rollback.
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

        /// <summary>
        /// 給与項目計算式詳細テーブルの更新を行う
        /// </summary>
        /// <param name="param">パラメータ</param>
        /// <param name="con">DBコネクション</param>
        /// <returns></returns>
        public async Task UpdateKyItemDtlFormula(KyItemFormulaDtlModel param, DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            StringBuilder sql = new StringBuilder();

            bool flgNull = false;

            // The seven key columns appear only in WHERE, so they cannot change, while 行番号 is set.
            // A line can therefore be moved within its formula by giving it a new 行番号 under the
            // same key. The creation columns are not in the SET list, so their stored values stay
            // as they are.
            sql.AppendLine("UPDATE 給与項目計算式詳細 SET");
            sql.AppendLine("行番号 = @行番号,");
            sql.AppendLine("式選択タイプ = @式選択タイプ,");
            sql.AppendLine("式項目SEQ = @式項目SEQ,");
            sql.AppendLine("式基礎項目分類 = @式基礎項目分類,");
            sql.AppendLine("式基礎項目タイプ = @式基礎項目タイプ,");
            sql.AppendLine("式数値 = @式数値,");
            sql.AppendLine("式まるめ区分 = @式まるめ区分,");
            sql.AppendLine("削除フラグ = @削除フラグ,");
            sql.AppendLine("削除日時 = @削除日時,");
            sql.AppendLine("削除者ID = @削除者ID,");
            sql.AppendLine("更新日時 = @更新日時,");
            sql.AppendLine("更新者ID = @更新者ID");
            // The match uses seven columns: the parent formula key plus 式区分 and 計算式詳細SEQ. If no
            // row matches, the UPDATE changes nothing. A line given a 削除フラグ of 1 here is then
            // skipped by GetTargetKyItemFormulaDtlList.
            sql.AppendLine("WHERE CustomerId = @CustomerId");
            sql.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sql.AppendLine("AND 体系グループSEQ = @体系グループSEQ");
            sql.AppendLine("AND 項目SEQ = @項目SEQ");
            sql.AppendLine("AND 計算式SEQ = @計算式SEQ");
            sql.AppendLine("AND 式区分 = @式区分");
            sql.AppendLine("AND 計算式詳細SEQ = @計算式詳細SEQ");

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            dicParam["@項目SEQ"] = NsConvert.ToDBInteger(param.項目SEQ);
            dicParam["@計算式SEQ"] = NsConvert.ToDBInteger(param.計算式SEQ);
            dicParam["@式区分"] = NsConvert.ToDBString(param.式区分);
            dicParam["@計算式詳細SEQ"] = NsConvert.ToDBInteger(param.計算式詳細SEQ);
            dicParam["@行番号"] = NsConvert.ToDBInteger(param.行番号);
            dicParam["@式選択タイプ"] = NsConvert.ToDBString(param.式選択タイプ);
            dicParam["@式項目SEQ"] = NsConvert.ToDBInteger(param.式項目SEQ);
            dicParam["@式基礎項目分類"] = NsConvert.ToDBString(param.式基礎項目分類);
            dicParam["@式基礎項目タイプ"] = NsConvert.ToDBString(param.式基礎項目タイプ);
            dicParam["@式数値"] = NsConvert.ToDBDecimal(param.式数値);
            dicParam["@式まるめ区分"] = NsConvert.ToDBString(param.式まるめ区分);
            dicParam["@削除フラグ"] = NsConvert.ToDBString(param.削除フラグ);
            dicParam["@削除日時"] = NsConvert.ToDBDate(param.削除日時);
            dicParam["@削除者ID"] = NsConvert.ToDBString(param.削除者ID);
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
