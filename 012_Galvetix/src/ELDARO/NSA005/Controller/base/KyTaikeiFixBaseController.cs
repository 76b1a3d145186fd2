/*
 * Provides the basic read, insert, update and physical delete statements for 給与体系固定, each
 * addressed by CustomerId, 事業所SEQ, 体系グループSEQ and 項目SEQ, plus helpers that turn query results into
 * KyTaikeiFixModel arrays. When no DBCommon is supplied, reads open a plain connection and writes
 * begin a transaction. A supplied connection is never opened, committed or closed here.
 * searchForModel chains search into getModelList, and the resulting arrays are 1-based, which
 * getPrimarySearchModel relies on when it picks element 1.
 */
using System.Data;
using System.Text;
using ELDARO.NSA005.Model;
using Ns.Common;
using Galvetix.Utility.Provider.Common;

namespace ELDARO.NSA005.Controller.@base
{

    public class KyTaikeiFixBaseController
    {

        /// <summary>
        /// Returns the keyed row unless its 削除フラグ equals 1. All four key columns are fixed by the
        /// WHERE clause, so the ORDER BY only matters if that key is not unique in the table.
        /// </summary>
        public async Task<DataTable> search(KyTaikeiFixModel model, DBCommon? con = null)
        {

            var dt = new DataTable();

            var flgNull = false;

            #region SQL

            var sb = new StringBuilder();

            sb.AppendLine("SELECT * FROM 給与体系固定")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND   事業所SEQ = @事業所SEQ")
            .AppendLine("AND   体系グループSEQ = @体系グループSEQ")
            .AppendLine("AND   項目SEQ = @項目SEQ")
            .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
            .AppendLine("ORDER BY")
            .AppendLine("CustomerId")
            .AppendLine(",事業所SEQ")
            .AppendLine(",体系グループSEQ")
            .AppendLine(",項目SEQ")
            ;

            var parameters = new Dictionary<string, Object?>
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId)}
                ,{"@事業所SEQ", Ns.Common.NsConvert.ToDBInteger(model.事業所SEQ)}
                ,{"@体系グループSEQ", Ns.Common.NsConvert.ToDBInteger(model.体系グループSEQ)}
                ,{"@項目SEQ", Ns.Common.NsConvert.ToDBInteger(model.項目SEQ)}
            };
            #endregion

            // When no connection is passed, a new one is opened for this read and closed in
            // finally whether or not the query throws.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {

                #region 実行

                dt = await con.GetDataAsync(sb.ToString(), parameters);
                
                return dt;

                #endregion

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
        /// Overwrites every non-key column of the keyed row from the model, including 作成日時 and
        /// 作成者ID, so the model must already carry the row's current creation stamps or they are
        /// replaced.
        /// </summary>
        public async Task update(KyTaikeiFixModel model, DBCommon? con = null)
        {

            var flgNull = false;

            #region SQL

            var sb = new StringBuilder();

            sb.AppendLine("UPDATE 給与体系固定 SET")
            .AppendLine("給与体系固定値 = @給与体系固定値,")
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
            .AppendLine("AND 項目SEQ = @項目SEQ")
            ;

            var parameters = new Dictionary<string, Object?>
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId)}
                ,{"@事業所SEQ", Ns.Common.NsConvert.ToDBInteger(model.事業所SEQ)}
                ,{"@体系グループSEQ", Ns.Common.NsConvert.ToDBInteger(model.体系グループSEQ)}
                ,{"@項目SEQ", Ns.Common.NsConvert.ToDBInteger(model.項目SEQ)}
                ,{"@給与体系固定値", Ns.Common.NsConvert.ToDBInteger(model.給与体系固定値)}
                ,{"@削除フラグ", Ns.Common.NsConvert.ToDBString(model.削除フラグ)}
                ,{"@削除日時", Ns.Common.NsConvert.ToDBDate(model.削除日時)}
                ,{"@削除者ID", Ns.Common.NsConvert.ToDBString(model.削除者ID)}
                ,{"@作成日時", Ns.Common.NsConvert.ToDBDate(model.作成日時)}
                ,{"@作成者ID", Ns.Common.NsConvert.ToDBString(model.作成者ID)}
                ,{"@更新日時", Ns.Common.NsConvert.ToDBDate(model.更新日時)}
                ,{"@更新者ID", Ns.Common.NsConvert.ToDBString(model.更新者ID)}
            };

            #endregion

            // A self-created connection starts its own transaction, so the update is committed or
            // rolled back as a unit here; with a borrowed connection, commit and rollback are left
            // to the caller.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try
            {

                #region 実行

                // Commit is reached only after ExecuteAsync returns, so any exception skips it and
                // lands in the rollback handler below.
                await con.ExecuteAsync(sb.ToString(), parameters, true);
                
                if (flgNull) 
                {
                    con.TransCommit();
                }

                return;

                #endregion

            } 
            catch (Exception)
            {
                // Rollback runs before finally closes the connection, so a failed write begun here
                // is undone before the connection is released; the exception is then rethrown
                // unchanged.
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
        /// Inserts one row with all twelve columns taken from the model, so the caller must set the
        /// key, value, deletion fields and both creation and update stamps.
        /// </summary>
        public async Task insert(KyTaikeiFixModel model, DBCommon? con = null)
        {

            var flgNull = false;

            #region SQL

            var sb = new StringBuilder();

            sb.AppendLine("INSERT INTO 給与体系固定 (")
            .AppendLine("CustomerId,")
            .AppendLine("事業所SEQ,")
            .AppendLine("体系グループSEQ,")
            .AppendLine("項目SEQ,")
            .AppendLine("給与体系固定値,")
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
            .AppendLine("@項目SEQ,")
            .AppendLine("@給与体系固定値,")
            .AppendLine("@削除フラグ,")
            .AppendLine("@削除日時,")
            .AppendLine("@削除者ID,")
            .AppendLine("@作成日時,")
            .AppendLine("@作成者ID,")
            .AppendLine("@更新日時,")
            .AppendLine("@更新者ID")
            .AppendLine(")")
            ;

            var parameters = new Dictionary<string, Object?>
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId)}
                ,{"@事業所SEQ", Ns.Common.NsConvert.ToDBInteger(model.事業所SEQ)}
                ,{"@体系グループSEQ", Ns.Common.NsConvert.ToDBInteger(model.体系グループSEQ)}
                ,{"@項目SEQ", Ns.Common.NsConvert.ToDBInteger(model.項目SEQ)}
                ,{"@給与体系固定値", Ns.Common.NsConvert.ToDBInteger(model.給与体系固定値)}
                ,{"@削除フラグ", Ns.Common.NsConvert.ToDBString(model.削除フラグ)}
                ,{"@削除日時", Ns.Common.NsConvert.ToDBDate(model.削除日時)}
                ,{"@削除者ID", Ns.Common.NsConvert.ToDBString(model.削除者ID)}
                ,{"@作成日時", Ns.Common.NsConvert.ToDBDate(model.作成日時)}
                ,{"@作成者ID", Ns.Common.NsConvert.ToDBString(model.作成者ID)}
                ,{"@更新日時", Ns.Common.NsConvert.ToDBDate(model.更新日時)}
                ,{"@更新者ID", Ns.Common.NsConvert.ToDBString(model.更新者ID)}
            };

            #endregion

            // Follows the same ownership rule as update: a transaction is begun only when this
            // method also creates the connection.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try
            {

                #region 実行

                await con.ExecuteAsync(sb.ToString(), parameters, true);
                
                if (flgNull) 
                {
                    con.TransCommit();
                }

                return;

                #endregion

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
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Physically removes the keyed row whatever its 削除フラグ, unlike delLogicKyTaikeiFix in the
        /// derived controller, which only flags it.
        /// </summary>
        public async Task delete(KyTaikeiFixModel model, DBCommon? con = null)
        {

            var flgNull = false;

            #region SQL

            var sb = new StringBuilder();

            sb.AppendLine("DELETE FROM 給与体系固定")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND 事業所SEQ = @事業所SEQ")
            .AppendLine("AND 体系グループSEQ = @体系グループSEQ")
            .AppendLine("AND 項目SEQ = @項目SEQ")
            ;

            var parameters = new Dictionary<string, Object?>
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId)}
                ,{"@事業所SEQ", Ns.Common.NsConvert.ToDBInteger(model.事業所SEQ)}
                ,{"@体系グループSEQ", Ns.Common.NsConvert.ToDBInteger(model.体系グループSEQ)}
                ,{"@項目SEQ", Ns.Common.NsConvert.ToDBInteger(model.項目SEQ)}
            }; 
            #endregion

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try
            {

                #region 実行

                await con.ExecuteAsync(sb.ToString(), parameters, true);
                
                if (flgNull) 
                {
                    con.TransCommit();
                }

                return;

                #endregion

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
                    con.Close();
                }
            }
        }

        #region そのほかのメソッド

        /// <summary>
        /// 主キー探索用のModelを返します。
        /// </summary>
        public Object? getPrimarySearchModel(Object[] models, bool none = true)
        {

            // Expects a 1-based array from getModelList, where element 1 is the first real model;
            // whenever at least one model exists, that element is returned.
            if (models.Length > 1)
            {
                return models[1];
            }
            // With fewer than two elements, a true none returns null, while a false none returns
            // element 0, so the array must then be non-empty.
            if (none)
            {
                return null;
            }

            return models[0];

        }

        /// <summary>
        /// Runs search without a connection, so the read opens and closes its own, then maps the
        /// rows; deleted rows are excluded because search filters them out.
        /// </summary>
        public async Task<KyTaikeiFixModel[]> searchForModel(KyTaikeiFixModel model)
        {
            var dt = await search(model);
            return getModelList(dt);

        }

        /// <summary>
        /// Builds a 1-based array: index 0 is left null and table row i fills index i + 1. For a
        /// 3-row table the loop runs cnt from 1 to 3, resizing to lengths 2, 3 and 4, which gives
        /// an array of length 4 with models in slots 1 to 3. A null or empty table yields an empty
        /// array, not one with a null slot.
        /// </summary>
        public KyTaikeiFixModel[] getModelList(DataTable dt)
        {
            var cnt = 0;
            KyTaikeiFixModel[] models = new KyTaikeiFixModel[cnt];

            if (dt != null && dt.Rows.Count > 0)
            {
                cnt = 1;
                for (; cnt <= dt.Rows.Count; cnt++)
                {
                    // Resizing to cnt + 1 makes room for slot cnt while keeping slot 0 unused.
                    Array.Resize(ref models, cnt + 1);
                    models[cnt] = new KyTaikeiFixModel();

                    // Each column is read from row cnt - 1 because the model slot is one ahead of
                    // the table row; every listed column must exist in dt or the DataRow indexer
                    // throws.
                    models[cnt].CustomerId = NsConvert.toString(dt.Rows[cnt - 1]["CustomerId"]);
                    models[cnt].事業所SEQ = NsConvert.toInt(dt.Rows[cnt - 1]["事業所SEQ"]);
                    models[cnt].体系グループSEQ = NsConvert.toInt(dt.Rows[cnt - 1]["体系グループSEQ"]);
                    models[cnt].項目SEQ = NsConvert.toInt(dt.Rows[cnt - 1]["項目SEQ"]);
                    models[cnt].給与体系固定値 = NsConvert.toInt(dt.Rows[cnt - 1]["給与体系固定値"]);
                    models[cnt].削除フラグ = NsConvert.toString(dt.Rows[cnt - 1]["削除フラグ"]);
                    models[cnt].削除日時 = NsConvert.toDateTime(dt.Rows[cnt - 1]["削除日時"], "D");
                    models[cnt].削除者ID = NsConvert.toString(dt.Rows[cnt - 1]["削除者ID"]);
                    models[cnt].作成日時 = NsConvert.toDateTime(dt.Rows[cnt - 1]["作成日時"], "D");
                    models[cnt].作成者ID = NsConvert.toString(dt.Rows[cnt - 1]["作成者ID"]);
                    models[cnt].更新日時 = NsConvert.toDateTime(dt.Rows[cnt - 1]["更新日時"], "D");
                    models[cnt].更新者ID = NsConvert.toString(dt.Rows[cnt - 1]["更新者ID"]);
                }
            }

            return models;

        }
        #endregion
    }
}
