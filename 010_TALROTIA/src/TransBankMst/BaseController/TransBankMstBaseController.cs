/*
 * Reads and writes rows of the transaction-bank master, keyed by customer ID, office sequence and
 * bank sequence. search builds a parameterised SELECT that hides rows whose delete flag is 1, and
 * searchForModel feeds its DataTable into getModelList to turn each row into a model. update,
 * insert and delete each build their own SQL and parameter dictionary, open a new DBCommon
 * transaction, execute, then commit or roll back and close. The array from getModelList leaves
 * element 0 null, and getPrimarySearchModel returns element 1 whenever an array has more than one
 * element.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

using Ns.Common;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;

using TransBankMst.Model;

namespace TransBankMst.BaseController
{
    /// <summary>
    /// The class holds no fields, so every method stands alone and each call opens its own
    /// connection.
    /// </summary>
    public class TransBankMstBaseController
    {
        /// <summary>
        /// 検索
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> search(TransBankMstModel model)
        {
            // Filters on all three key columns and excludes rows whose 削除フラグ is 1, while a NULL
            // flag counts as not deleted.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 取引銀行マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND   取引銀行SEQ = @取引銀行SEQ");
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            // Ordering by the three keys gives a fixed row order whenever more than one row
            // matches.
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");
            sb.AppendLine(",事業所SEQ");
            sb.AppendLine(",取引銀行SEQ");

            // Values go in as named parameters rather than into the SQL text. Each name must match
            // a placeholder above, and Dictionary.Add throws if a name is added twice.
            Dictionary<string, object> parameters = new();
            parameters.Add("@CustomerId", NsConvert.ToDBString(model.CustomerId));
            parameters.Add("@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ));
            parameters.Add("@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ));

            Galvetix.Utility.Provider.Common.DBCommon dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
            DataTable dt;

            // Open is inside the try, so the finally block closes the connection even when opening
            // fails. The bare rethrow keeps the original exception and stack trace.
            try
            {
                await dbCon.Open(false);
                dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbCon.Close(true);
            }

        }

        /// <summary>
        /// 更新処理
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task update(TransBankMstModel model)
        {
            // Overwrites every non-key column, including the creation and deletion fields, with
            // the model's values. A caller that has not loaded the current row first replaces
            // those columns with whatever the model holds.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE 取引銀行マスタ SET");
            sb.AppendLine("取引銀行コード = @取引銀行コード,");
            sb.AppendLine("全銀コード = @全銀コード,");
            sb.AppendLine("全銀支店コード = @全銀支店コード,");
            sb.AppendLine("預金種別 = @預金種別,");
            sb.AppendLine("口座番号 = @口座番号,");
            sb.AppendLine("口座名義 = @口座名義,");
            sb.AppendLine("口座名義カナ = @口座名義カナ,");
            sb.AppendLine("FB会社コード = @FB会社コード,");
            sb.AppendLine("FBレコード区切 = @FBレコード区切,");
            sb.AppendLine("FB最終レコード = @FB最終レコード,");
            sb.AppendLine("削除フラグ = @削除フラグ,");
            sb.AppendLine("削除日時 = @削除日時,");
            sb.AppendLine("削除者ID = @削除者ID,");
            sb.AppendLine("作成日時 = @作成日時,");
            sb.AppendLine("作成者ID = @作成者ID,");
            sb.AppendLine("更新日時 = @更新日時,");
            // The last SET item has no trailing comma, so adding a column also means adding a
            // comma to the line before it.
            sb.AppendLine("更新者ID = @更新者ID");
            // Rows are matched on the three keys only, with no delete-flag filter, so a row whose
            // flag is 1 can be updated as well.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 取引銀行SEQ = @取引銀行SEQ");

            // Every placeholder in the SQL needs an entry here with the same name. Dates go
            // through ToDBDate, the two sequence keys through ToDBInteger and all other values
            // through ToDBString.
            Dictionary<string, object> parameters = new();
            parameters.Add("@CustomerId", NsConvert.ToDBString(model.CustomerId));
            parameters.Add("@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ));
            parameters.Add("@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ));
            parameters.Add("@取引銀行コード", NsConvert.ToDBString(model.取引銀行コード));
            parameters.Add("@全銀コード", NsConvert.ToDBString(model.全銀コード));
            parameters.Add("@全銀支店コード", NsConvert.ToDBString(model.全銀支店コード));
            parameters.Add("@預金種別", NsConvert.ToDBString(model.預金種別));
            parameters.Add("@口座番号", NsConvert.ToDBString(model.口座番号));
            parameters.Add("@口座名義", NsConvert.ToDBString(model.口座名義));
            parameters.Add("@口座名義カナ", NsConvert.ToDBString(model.口座名義カナ));
            parameters.Add("@FB会社コード", NsConvert.ToDBString(model.FB会社コード));
            parameters.Add("@FBレコード区切", NsConvert.ToDBString(model.FBレコード区切));
            parameters.Add("@FB最終レコード", NsConvert.ToDBString(model.FB最終レコード));
            parameters.Add("@削除フラグ", NsConvert.ToDBString(model.削除フラグ));
            parameters.Add("@削除日時", NsConvert.ToDBDate(model.削除日時));
            parameters.Add("@削除者ID", NsConvert.ToDBString(model.削除者ID));
            parameters.Add("@作成日時", NsConvert.ToDBDate(model.作成日時));
            parameters.Add("@作成者ID", NsConvert.ToDBString(model.作成者ID));
            parameters.Add("@更新日時", NsConvert.ToDBDate(model.更新日時));
            parameters.Add("@更新者ID", NsConvert.ToDBString(model.更新者ID));
            
            // dbCon is set to null just above, so this branch runs. flgNull becomes true, and this
            // method owns a new connection and transaction from here on.
            DBCommon? dbCon = null;
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;

                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction(false);
            }

            try
            {
                // The statement runs inside the transaction begun above, and on success it is
                // committed before the finally block closes the connection.
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

                if (flgNull)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                // A failure in the statement or the commit rolls the transaction back before the
                // same exception is rethrown to the caller.
                if (flgNull)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                // Closing depends on flgNull, so only a connection this method created is closed
                // here.
                if (flgNull)
                {
                    dbCon.Close(true);
                }
            }

        }
        /// <summary>
        /// 新規登録処理
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task insert(TransBankMstModel model)
        {
            // Inserts one row with all twenty columns taken from the model, including the three
            // key values. Nothing here generates 取引銀行SEQ, so the caller must set it.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO 取引銀行マスタ (");
            sb.AppendLine("CustomerId,");
            sb.AppendLine("事業所SEQ,");
            sb.AppendLine("取引銀行SEQ,");
            sb.AppendLine("取引銀行コード,");
            sb.AppendLine("全銀コード,");
            sb.AppendLine("全銀支店コード,");
            sb.AppendLine("預金種別,");
            sb.AppendLine("口座番号,");
            sb.AppendLine("口座名義,");
            sb.AppendLine("口座名義カナ,");
            sb.AppendLine("FB会社コード,");
            sb.AppendLine("FBレコード区切,");
            sb.AppendLine("FB最終レコード,");
            sb.AppendLine("削除フラグ,");
            sb.AppendLine("削除日時,");
            sb.AppendLine("削除者ID,");
            sb.AppendLine("作成日時,");
            sb.AppendLine("作成者ID,");
            sb.AppendLine("更新日時,");
            sb.AppendLine("更新者ID");
            // The column list above and the value list below must keep the same order and count,
            // because VALUES are matched to columns by position.
            sb.AppendLine(") VALUES (");
            // 最後が,じゃダメです。
            sb.AppendLine("@CustomerId,");
            sb.AppendLine("@事業所SEQ,");
            sb.AppendLine("@取引銀行SEQ,");
            sb.AppendLine("@取引銀行コード,");
            sb.AppendLine("@全銀コード,");
            sb.AppendLine("@全銀支店コード,");
            sb.AppendLine("@預金種別,");
            sb.AppendLine("@口座番号,");
            sb.AppendLine("@口座名義,");
            sb.AppendLine("@口座名義カナ,");
            sb.AppendLine("@FB会社コード,");
            sb.AppendLine("@FBレコード区切,");
            sb.AppendLine("@FB最終レコード,");
            sb.AppendLine("@削除フラグ,");
            sb.AppendLine("@削除日時,");
            sb.AppendLine("@削除者ID,");
            sb.AppendLine("@作成日時,");
            sb.AppendLine("@作成者ID,");
            sb.AppendLine("@更新日時,");
            sb.AppendLine("@更新者ID");
            sb.AppendLine(")");

            // The same parameter set as update, and each name must match a placeholder in the
            // VALUES list.
            Dictionary<string, object> parameters = new();
            parameters.Add("@CustomerId", NsConvert.ToDBString(model.CustomerId));
            parameters.Add("@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ));
            parameters.Add("@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ));
            parameters.Add("@取引銀行コード", NsConvert.ToDBString(model.取引銀行コード));
            parameters.Add("@全銀コード", NsConvert.ToDBString(model.全銀コード));
            parameters.Add("@全銀支店コード", NsConvert.ToDBString(model.全銀支店コード));
            parameters.Add("@預金種別", NsConvert.ToDBString(model.預金種別));
            parameters.Add("@口座番号", NsConvert.ToDBString(model.口座番号));
            parameters.Add("@口座名義", NsConvert.ToDBString(model.口座名義));
            parameters.Add("@口座名義カナ", NsConvert.ToDBString(model.口座名義カナ));
            parameters.Add("@FB会社コード", NsConvert.ToDBString(model.FB会社コード));
            parameters.Add("@FBレコード区切", NsConvert.ToDBString(model.FBレコード区切));
            parameters.Add("@FB最終レコード", NsConvert.ToDBString(model.FB最終レコード));
            parameters.Add("@削除フラグ", NsConvert.ToDBString(model.削除フラグ));
            parameters.Add("@削除日時", NsConvert.ToDBDate(model.削除日時));
            parameters.Add("@削除者ID", NsConvert.ToDBString(model.削除者ID));
            parameters.Add("@作成日時", NsConvert.ToDBDate(model.作成日時));
            parameters.Add("@作成者ID", NsConvert.ToDBString(model.作成者ID));
            parameters.Add("@更新日時", NsConvert.ToDBDate(model.更新日時));
            parameters.Add("@更新者ID", NsConvert.ToDBString(model.更新者ID));


            // The same transaction handling as update: a new connection and transaction, committed
            // on success, rolled back and rethrown on failure, and closed in finally.
            DBCommon? dbCon = null;
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;

                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction(false);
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
                if (flgNull)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close(true);
                }
            }

        }
        /// <summary>
        /// 削除処理
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task delete(TransBankMstModel model)
        {
            // Removes the row itself rather than setting 削除フラグ. It matches on the three keys only,
            // so a row with the flag set is deleted too.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE FROM 取引銀行マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 取引銀行SEQ = @取引銀行SEQ");

            Dictionary<string, object> parameters = new();
            parameters.Add("@CustomerId", NsConvert.ToDBString(model.CustomerId));
            parameters.Add("@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ));
            parameters.Add("@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ));

            // The same transaction handling as update and insert, with commit, rollback and close
            // all owned by this method.
            DBCommon? dbCon = null;
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;

                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction(false);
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
                if (flgNull)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close(true);
                }
            }

        }

        /// <summary>
        /// Modelを取得
        /// </summary>
        /// <param name="models"></param>
        /// <param name="none"></param>
        /// <returns></returns>
        public object getPrimarySearchModel(object[] models, bool none = true)
        {
            // With more than one element, element 1 is returned, which for an array from
            // getModelList is the model built from the first data row. Example: three rows give an
            // array of length 4, and this returns the model from row 0.
            if (models.Length > 1)
            {
                return models[1];
            }
            else
            {
                // With zero or one element, none decides the result: true, the default, gives
                // null, and false gives element 0.
                if (none)
                {
                    return null;
                }
                else
                {
                    return models[0];
                }
            }
        }

        /// <summary>
        /// 検索結果を配列で返す
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<TransBankMstModel[]> searchForModel(TransBankMstModel model)
        {
            // Runs search with the model's three keys and converts the DataTable, so the returned
            // array has getModelList's layout, with element 0 null when any row is found.
            var dt = await search(model);
            return getModelList(dt);
        }
        /// <summary>
        /// DataTableをModelに変換
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public TransBankMstModel[] getModelList(DataTable dt)
        {
            // Starts from a zero-length array, so a null table or a table with no rows returns an
            // empty array rather than null.
            int index = 0;
            var ret = new TransBankMstModel[index];
            if (dt != null && dt.Rows.Count > 0)
            {
                // index runs from 1 to Rows.Count and reads row index - 1, so element 0 is never
                // filled. Example: two rows resize the array to 2 and then 3 elements, filling
                // ret[1] from row 0 and ret[2] from row 1.
                for (index = 1; index <= dt.Rows.Count; index++)
                {
                    // The array grows by one slot per row, so ret[index] always exists and holds row
                    // index - 1 of the table.
                    Array.Resize(ref ret, index + 1);
                    ret[index] = new TransBankMstModel();
                    // Columns are read by name, so a name missing from the DataTable throws.
                    // search uses SELECT *, so these names must match the table's own columns.
                    ret[index].CustomerId = NsConvert.toString(dt.Rows[index - 1]["CustomerId"]);
                    ret[index].事業所SEQ = NsConvert.toInt(dt.Rows[index - 1]["事業所SEQ"]);
                    ret[index].取引銀行SEQ = NsConvert.toInt(dt.Rows[index - 1]["取引銀行SEQ"]);
                    ret[index].取引銀行コード = NsConvert.toString(dt.Rows[index - 1]["取引銀行コード"]);
                    ret[index].全銀コード = NsConvert.toString(dt.Rows[index - 1]["全銀コード"]);
                    ret[index].全銀支店コード = NsConvert.toString(dt.Rows[index - 1]["全銀支店コード"]);
                    ret[index].預金種別 = NsConvert.toString(dt.Rows[index - 1]["預金種別"]);
                    ret[index].口座番号 = NsConvert.toString(dt.Rows[index - 1]["口座番号"]);
                    ret[index].口座名義 = NsConvert.toString(dt.Rows[index - 1]["口座名義"]);
                    ret[index].口座名義カナ = NsConvert.toString(dt.Rows[index - 1]["口座名義カナ"]);
                    ret[index].FB会社コード = NsConvert.toString(dt.Rows[index - 1]["FB会社コード"]);
                    ret[index].FBレコード区切 = NsConvert.toString(dt.Rows[index - 1]["FBレコード区切"]);
                    ret[index].FB最終レコード = NsConvert.toString(dt.Rows[index - 1]["FB最終レコード"]);
                    ret[index].削除フラグ = NsConvert.toString(dt.Rows[index - 1]["削除フラグ"]);
                    // The three date columns go through toDateTime with the argument "D", the two
                    // sequences go through toInt, and every other column goes through toString.
                    ret[index].削除日時 = NsConvert.toDateTime(dt.Rows[index - 1]["削除日時"], "D");
                    ret[index].削除者ID = NsConvert.toString(dt.Rows[index - 1]["削除者ID"]);
                    ret[index].作成日時 = NsConvert.toDateTime(dt.Rows[index - 1]["作成日時"], "D");
                    ret[index].作成者ID = NsConvert.toString(dt.Rows[index - 1]["作成者ID"]);
                    ret[index].更新日時 = NsConvert.toDateTime(dt.Rows[index - 1]["更新日時"], "D");
                    ret[index].更新者ID = NsConvert.toString(dt.Rows[index - 1]["更新者ID"]);
                }
            }

            // The result has Rows.Count + 1 elements when rows exist, or none at all when there
            // are none.
            return ret;
        }
    }
}
