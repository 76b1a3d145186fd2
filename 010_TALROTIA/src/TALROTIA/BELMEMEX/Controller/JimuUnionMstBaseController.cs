/*
 * Reads and writes rows of the 事務組合マスタ table, keyed by CustomerId and 事務組合SEQ. It turns a
 * JimuUnionMstModel into named SQL parameters, and turns result rows back into model arrays.
 * Search, Update, Insert and Delete each take an optional DBCommon. When the caller passes one,
 * the statement runs on it and the caller keeps control of committing and closing. When it is
 * null, the method creates its own connection, and the three write methods wrap their statement in
 * their own transaction. SearchForModel feeds Search into GetModelList, whose arrays leave slot 0
 * empty so that GetPrimarySearchModel can take slot 1 as the first matched row.
 */
using System;
using System.Data;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using Galvetix.Controls.DB;
using System.Text;

namespace TALROTIA.BELMEMEX.Controller
{
    /// <summary>
    /// 事務組合マスタ Baseコントローラー
    /// </summary>
    public class JimuUnionMstBaseController
    {
        #region "検索処理(SQL)"
        /// <summary>
        /// 検索処理
        /// </summary>
        /// <param name="model">モデル</param>
        public async System.Threading.Tasks.Task<System.Data.DataTable> Search(global::BELMEMEX.Model.JimuUnionMstModel model, DBCommon dbCon = null)
        {
            #region パラメータデータT
            // The query narrows to rows matching both key values, skips rows flagged as deleted,
            // and sorts by the same two key columns.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 事務組合マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");
            // A row counts as live when 削除フラグ is NULL or any value other than 1, so only 1 hides
            // it. Delete below removes rows whatever this flag holds.
            sb.AppendLine("AND(削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine(" CustomerId");
            sb.AppendLine(", 事務組合SEQ");
            // Parameter names must match the @ placeholders in the SQL text exactly. The key
            // values use the same NsConvert helpers as in Update and Delete, so all of these
            // statements address rows by the same key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>
            {
                #region パラメータデータM
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)}
                , {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ)}
                #endregion
            };
            #endregion

