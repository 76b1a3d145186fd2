/*
 * Reads and writes rows of the 給与個人固定 table. Each row is addressed by the five-part key
 * CustomerId, 事業所SEQ, 体系グループSEQ, 個人SEQ and 項目SEQ, taken from a KyKjnFixModel. search returns a raw
 * DataTable, and searchForModel runs it on its own connection before getModelList maps the rows
 * into model objects. update, insert and delete each run one statement. They either join a
 * caller's DBCommon, leaving commit, rollback and closing to that caller, or open their own
 * transaction and finish it themselves. getPrimarySearchModel picks the search model out of a
 * request's model array.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Threading.Tasks;

using Galvetix.Utility.Provider.Common;
using Ns.Common;

using ELDARO.NSA006.Model;

namespace ELDARO.NSA006.Controller.@base
{
    public class KyKjnFixBaseController
    {
        #region 給与個人固定
        /// <summary>
        /// 給与個人固定 検索
        /// </summary>
        /// <param name="model">給与個人固定検索条件</param>
        /// <param name="con">NsDBCommonインスタンス</param>
        /// <returns></returns>
        public async Task<DataTable> search(KyKjnFixModel model, DBCommon con = null)
        {
            DataTable ret = new DataTable();

            bool flgNull = false;

            StringBuilder sb = new StringBuilder();
            // All five key parts must be set on the model. Only rows whose 削除フラグ is not 1 are
            // returned, sorted by the key columns.
            sb.AppendLine("SELECT * FROM 給与個人固定")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事業所SEQ = @事業所SEQ")
              .AppendLine("AND   体系グループSEQ = @体系グループSEQ")
              .AppendLine("AND   個人SEQ = @個人SEQ")
              .AppendLine("AND   項目SEQ = @項目SEQ")
              .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
              .AppendLine("ORDER BY")
              .AppendLine("CustomerId")
              .AppendLine(",事業所SEQ")
              .AppendLine(",個人SEQ")
              .AppendLine(",体系グループSEQ")
              .AppendLine(",項目SEQ");

            // Parameters are bound by name, so these five keys must match the @ names in the SQL
            // text above.
            var parameters = new Dictionary<string, dynamic>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) }
            ,
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) }
            ,
                { "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ) }
            ,
                { "@個人SEQ", NsConvert.ToDBInteger(model.個人SEQ) }
            ,
                { "@項目SEQ", NsConvert.ToDBInteger(model.項目SEQ) }
            };

            // This opens a plain connection rather than a transaction, since the method only
            // reads; flgNull records that this method owns the connection and must close it.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {

                ret = await con.GetDataAsync(sb.ToString(), parameters);

            }
            finally
            {
                // A connection passed in by the caller is never closed here.
                if (flgNull)
                {
                    con.Close(true);
                }
            }

            return ret;
        }

        /// <summary>
        /// 給与個人固定 更新
        /// </summary>
        /// <param name="model">給与個人固定更新条件</param>
        /// <param name="con">NsDBCommonインスタンス</param>
        /// <returns></returns>
        public async Task update(KyKjnFixModel model, DBCommon con = null)
        {
            // Overwrites every non-key column, including 作成日時 and 作成者ID, with the model's values.
            // The model must therefore carry the row's original creation data, or that data is
            // replaced.
            bool flgNull = false;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE 給与個人固定 SET")
              .AppendLine("給与個人固定値 = @給与個人固定値,")
              .AppendLine("削除フラグ = @削除フラグ,")
              .AppendLine("削除日時 = @削除日時,")
              .AppendLine("削除者ID = @削除者ID,")
              .AppendLine("作成日時 = @作成日時,")
              .AppendLine("作成者ID = @作成者ID,")
              .AppendLine("更新日時 = @更新日時,")
              .AppendLine("更新者ID = @更新者ID")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND 事業所SEQ = @事業所SEQ")
              .AppendLine("AND 体系グループSEQ = @体系グループSEQ")
              .AppendLine("AND 個人SEQ = @個人SEQ")
              .AppendLine("AND 項目SEQ = @項目SEQ");

            // The WHERE clause uses the full key, so the statement touches only rows whose five
            // key parts all equal the model's.
            var parameters = new Dictionary<string, dynamic>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) }
            ,
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) }
            ,
                { "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ) }
            ,
                { "@個人SEQ", NsConvert.ToDBInteger(model.個人SEQ) }
            ,
                { "@項目SEQ", NsConvert.ToDBInteger(model.項目SEQ) }
            ,
                { "@給与個人固定値", NsConvert.ToDBDecimal(model.給与個人固定値) }
            ,
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) }
            ,
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) }
            ,
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) }
            ,
                { "@作成日時", NsConvert.ToDBDate(model.作成日時) }
            ,
                { "@作成者ID", NsConvert.ToDBString(model.作成者ID) }
            ,
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) }
            ,
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
            };

            // Without a caller connection, the method starts its own transaction, so the single
            // statement commits or rolls back as a unit.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }
            try
            {
                await con.ExecuteAsync(sb.ToString(), parameters, true);

                // The commit runs only when this method began the transaction; with a caller's
                // connection, the caller decides when to commit together with its other
                // statements.
                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            catch (Exception)
            {
                // The rollback likewise applies only to a self-started transaction, and the
                // original exception is rethrown either way so the caller sees the failure.
                if (flgNull)
                {
                    con.TransRollback();
                }
                throw;
            }
            finally
            {
                // The close in finally runs after the commit or rollback, so the method's own
                // connection is released on both paths.
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

        /// <summary>
        /// 給与個人固定 作成
        /// </summary>
        /// <param name="model">給与個人固定作成条件</param>
        /// <param name="con">NsDBCommonインスタンス</param>
        /// <returns></returns>
        public async Task insert(KyKjnFixModel model, DBCommon con = null)
        {
            // Writes a new row whose key, value and audit columns all come from the model; nothing
            // is defaulted in the SQL.
            bool flgNull = false;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO 給与個人固定 (")
              .AppendLine("CustomerId,")
              .AppendLine("事業所SEQ,")
              .AppendLine("体系グループSEQ,")
              .AppendLine("個人SEQ,")
              .AppendLine("項目SEQ,")
              .AppendLine("給与個人固定値,")
              .AppendLine("削除フラグ,")
              .AppendLine("削除日時,")
              .AppendLine("削除者ID,")
              .AppendLine("作成日時,")
              .AppendLine("作成者ID,")
              .AppendLine("更新日時,")
              .AppendLine("更新者ID")
              .AppendLine(") VALUES (")
              .AppendLine("@CustomerId,")
              .AppendLine("@事業所SEQ,")
              .AppendLine("@体系グループSEQ,")
              .AppendLine("@個人SEQ,")
              .AppendLine("@項目SEQ,")
              .AppendLine("@給与個人固定値,")
              .AppendLine("@削除フラグ,")
              .AppendLine("@削除日時,")
              .AppendLine("@削除者ID,")
              .AppendLine("@作成日時,")
              .AppendLine("@作成者ID,")
              .AppendLine("@更新日時,")
              .AppendLine("@更新者ID")
              .AppendLine(")");

            var parameters = new Dictionary<string, dynamic>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) }
            ,
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) }
            ,
                { "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ) }
            ,
                { "@個人SEQ", NsConvert.ToDBInteger(model.個人SEQ) }
            ,
                { "@項目SEQ", NsConvert.ToDBInteger(model.項目SEQ) }
            ,
                { "@給与個人固定値", NsConvert.ToDBDecimal(model.給与個人固定値) }
            ,
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) }
            ,
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) }
            ,
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) }
            ,
                { "@作成日時", NsConvert.ToDBDate(model.作成日時) }
            ,
                { "@作成者ID", NsConvert.ToDBString(model.作成者ID) }
            ,
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) }
            ,
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
            };

            // Transaction ownership follows the same rules as update: commit, rollback and close
            // happen here only when con was null.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }
            try
            {
                await con.ExecuteAsync(sb.ToString(), parameters, true);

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

        /// <summary>
        /// 給与個人固定 削除
        /// </summary>
        /// <param name="model">給与個人固定削除条件</param>
        /// <param name="con">NsDBCommonインスタンス</param>
        /// <returns></returns>
        public async Task delete(KyKjnFixModel model, DBCommon con = null)
        {
            // Removes the row physically. The reads in this class only hide rows whose 削除フラグ is 1,
            // so setting that flag through update is the other way a row drops out of search.
            bool flgNull = false;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE FROM 給与個人固定")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND 事業所SEQ = @事業所SEQ")
              .AppendLine("AND 体系グループSEQ = @体系グループSEQ")
              .AppendLine("AND 個人SEQ = @個人SEQ")
              .AppendLine("AND 項目SEQ = @項目SEQ");

            // Only the key parts are bound here; the model's value and audit fields are ignored.
            var parameters = new Dictionary<string, dynamic>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) }
            ,
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) }
            ,
                { "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ) }
            ,
                { "@個人SEQ", NsConvert.ToDBInteger(model.個人SEQ) }
            ,
                { "@項目SEQ", NsConvert.ToDBInteger(model.項目SEQ) }
            };

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }
            try
            {
                await con.ExecuteAsync(sb.ToString(), parameters, true);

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
        #endregion

        #region getPrimarySearchModel
        /// <summary>
        /// PrimarySearchModelを抽出する
        /// </summary>
        /// <param name="models">Request.Models</param>
        /// <param name="none">none</param>
        /// <returns></returns>
        public object getPrimarySearchModel(object[] models, bool none = true)
        {
            //主検索とみなすのはModelsの１番目と２番目のいずれか
            if (models.Length > 1)
            {
                // With two or more models, the second one is chosen whatever its contents, and any
                // later elements are ignored.
                return models[1];
            }
            // With zero or one model, none decides between null and the first element, so none
            // false needs at least one element in the array.
            if (none)
            {
                return null;
            }
            else
            {
                return models[0];
            }
        }
        #endregion

        #region 給与個人固定
        /// <summary>
        /// 給与個人固定 検索
        /// </summary>
        /// <param name="model">給与個人固定検索条件</param>
        /// <returns></returns>
        public async Task<KyKjnFixModel[]> searchForModel(KyKjnFixModel model)
        {
            // search is called without a connection, so it opens and closes its own, and this
            // method cannot join a caller's transaction.
            DataTable data = await this.search(model);

            return this.getModelList(data);
        }
        /// <summary>
        /// 給与個人固定 Model配列に変換する
        /// </summary>
        /// <param name="dt">給与個人固定</param>
        /// <returns></returns>
        public KyKjnFixModel[] getModelList(DataTable dt)
        {
            // The result is 1-based: slot 0 stays null and table row i is stored in slot i+1. For
            // example, two rows give an array of length 3, with ret[0] null, ret[1] from Rows[0]
            // and ret[2] from Rows[1]. A null or empty table gives an empty array.
            int rows = 0;
            KyKjnFixModel[] ret = new KyKjnFixModel[rows];
            if (dt != null && dt.Rows.Count > 0)
            {
                rows = 1;
                // Each pass grows the array by one, to length rows+1, before filling ret[rows]
                // from Rows[rows - 1].
                for (; rows <= dt.Rows.Count; rows++)
                {
                    Array.Resize(ref ret, rows + 1);
                    ret[rows] = new KyKjnFixModel();

                    // Columns are read by name, so the DataTable must contain every one of these
                    // columns, as the SELECT * in search provides; a missing column makes the
                    // DataRow indexer throw.
                    ret[rows].CustomerId = NsConvert.toString(dt.Rows[rows - 1]["CustomerId"]);
                    ret[rows].事業所SEQ = NsConvert.toInt(dt.Rows[rows - 1]["事業所SEQ"]);
                    ret[rows].体系グループSEQ = NsConvert.toInt(dt.Rows[rows - 1]["体系グループSEQ"]);
                    ret[rows].個人SEQ = NsConvert.toInt(dt.Rows[rows - 1]["個人SEQ"]);
                    ret[rows].項目SEQ = NsConvert.toInt(dt.Rows[rows - 1]["項目SEQ"]);
                    ret[rows].給与個人固定値 = NsConvert.toDecimal(dt.Rows[rows - 1]["給与個人固定値"]);
                    ret[rows].削除フラグ = NsConvert.toString(dt.Rows[rows - 1]["削除フラグ"]);
                    ret[rows].削除日時 = NsConvert.toDateTime(dt.Rows[rows - 1]["削除日時"], "D");
                    ret[rows].削除者ID = NsConvert.toString(dt.Rows[rows - 1]["削除者ID"]);
                    ret[rows].作成日時 = NsConvert.toDateTime(dt.Rows[rows - 1]["作成日時"], "D");
                    ret[rows].作成者ID = NsConvert.toString(dt.Rows[rows - 1]["作成者ID"]);
                    ret[rows].更新日時 = NsConvert.toDateTime(dt.Rows[rows - 1]["更新日時"], "D");
                    ret[rows].更新者ID = NsConvert.toString(dt.Rows[rows - 1]["更新者ID"]);
                }
            }
            // Callers that iterate the result should start at index 1 or skip the null first slot.
            return ret;
        }
        #endregion
    }
}
