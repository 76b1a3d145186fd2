/*
 * Reads and writes rows of 取引銀行マスタ through DBCommon, using parameterized SQL keyed by CustomerId,
 * 事業所SEQ and 取引銀行SEQ. search returns a DataTable of rows whose 削除フラグ is not 1. searchForModel
 * turns that table into model objects through getModelList, which leaves slot 0 empty and places
 * rows from index 1. update, insert and delete each create their own DBCommon and transaction:
 * they commit on success, roll back and rethrow on failure, and close in finally. delete removes
 * rows physically rather than setting 削除フラグ.
 */
using Ns.Common;
using Galvetix.Utility;
using System.Data;
using System.Text;
using Galvetix.Utility.Provider.Common;

namespace WELROREX.BaseController
{
    /// <summary>
    /// 取引銀行マスタ
    /// </summary>
    public class TransBankMstBaseController
    {
        /// <summary>
        /// 取引銀行マスタ
        /// 検索処理
        /// </summary>
        public async System.Threading.Tasks.Task<DataTable> search(WELROREX.Model.TransBankMstModel model)
        {
            // All three key columns are matched by equality, so every filter value must be
            // supplied; there is no branch for optional criteria.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT * FROM 取引銀行マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND   取引銀行SEQ = @取引銀行SEQ");
            // In SQL, NULL != 1 is unknown rather than true, so the IS NULL test is what keeps
            // rows whose flag was never set. Rows flagged 1 are hidden from every caller of
            // search.
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");
            sb.AppendLine(",事業所SEQ");
            sb.AppendLine(",取引銀行SEQ");

            // Values are passed as parameters rather than spliced into the SQL text. Each @ name
            // must match its placeholder above exactly.
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId",         model.CustomerId.ToDBString() },
                { "@事業所SEQ",           model.事業所SEQ.ToDBInteger() },
                { "@取引銀行SEQ",           model.取引銀行SEQ.ToDBInteger() },
            };

            var dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
            // Open sits inside the try, so Close in finally runs whether Open throws, the query
            // throws, or neither does.
            try
            {
                await dbCon.Open();
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                dbCon.Close();
            }
        }

        /// <summary>
        /// 取引銀行マスタ
        /// 更新処理
        /// </summary>
        public async System.Threading.Tasks.Task update(WELROREX.Model.TransBankMstModel model)
        {
            // Every non-key column is overwritten from the model, including 作成日時 and 作成者ID. A
            // caller updating a row must carry over the stored creation values, or they are
            // replaced.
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
            sb.AppendLine("更新者ID = @更新者ID");
            // Only the three key columns select the row. 削除フラグ is not tested, so flagged rows are
            // updated too.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 取引銀行SEQ = @取引銀行SEQ");

            // These are the same key parameters as search plus one per SET column: dates pass
            // through ToDBDate, integers through ToDBInteger and text through ToDBString.
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事業所SEQ", model.事業所SEQ.ToDBInteger() },
                { "@取引銀行SEQ", model.取引銀行SEQ.ToDBInteger() },
                { "@取引銀行コード", model.取引銀行コード.ToDBString() },
                { "@全銀コード", model.全銀コード.ToDBString() },
                { "@全銀支店コード", model.全銀支店コード.ToDBString() },
                { "@預金種別", model.預金種別.ToDBString() },
                { "@口座番号", model.口座番号.ToDBString() },
                { "@口座名義", model.口座名義.ToDBString() },
                { "@口座名義カナ", model.口座名義カナ.ToDBString() },
                { "@FB会社コード", model.FB会社コード.ToDBString() },
                { "@FBレコード区切", model.FBレコード区切.ToDBString() },
                { "@FB最終レコード", model.FB最終レコード.ToDBString() },
                { "@削除フラグ", model.削除フラグ.ToDBString() },
                { "@削除日時", model.削除日時.ToDBDate() },
                { "@削除者ID", model.削除者ID.ToDBString() },
                { "@作成日時", model.作成日時.ToDBDate() },
                { "@作成者ID", model.作成者ID.ToDBString() },
                { "@更新日時", model.更新日時.ToDBDate() },
                { "@更新者ID", model.更新者ID.ToDBString() },
            };