            // DBCommonがnullならここで作り直し
            bool flgNull = false;
            // A null dbCon means this call owns the connection. flgNull records that, so the
            // finally block closes only what was opened here and leaves a caller-supplied
            // connection open for further work.
            if(dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                // Unlike the write methods, the read path opens the connection with Open(false)
                // and starts no transaction.
                await dbCon.Open(false);
            }
            try
            {
                // A null result from GetDataAsync is replaced by an empty DataTable, so callers
                // such as SearchForModel can read Rows without a null check. With no matches,
                // GetModelList then yields a zero-length array.
                return await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new DataTable();
            }
            finally 
            {
                // Closing in finally runs whether the query succeeds or throws, so an owned
                // connection does not outlive the call.
                if(flgNull)
                {
                    dbCon.Close(true);
                }
            }
        }
        #endregion
        #region "更新処理(SQL)"
        /// <summary>
        /// 更新処理
        /// </summary>
        /// <param name="model">モデル</param>
        public async System.Threading.Tasks.Task Update(global::BELMEMEX.Model.JimuUnionMstModel model, DBCommon dbCon = null)
        {
            #region パラメータデータT
            // Every column, key included, is written from the model, so fields left unset on the
            // model overwrite the stored values instead of keeping them. When only some fields
            // change, the model needs the current row's values, such as those returned by
            // SearchForModel.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE 事務組合マスタ SET");
            // CustomerId and 事務組合SEQ appear in SET with the same parameters as the WHERE clause.
            // They are therefore rewritten with their current values, and a row's key cannot be
            // changed through this method.
            sb.AppendLine("CustomerId = @CustomerId, ");
            sb.AppendLine("事務組合SEQ = @事務組合SEQ, ");
            sb.AppendLine("事務組合コード = @事務組合コード, ");
            sb.AppendLine("事務組合名称 = @事務組合名称, ");
            sb.AppendLine("郵便番号 = @郵便番号, ");
            sb.AppendLine("都道府県コード = @都道府県コード, ");
            sb.AppendLine("住所1 = @住所1, ");
            sb.AppendLine("住所2 = @住所2, ");
            sb.AppendLine("住所3 = @住所3, ");
            sb.AppendLine("電話番号 = @電話番号, ");
            sb.AppendLine("FAX番号 = @FAX番号, ");
            sb.AppendLine("代表者職名 = @代表者職名, ");
            sb.AppendLine("代表者氏名 = @代表者氏名, ");
            sb.AppendLine("担当者氏名 = @担当者氏名, ");
            sb.AppendLine("法人番号登録有無 = @法人番号登録有無, ");
            sb.AppendLine("法人番号 = @法人番号, ");
            sb.AppendLine("登録番号 = @登録番号, ");
            sb.AppendLine("予備欄01 = @予備欄01, ");
            sb.AppendLine("予備欄02 = @予備欄02, ");
            sb.AppendLine("予備欄03 = @予備欄03, ");
            sb.AppendLine("振込第１期 = @振込第１期, ");
            sb.AppendLine("振込第２期 = @振込第２期, ");
            sb.AppendLine("振込第３期 = @振込第３期, ");
            sb.AppendLine("振替第１期 = @振替第１期, ");
            sb.AppendLine("振替第２期 = @振替第２期, ");
            sb.AppendLine("振替第３期 = @振替第３期, ");
            sb.AppendLine("口座振替選択行番号 = @口座振替選択行番号, ");
            sb.AppendLine("口座振替並び順 = @口座振替並び順, ");
            sb.AppendLine("削除フラグ = @削除フラグ, ");
            sb.AppendLine("削除日時 = @削除日時, ");
            sb.AppendLine("削除者ID = @削除者ID, ");
            sb.AppendLine("作成日時 = @作成日時, ");
            sb.AppendLine("作成者ID = @作成者ID, ");
            sb.AppendLine("更新日時 = @更新日時, ");
            // The last assignment has no trailing comma, which keeps the SET list valid before
            // WHERE. A column added after it needs a comma added here.
            sb.AppendLine("更新者ID = @更新者ID ");
            // The row is chosen by the same two key values that Search and Delete use. The
            // deletion flag is not checked here, so a row hidden from Search is still updated.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");
            // Date columns go through ToDBDate, and the sequence and row-number columns go through
            // ToDBInteger. A new column needs an entry here as well as in the SQL text, under the
            // same placeholder name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>
            {
                #region パラメータデータM
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)}
                , {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ)}
                , {"@事務組合コード", NsConvert.ToDBString(model.事務組合コード)}
                , {"@事務組合名称", NsConvert.ToDBString(model.事務組合名称)}
                , {"@郵便番号", NsConvert.ToDBString(model.郵便番号)}
                , {"@都道府県コード", NsConvert.ToDBString(model.都道府県コード)}
                , {"@住所1", NsConvert.ToDBString(model.住所1)}
                , {"@住所2", NsConvert.ToDBString(model.住所2)}
                , {"@住所3", NsConvert.ToDBString(model.住所3)}
                , {"@電話番号", NsConvert.ToDBString(model.電話番号)}
                , {"@FAX番号", NsConvert.ToDBString(model.FAX番号)}
                , {"@代表者職名", NsConvert.ToDBString(model.代表者職名)}
                , {"@代表者氏名", NsConvert.ToDBString(model.代表者氏名)}
                , {"@担当者氏名", NsConvert.ToDBString(model.担当者氏名)}
                , {"@法人番号登録有無", NsConvert.ToDBString(model.法人番号登録有無)}
                , {"@法人番号", NsConvert.ToDBString(model.法人番号)}
                , {"@登録番号", NsConvert.ToDBString(model.登録番号)}
                , {"@予備欄01", NsConvert.ToDBString(model.予備欄01)}
                , {"@予備欄02", NsConvert.ToDBString(model.予備欄02)}
                , {"@予備欄03", NsConvert.ToDBString(model.予備欄03)}
                , {"@振込第１期", NsConvert.ToDBDate(model.振込第１期)}
                , {"@振込第２期", NsConvert.ToDBDate(model.振込第２期)}
                , {"@振込第３期", NsConvert.ToDBDate(model.振込第３期)}
                , {"@振替第１期", NsConvert.ToDBDate(model.振替第１期)}
                , {"@振替第２期", NsConvert.ToDBDate(model.振替第２期)}
                , {"@振替第３期", NsConvert.ToDBDate(model.振替第３期)}
                , {"@口座振替選択行番号", NsConvert.ToDBInteger(model.口座振替選択行番号)}
                , {"@口座振替並び順", NsConvert.ToDBInteger(model.口座振替並び順)}
                , {"@削除フラグ", NsConvert.ToDBString(model.削除フラグ)}
                , {"@削除日時", NsConvert.ToDBDate(model.削除日時)}
                , {"@削除者ID", NsConvert.ToDBString(model.削除者ID)}
                , {"@作成日時", NsConvert.ToDBDate(model.作成日時)}
                , {"@作成者ID", NsConvert.ToDBString(model.作成者ID)}
                , {"@更新日時", NsConvert.ToDBDate(model.更新日時)}
                , {"@更新者ID", NsConvert.ToDBString(model.更新者ID)}
                #endregion
            };
            #endregion

            // DBCommonがnullならここで作り直し
            bool flgNull = false;
            // With no caller connection, this call creates its own and begins a transaction on it,
            // so the single UPDATE commits or rolls back by itself. With a caller connection, any
            // transaction is the caller's to finish.
            if(dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if(flgNull)
                {
                    // Commit happens only for an owned transaction. With a supplied connection the
                    // caller decides when to commit, so several writes can share one transaction.
                    dbCon.TransCommit();
                }
                return;
            }
            catch
            {
                if(flgNull)
                {
                    // An owned transaction is rolled back before the exception is rethrown, so a
                    // failed UPDATE leaves no change behind. A supplied connection is left for the
                    // caller to roll back.
                    dbCon.TransRollback();
                }
                // A bare throw passes the original exception and its stack trace on to the caller.
                throw;
            }
            finally
            {
                if(flgNull)
                {
                    // finally runs after both the commit path and the rollback path, so the owned
                    // connection is closed in either case.
                    dbCon.Close(true);
                }
            }
        }
        #endregion
        #region "登録処理(SQL)"
        /// <summary>
        /// 登録処理
        /// </summary>
        /// <param name="model">モデル</param>
        public async System.Threading.Tasks.Task Insert(global::BELMEMEX.Model.JimuUnionMstModel model, DBCommon dbCon = null)
        {
            #region パラメータデータT
            // The column list and the VALUES list are in the same order, with one placeholder per
            // column. A column added to one list must go in at the same position in the other, and
            // into the parameter dictionary.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO 事務組合マスタ(");
            sb.AppendLine("CustomerId, ");
            sb.AppendLine("事務組合SEQ, ");
            sb.AppendLine("事務組合コード, ");
            sb.AppendLine("事務組合名称, ");
            sb.AppendLine("郵便番号, ");
            sb.AppendLine("都道府県コード, ");
            sb.AppendLine("住所1, ");
            sb.AppendLine("住所2, ");
            sb.AppendLine("住所3, ");
            sb.AppendLine("電話番号, ");
            sb.AppendLine("FAX番号, ");
            sb.AppendLine("代表者職名, ");
            sb.AppendLine("代表者氏名, ");
            sb.AppendLine("担当者氏名, ");
            sb.AppendLine("法人番号登録有無, ");
            sb.AppendLine("法人番号, ");
            sb.AppendLine("登録番号, ");
            sb.AppendLine("予備欄01, ");
            sb.AppendLine("予備欄02, ");
            sb.AppendLine("予備欄03, ");
            sb.AppendLine("振込第１期, ");
            sb.AppendLine("振込第２期, ");
            sb.AppendLine("振込第３期, ");
            sb.AppendLine("振替第１期, ");
            sb.AppendLine("振替第２期, ");
            sb.AppendLine("振替第３期, ");
            sb.AppendLine("口座振替選択行番号, ");
            sb.AppendLine("口座振替並び順, ");
            sb.AppendLine("削除フラグ, ");
            sb.AppendLine("削除日時, ");
            sb.AppendLine("削除者ID, ");
            sb.AppendLine("作成日時, ");
            sb.AppendLine("作成者ID, ");
            sb.AppendLine("更新日時, ");
            // As in Update, the last entry of each list has no comma before the closing
            // parenthesis.
            sb.AppendLine("更新者ID  ");
            sb.AppendLine(") VALUES (");
            sb.AppendLine("@CustomerId, ");
            sb.AppendLine("@事務組合SEQ, ");
            sb.AppendLine("@事務組合コード, ");
            sb.AppendLine("@事務組合名称, ");
            sb.AppendLine("@郵便番号, ");
            sb.AppendLine("@都道府県コード, ");
            sb.AppendLine("@住所1, ");
            sb.AppendLine("@住所2, ");
            sb.AppendLine("@住所3, ");
            sb.AppendLine("@電話番号, ");
            sb.AppendLine("@FAX番号, ");
            sb.AppendLine("@代表者職名, ");
            sb.AppendLine("@代表者氏名, ");
            sb.AppendLine("@担当者氏名, ");
            sb.AppendLine("@法人番号登録有無, ");
            sb.AppendLine("@法人番号, ");
            sb.AppendLine("@登録番号, ");
            sb.AppendLine("@予備欄01, ");
            sb.AppendLine("@予備欄02, ");
            sb.AppendLine("@予備欄03, ");
            sb.AppendLine("@振込第１期, ");
            sb.AppendLine("@振込第２期, ");
            sb.AppendLine("@振込第３期, ");
            sb.AppendLine("@振替第１期, ");
            sb.AppendLine("@振替第２期, ");
            sb.AppendLine("@振替第３期, ");
            sb.AppendLine("@口座振替選択行番号, ");
            sb.AppendLine("@口座振替並び順, ");
            sb.AppendLine("@削除フラグ, ");
            sb.AppendLine("@削除日時, ");
            sb.AppendLine("@削除者ID, ");
            sb.AppendLine("@作成日時, ");
            sb.AppendLine("@作成者ID, ");
            sb.AppendLine("@更新日時, ");
            sb.AppendLine("@更新者ID  ");
            sb.AppendLine(")");
            // Insert binds the same set of parameters as Update, with the same conversion per
            // column, so the two dictionaries must be changed together.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>
            {
                #region パラメータデータM
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)}
                , {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ)}
                , {"@事務組合コード", NsConvert.ToDBString(model.事務組合コード)}
                , {"@事務組合名称", NsConvert.ToDBString(model.事務組合名称)}
                , {"@郵便番号", NsConvert.ToDBString(model.郵便番号)}
                , {"@都道府県コード", NsConvert.ToDBString(model.都道府県コード)}
                , {"@住所1", NsConvert.ToDBString(model.住所1)}
                , {"@住所2", NsConvert.ToDBString(model.住所2)}
                , {"@住所3", NsConvert.ToDBString(model.住所3)}
                , {"@電話番号", NsConvert.ToDBString(model.電話番号)}
                , {"@FAX番号", NsConvert.ToDBString(model.FAX番号)}
                , {"@代表者職名", NsConvert.ToDBString(model.代表者職名)}
                , {"@代表者氏名", NsConvert.ToDBString(model.代表者氏名)}
                , {"@担当者氏名", NsConvert.ToDBString(model.担当者氏名)}
                , {"@法人番号登録有無", NsConvert.ToDBString(model.法人番号登録有無)}
                , {"@法人番号", NsConvert.ToDBString(model.法人番号)}
                , {"@登録番号", NsConvert.ToDBString(model.登録番号)}
                , {"@予備欄01", NsConvert.ToDBString(model.予備欄01)}
                , {"@予備欄02", NsConvert.ToDBString(model.予備欄02)}
                , {"@予備欄03", NsConvert.ToDBString(model.予備欄03)}
                , {"@振込第１期", NsConvert.ToDBDate(model.振込第１期)}
                , {"@振込第２期", NsConvert.ToDBDate(model.振込第２期)}
                , {"@振込第３期", NsConvert.ToDBDate(model.振込第３期)}
                , {"@振替第１期", NsConvert.ToDBDate(model.振替第１期)}
                , {"@振替第２期", NsConvert.ToDBDate(model.振替第２期)}
                , {"@振替第３期", NsConvert.ToDBDate(model.振替第３期)}
                , {"@口座振替選択行番号", NsConvert.ToDBInteger(model.口座振替選択行番号)}
                , {"@口座振替並び順", NsConvert.ToDBInteger(model.口座振替並び順)}
                , {"@削除フラグ", NsConvert.ToDBString(model.削除フラグ)}
                , {"@削除日時", NsConvert.ToDBDate(model.削除日時)}
                , {"@削除者ID", NsConvert.ToDBString(model.削除者ID)}
                , {"@作成日時", NsConvert.ToDBDate(model.作成日時)}
                , {"@作成者ID", NsConvert.ToDBString(model.作成者ID)}
                , {"@更新日時", NsConvert.ToDBDate(model.更新日時)}
                , {"@更新者ID", NsConvert.ToDBString(model.更新者ID)}
                #endregion
            };
            #endregion

            // DBCommonがnullならここで作り直し
            bool flgNull = false;
            // Insert follows the same connection and transaction ownership as Update. No existence
            // check comes first, so inserting a key that already exists is left to the database to
            // accept or reject.
            if(dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if(flgNull)
                {
                    dbCon.TransCommit();
                }
                return;
            }
            catch
            {
                if(flgNull)
                {
                    // Rolling back here undoes the owned INSERT before the error reaches the
                    // caller.
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if(flgNull)
                {
                    dbCon.Close(true);
                }
            }
        }
        #endregion
        #region "削除処理(SQL)"
        /// <summary>
        /// 削除処理
        /// </summary>
        /// <param name="model">モデル</param>
        public async System.Threading.Tasks.Task Delete(global::BELMEMEX.Model.JimuUnionMstModel model, DBCommon dbCon = null)
        {
            #region パラメータデータT
            StringBuilder sb = new StringBuilder();
            // This removes the row physically rather than setting 削除フラグ, and it matches regardless
            // of that flag, so rows already hidden from Search are deleted too.
            sb.AppendLine("DELETE FROM 事務組合マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>
            {
                #region パラメータデータM
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)}
                , {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ)}
                #endregion
            };
            #endregion

            // DBCommonがnullならここで作り直し
            bool flgNull = false;
            // Delete uses the same ownership pattern. Passing the caller's DBCommon lets it run
            // inside one transaction together with the caller's other writes.
            if(dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if(flgNull)
                {
                    dbCon.TransCommit();
                }
                return;
            }
            catch
            {
                if(flgNull)
                {
                    // An owned transaction is undone on failure, and the exception is then
                    // rethrown below.
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if(flgNull)
                {
                    dbCon.Close(true);
                }
            }
        }
        #endregion
        #region "戻り値変換処理"
        /// <summary>
        /// プライマリの検索条件Modelを取得する
        /// </summary>
        /// <returns>プライマリの検索条件Model</returns>
        public object GetPrimarySearchModel(object[] models, bool none = true)
        {
            // This relies on the layout from GetModelList, where slot 0 is empty and slot 1 holds
            // the first row, so a length above 1 means at least one row was found. Example: 3 rows
            // give length 4, and models[1] is the first of them.
            if(models.Length > 1)
            {
                return models[1];
            }
            else if(none)
            {
                // With length 0 or 1 and none true, the caller gets null, meaning nothing was
                // found.
                return null;
            }
            else
            {
                // With none false, slot 0 is returned instead. For a GetModelList array with rows
                // that slot is null, and for a zero-length array models[0] throws
                // IndexOutOfRangeException.
                return models[0];
            }
        }
        /// <summary>
        /// 検索処理(モデル返し)
        /// </summary>
        /// <param name="model">モデル</param>
        public async System.Threading.Tasks.Task<global::BELMEMEX.Model.JimuUnionMstModel[]> SearchForModel(global::BELMEMEX.Model.JimuUnionMstModel model)
        {
            // Search is called without a connection here, so it opens and closes its own, and this
            // lookup cannot join a caller's transaction.
            System.Data.DataTable dt = await this.Search(model);
            return GetModelList(dt);
        }
        /// <summary>
        /// 配列Model変換処理
        /// </summary>
        public global::BELMEMEX.Model.JimuUnionMstModel[] GetModelList(System.Data.DataTable dt)
        {
            // The array starts with zero length, and that is what is returned for a null or empty
            // table.
            var rowsCount = 0;
            var models = new global::BELMEMEX.Model.JimuUnionMstModel[rowsCount];

            if(dt != null && dt.Rows.Count > 0)
            {
                // rowsCount runs from 1 to Rows.Count and reads row rowsCount - 1, so each model
                // lands one slot above its row index and slot 0 stays null.
                for(rowsCount = 1; rowsCount <= dt.Rows.Count; rowsCount++)
                {
                    // The array grows by one element per row, to rowsCount + 1 entries. With 2
                    // rows, pass 1 resizes to length 2 and fills models[1] from row 0. Pass 2
                    // resizes to length 3 and fills models[2] from row 1, and models[0] stays
                    // null.
                    System.Array.Resize(ref models, rowsCount + 1);
                    models[rowsCount] = new global::BELMEMEX.Model.JimuUnionMstModel();
                    // Columns are read by name, so the table must contain every column listed
                    // here, or the DataRow indexer throws. Search selects with *, which supplies
                    // them.
                    models[rowsCount].CustomerId = NsConvert.toString(dt.Rows[rowsCount - 1]["CustomerId"]);
                    models[rowsCount].事務組合SEQ = NsConvert.toInt(dt.Rows[rowsCount - 1]["事務組合SEQ"]);
                    models[rowsCount].事務組合コード = NsConvert.toString(dt.Rows[rowsCount - 1]["事務組合コード"]);
                    models[rowsCount].事務組合名称 = NsConvert.toString(dt.Rows[rowsCount - 1]["事務組合名称"]);
                    models[rowsCount].郵便番号 = NsConvert.toString(dt.Rows[rowsCount - 1]["郵便番号"]);
                    models[rowsCount].都道府県コード = NsConvert.toString(dt.Rows[rowsCount - 1]["都道府県コード"]);
                    models[rowsCount].住所1 = NsConvert.toString(dt.Rows[rowsCount - 1]["住所1"]);
                    models[rowsCount].住所2 = NsConvert.toString(dt.Rows[rowsCount - 1]["住所2"]);
                    models[rowsCount].住所3 = NsConvert.toString(dt.Rows[rowsCount - 1]["住所3"]);
                    models[rowsCount].電話番号 = NsConvert.toString(dt.Rows[rowsCount - 1]["電話番号"]);
                    models[rowsCount].FAX番号 = NsConvert.toString(dt.Rows[rowsCount - 1]["FAX番号"]);
                    models[rowsCount].代表者職名 = NsConvert.toString(dt.Rows[rowsCount - 1]["代表者職名"]);
                    models[rowsCount].代表者氏名 = NsConvert.toString(dt.Rows[rowsCount - 1]["代表者氏名"]);
                    models[rowsCount].担当者氏名 = NsConvert.toString(dt.Rows[rowsCount - 1]["担当者氏名"]);
                    models[rowsCount].法人番号登録有無 = NsConvert.toString(dt.Rows[rowsCount - 1]["法人番号登録有無"]);
                    models[rowsCount].法人番号 = NsConvert.toString(dt.Rows[rowsCount - 1]["法人番号"]);
                    models[rowsCount].登録番号 = NsConvert.toString(dt.Rows[rowsCount - 1]["登録番号"]);
                    models[rowsCount].予備欄01 = NsConvert.toString(dt.Rows[rowsCount - 1]["予備欄01"]);
                    models[rowsCount].予備欄02 = NsConvert.toString(dt.Rows[rowsCount - 1]["予備欄02"]);
                    models[rowsCount].予備欄03 = NsConvert.toString(dt.Rows[rowsCount - 1]["予備欄03"]);
                    // Each date column is converted with toDateTime and the "D" argument, in the
                    // same way as the other date columns below.
                    models[rowsCount].振込第１期 = NsConvert.toDateTime(dt.Rows[rowsCount - 1]["振込第１期"], "D");
                    models[rowsCount].振込第２期 = NsConvert.toDateTime(dt.Rows[rowsCount - 1]["振込第２期"], "D");
                    models[rowsCount].振込第３期 = NsConvert.toDateTime(dt.Rows[rowsCount - 1]["振込第３期"], "D");
                    models[rowsCount].振替第１期 = NsConvert.toDateTime(dt.Rows[rowsCount - 1]["振替第１期"], "D");
                    models[rowsCount].振替第２期 = NsConvert.toDateTime(dt.Rows[rowsCount - 1]["振替第２期"], "D");
                    models[rowsCount].振替第３期 = NsConvert.toDateTime(dt.Rows[rowsCount - 1]["振替第３期"], "D");
                    // The two row-number columns, like 事務組合SEQ, are read as integers, matching the
                    // ToDBInteger conversions used when writing.
                    models[rowsCount].口座振替選択行番号 = NsConvert.toInt(dt.Rows[rowsCount - 1]["口座振替選択行番号"]);
                    models[rowsCount].口座振替並び順 = NsConvert.toInt(dt.Rows[rowsCount - 1]["口座振替並び順"]);
                    models[rowsCount].削除フラグ = NsConvert.toString(dt.Rows[rowsCount - 1]["削除フラグ"]);
                    models[rowsCount].削除日時 = NsConvert.toDateTime(dt.Rows[rowsCount - 1]["削除日時"], "D");
                    models[rowsCount].削除者ID = NsConvert.toString(dt.Rows[rowsCount - 1]["削除者ID"]);
                    models[rowsCount].作成日時 = NsConvert.toDateTime(dt.Rows[rowsCount - 1]["作成日時"], "D");
                    models[rowsCount].作成者ID = NsConvert.toString(dt.Rows[rowsCount - 1]["作成者ID"]);
                    models[rowsCount].更新日時 = NsConvert.toDateTime(dt.Rows[rowsCount - 1]["更新日時"], "D");
                    models[rowsCount].更新者ID = NsConvert.toString(dt.Rows[rowsCount - 1]["更新者ID"]);
                }
            }
            // When the result has rows, callers that loop over it must skip the null at index 0,
            // or start from index 1.
            return models;
        }
        #endregion
    }
}