            // dbCon starts as null, so the branch below always runs. This method creates the
            // connection and begins the transaction, and flgNull records that it owns both.
            DBCommon? dbCon = null;
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction();
            }

            try
            {
                // The return value of ExecuteAsync is not inspected; the commit follows whenever
                // the call completes without throwing.
                await dbCon.ExecuteAsync(sb.ToString(), parameters);

                if (flgNull)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                // Rollback comes before the bare throw, so the transaction is undone and the
                // original exception and stack trace still reach the caller.
                if (flgNull)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                // Close runs after either commit or rollback, releasing the connection this method
                // created.
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }

        /// <summary>
        /// 取引銀行マスタ
        /// 挿入処理
        /// </summary>
        public async System.Threading.Tasks.Task insert(WELROREX.Model.TransBankMstModel model)
        {
            // The column list and the VALUES list must keep the same order and length, because
            // each placeholder pairs by position with the column in the same place.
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
            sb.AppendLine(") VALUES (");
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

            // The caller supplies 取引銀行SEQ and every audit value; nothing here generates keys or
            // timestamps. If the database rejects the row, the catch below rolls back and
            // rethrows.
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事業所SEQ", model.事業所SEQ.ToDBInteger() },
                { "@取引銀行SEQ", model.取引銀行SEQ.ToDBInteger() },
                { "@取引銀行コード", model.取引銀行コード.ToDBString() },
                { "@全銀コード", model.全銀コード.ToDBString() },
                { "@全銀支店コード", model.全銀支店コード.ToDBString() },
                { "@預金種別", model.預金種別.ToDBString() },
                { "@口座番号", model.口座番号.ToDBString() },
                { "@口座名義", model.口座名義.ToDBString() },
                { "@口座名義カナ", model.口座名義カナ.ToDBString() },
                { "@FB会社コード", model.FB会社コード.ToDBString() },
                { "@FBレコード区切", model.FBレコード区切.ToDBString() },
                { "@FB最終レコード", model.FB最終レコード.ToDBString() },
                { "@削除フラグ", model.削除フラグ.ToDBString() },
                { "@削除日時", model.削除日時.ToDBDate() },
                { "@削除者ID", model.削除者ID.ToDBString() },
                { "@作成日時", model.作成日時.ToDBDate() },
                { "@作成者ID", model.作成者ID.ToDBString() },
                { "@更新日時", model.更新日時.ToDBDate() },
                { "@更新者ID", model.更新者ID.ToDBString() },
            };

            // This is the same ownership pattern as update: the connection and transaction are
            // created, committed or rolled back, and closed by this method alone.
            DBCommon? dbCon = null;
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction();
            }

            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters);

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
                    dbCon.Close();
                }
            }
        }

        /// <summary>
        /// 取引銀行マスタ
        /// 削除処理
        /// </summary>
        public async System.Threading.Tasks.Task delete(WELROREX.Model.TransBankMstModel model)
        {
            StringBuilder sb = new StringBuilder();

            // Removes the row outright instead of setting 削除フラグ. The WHERE clause ignores the
            // flag, so rows already flagged are deleted too.
            sb.AppendLine("DELETE FROM 取引銀行マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 取引銀行SEQ = @取引銀行SEQ");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事業所SEQ", model.事業所SEQ.ToDBInteger() },
                { "@取引銀行SEQ", model.取引銀行SEQ.ToDBInteger() },
            };

            // The single DELETE runs in its own transaction, like update and insert, and is rolled
            // back if execution throws.
            DBCommon? dbCon = null;
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction();
            }

            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters);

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
                    dbCon.Close();
                }
            }
        }
        /// <summary>
        /// 先頭検索条件モデルを取得して返す
        /// </summary>
        /// <param name="none">検索条件モデルが無い場合はnullを返す(true)</param>
        public object? getPrimarySearchModel(object[] models, bool none = true)
        {
            // With two or more elements it always returns models[1] and ignores none; for example,
            // length 3 gives models[1]. With length 0 or 1 it returns null if none is true,
            // otherwise models[0], which throws IndexOutOfRangeException on an empty array.
            if (models.Length > 1)
            {
                return models[1];
            }
            else if (none)
            {
                return null;
            }
            else
            {
                return models[0];
            }
        }
        /// <summary>
        /// 取引銀行マスタ
        /// 検索処理
        /// </summary>
        public async System.Threading.Tasks.Task<WELROREX.Model.TransBankMstModel[]> searchForModel(WELROREX.Model.TransBankMstModel model)
        {
            // search already excludes rows flagged 1, so the models never include them, and the
            // returned array keeps getModelList's empty slot 0.
            var dt = await search(model);
            return getModelList(dt);
        }

        /// <summary>
        /// データテーブルからモデル配列を作成して返す
        /// </summary>
        public WELROREX.Model.TransBankMstModel[] getModelList(DataTable? dt)
        {
            // The array starts at length 0, and that empty array is what a null or empty table
            // returns.
            int rc = 0;
            WELROREX.Model.TransBankMstModel[] models = new WELROREX.Model.TransBankMstModel[rc];
            if (dt != null && dt.Rows.Count > 0)
            {
                // Rows are placed one-based: row rc-1 goes to slot rc, and the array grows to rc+1
                // on each pass. For 2 rows, rc=1 resizes to length 2 and fills models[1] from row
                // 0, then rc=2 resizes to length 3 and fills models[2] from row 1, while models[0]
                // stays null. Index 1 therefore holds the first row, which is the slot
                // getPrimarySearchModel returns.
                rc = 1;
                for (; rc <= dt.Rows.Count; rc++)
                {
                    Array.Resize(ref models, rc + 1);
                    models[rc] = new WELROREX.Model.TransBankMstModel();
                    // Columns are looked up by name, so a column missing from the SELECT * result
                    // makes the DataRow indexer throw ArgumentException.
                    models[rc].CustomerId = dt.Rows[rc - 1]["CustomerId"].toString();
                    models[rc].事業所SEQ = dt.Rows[rc - 1]["事業所SEQ"].toInt();
                    models[rc].取引銀行SEQ = dt.Rows[rc - 1]["取引銀行SEQ"].toInt();
                    models[rc].取引銀行コード = dt.Rows[rc - 1]["取引銀行コード"].toString();
                    models[rc].全銀コード = dt.Rows[rc - 1]["全銀コード"].toString();
                    models[rc].全銀支店コード = dt.Rows[rc - 1]["全銀支店コード"].toString();
                    models[rc].預金種別 = dt.Rows[rc - 1]["預金種別"].toString();
                    models[rc].口座番号 = dt.Rows[rc - 1]["口座番号"].toString();
                    models[rc].口座名義 = dt.Rows[rc - 1]["口座名義"].toString();
                    models[rc].口座名義カナ = dt.Rows[rc - 1]["口座名義カナ"].toString();
                    models[rc].FB会社コード = dt.Rows[rc - 1]["FB会社コード"].toString();
                    models[rc].FBレコード区切 = dt.Rows[rc - 1]["FBレコード区切"].toString();
                    models[rc].FB最終レコード = dt.Rows[rc - 1]["FB最終レコード"].toString();
                    models[rc].削除フラグ = dt.Rows[rc - 1]["削除フラグ"].toString();
                    models[rc].削除日時 = dt.Rows[rc - 1]["削除日時"].toDateTime("D");
                    models[rc].削除者ID = dt.Rows[rc - 1]["削除者ID"].toString();
                    models[rc].作成日時 = dt.Rows[rc - 1]["作成日時"].toDateTime("D");
                    models[rc].作成者ID = dt.Rows[rc - 1]["作成者ID"].toString();
                    models[rc].更新日時 = dt.Rows[rc - 1]["更新日時"].toDateTime("D");
                    models[rc].更新者ID = dt.Rows[rc - 1]["更新者ID"].toString();
                }
            }
            // Callers iterating the result must skip models[0]: for any non-empty table it is
            // null, and Length equals the row count plus one.
            return models;
        }
    }
}
