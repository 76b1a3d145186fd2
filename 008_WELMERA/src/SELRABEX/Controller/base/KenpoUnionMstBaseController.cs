/*
 * Reads and writes rows of the 健保組合マスタ table, keyed by CustomerId plus 健保組合SEQ. Each SQL statement
 * is built as text and its values are passed as named parameters. Search, Update, Insert and
 * Delete each take an optional DBCommon. When none is given, the method opens its own connection
 * (and, for writes, its own transaction) and closes it before returning; a caller that passes one
 * keeps control of commit and close, so several calls can share one transaction. searchForModel
 * feeds Search into getModelList, which maps rows into a model array whose slot 0 is left empty so
 * entries match 1-based grid rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using Ns.Common;
using GrapeCity.Win.Editors;

using Galvetix.Utility.Provider.Common;
using SELRABEX.Model;

namespace SELRABEX.Controller.@base
{
    //テーブルのクエリを記載したクラス
    public class KenpoUnionMstBaseController
    {

        #region Search
        /// <summary>
        /// Returns the row for one CustomerId and 健保組合SEQ pair. Since both key columns are matched,
        /// the result normally has zero or one row, and the ORDER BY only matters if the pair is
        /// not unique.
        /// </summary>
        public async Task<DataTable > Search(KenpoUnionMstModel model, DBCommon dbCon = null) {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT * FROM 健保組合マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   健保組合SEQ = @健保組合SEQ");
            // Logically deleted rows (削除フラグ = 1) are hidden. The IS NULL test is needed because a
            // NULL flag makes "!= 1" unknown rather than true, which would otherwise drop rows
            // that were never flagged.
            sb.AppendLine("AND(削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine(" CustomerId");
            sb.AppendLine(", 健保組合SEQ");

            // Only the two key values are bound; every other field on the model is ignored by this
            // query.
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@健保組合SEQ", model.健保組合SEQ.ToDBInteger() },
            };

            // flgNull records whether this method owns the connection; every later cleanup step
            // checks it so a connection supplied by the caller is never closed here.
            bool flgNull = false;
            if (dbCon == null) {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open(false);
            }

            try {
                // A null result from GetDataAsync is replaced with an empty DataTable, so callers
                // such as getModelList can read Rows without a null check.
                return (await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new DataTable())!;
            } finally {
                // The finally block runs whether the query succeeds or throws, so a connection
                // opened by this method is not left open on failure.
                if (flgNull) {
                    dbCon.Close(true);
                }
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Overwrites the row matched by both key columns with the model's values. The key columns
        /// appear in the SET list too but receive the same values used in the WHERE clause, so the
        /// key itself does not change. The 削除 columns are written as well, so setting 削除フラグ to 1
        /// here is what hides a row from Search.
        /// </summary>
        public async Task Update(KenpoUnionMstModel model, DBCommon dbCon = null) {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE 健保組合マスタ SET");
            sb.AppendLine("CustomerId = @CustomerId, ");
            sb.AppendLine("健保組合SEQ = @健保組合SEQ, ");
            sb.AppendLine("健保組合コード = @健保組合コード, ");
            sb.AppendLine("健保組合名称 = @健保組合名称, ");
            sb.AppendLine("保険者区分 = @保険者区分, ");
            sb.AppendLine("保険者番号 = @保険者番号, ");
            sb.AppendLine("都道府県コード = @都道府県コード, ");
            sb.AppendLine("郵便番号 = @郵便番号, ");
            sb.AppendLine("住所1 = @住所1, ");
            sb.AppendLine("住所2 = @住所2, ");
            sb.AppendLine("電話番号 = @電話番号, ");
            sb.AppendLine("FAX番号 = @FAX番号, ");
            sb.AppendLine("健組介護保険料調整方法 = @健組介護保険料調整方法, ");
            sb.AppendLine("健組調整保険料調整方法 = @健組調整保険料調整方法, ");
            sb.AppendLine("健組固有項目01 = @健組固有項目01, ");
            sb.AppendLine("健組固有項目02 = @健組固有項目02, ");
            sb.AppendLine("健組固有項目03 = @健組固有項目03, ");
            sb.AppendLine("健組固有項目04 = @健組固有項目04, ");
            sb.AppendLine("健組固有項目05 = @健組固有項目05, ");
            sb.AppendLine("健組固有項目06 = @健組固有項目06, ");
            sb.AppendLine("メモ = @メモ, ");
            sb.AppendLine("削除フラグ = @削除フラグ, ");
            sb.AppendLine("削除者ID = @削除者ID, ");
            sb.AppendLine("削除日時 = @削除日時, ");
            sb.AppendLine("更新者ID = @更新者ID, ");
            sb.AppendLine("更新日時 = @更新日時 ");
            // Without this WHERE clause every row of the table would be overwritten; both key
            // columns are required to narrow it to one record.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   健保組合SEQ = @健保組合SEQ");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@健保組合SEQ", model.健保組合SEQ.ToDBInteger() },
                { "@健保組合コード", model.健保組合コード.ToDBString() },
                { "@健保組合名称", model.健保組合名称.ToDBString() },
                { "@保険者区分", model.保険者区分.ToDBString() },
                { "@保険者番号", model.保険者番号.ToDBString() },
                { "@都道府県コード", model.都道府県コード.ToDBString() },
                { "@郵便番号", model.郵便番号.ToDBString() },
                { "@住所1", model.住所1.ToDBString() },
                { "@住所2", model.住所2.ToDBString() },
                { "@住所3", model.住所3.ToDBString() },
                { "@電話番号", model.電話番号.ToDBString() },
                { "@FAX番号", model.FAX番号.ToDBString() },
                { "@健組介護保険料調整方法", model.健組介護保険料調整方法.ToDBString() },
                { "@健組調整保険料調整方法", model.健組調整保険料調整方法.ToDBString() },
                { "@健組固有項目01", model.健組固有項目01.ToDBString() },
                { "@健組固有項目02", model.健組固有項目02.ToDBString() },
                { "@健組固有項目03", model.健組固有項目03.ToDBString() },
                { "@健組固有項目04", model.健組固有項目04.ToDBString() },
                { "@健組固有項目05", model.健組固有項目05.ToDBString() },
                { "@健組固有項目06", model.健組固有項目06.ToDBString() },
                { "@健組固有項目07", model.健組固有項目07.ToDBString() },
                { "@健組固有項目08", model.健組固有項目08.ToDBString() },
                { "@健組固有項目09", model.健組固有項目09.ToDBString() },
                { "@健組固有項目10", model.健組固有項目10.ToDBString() },
                { "@メモ", model.メモ.ToDBString() },
                { "@削除フラグ", model.削除フラグ.ToDBString() },
                { "@削除者ID", model.削除者ID.ToDBString() },
                { "@削除日時", model.削除日時.ToDBDate() },
                { "@作成者ID", model.作成者ID.ToDBString() },
                { "@作成日時", model.作成日時.ToDBDate() },
                { "@更新者ID", model.更新者ID.ToDBString() },
                { "@更新日時", model.更新日時.ToDBDate() },
            };

            // With no connection supplied, the method begins its own transaction so the single
            // UPDATE is committed or rolled back as a unit.
            bool flgNull = false;
            if (dbCon == null) {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            try {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

                // Commit happens only for a transaction this method started; when the caller
                // passed dbCon, committing is left to the caller so it can group this update with
                // other writes.
                if (flgNull) {
                    dbCon.TransCommit();
                }
            } catch {
                // On any exception, the method's own transaction is rolled back before the
                // exception is rethrown unchanged, so the caller still sees the original error and
                // no partial write remains.
                if (flgNull) {
                    dbCon.TransRollback();
                }
                throw;
            } finally {
                // Closing in finally covers both the commit path and the rollback path.
                if (flgNull) {
                    dbCon.Close(true);
                }
            }
        }
        #endregion

        #region Insert
        #region +Insert()
        /// <summary>
        /// Adds one row holding every column of the model, including creation and update audit
        /// fields. The column list and the VALUES list must stay in the same order, and each
        /// placeholder must have a matching key in the dictionary below. A duplicate CustomerId and
        /// 健保組合SEQ pair is left to the database to reject.
        /// </summary>
        public async Task Insert(KenpoUnionMstModel model, DBCommon dbCon = null) {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("INSERT INTO 健保組合マスタ(");
            sb.AppendLine("CustomerId, ");
            sb.AppendLine("健保組合SEQ, ");
            sb.AppendLine("健保組合コード, ");
            sb.AppendLine("健保組合名称, ");
            sb.AppendLine("保険者区分, ");
            sb.AppendLine("保険者番号, ");
            sb.AppendLine("都道府県コード, ");
            sb.AppendLine("郵便番号, ");
            sb.AppendLine("住所1, ");
            sb.AppendLine("住所2, ");
            sb.AppendLine("住所3, ");
            sb.AppendLine("電話番号, ");
            sb.AppendLine("FAX番号, ");
            sb.AppendLine("健組介護保険料調整方法, ");
            sb.AppendLine("健組調整保険料調整方法, ");
            sb.AppendLine("健組固有項目01, ");
            sb.AppendLine("健組固有項目02, ");
            sb.AppendLine("健組固有項目03, ");
            sb.AppendLine("健組固有項目04, ");
            sb.AppendLine("健組固有項目05, ");
            sb.AppendLine("健組固有項目06, ");
            sb.AppendLine("健組固有項目07, ");
            sb.AppendLine("健組固有項目08, ");
            sb.AppendLine("健組固有項目09, ");
            sb.AppendLine("健組固有項目10, ");
            sb.AppendLine("メモ, ");
            sb.AppendLine("削除フラグ, ");
            sb.AppendLine("削除者ID, ");
            sb.AppendLine("削除日時, ");
            sb.AppendLine("作成者ID, ");
            sb.AppendLine("作成日時, ");
            sb.AppendLine("更新者ID, ");
            sb.AppendLine("更新日時  ");
            // Placeholders after VALUES are matched to columns by position, so adding a column
            // means adding it in the same spot in both lists.
            sb.AppendLine(") VALUES (");
            sb.AppendLine("@CustomerId, ");
            sb.AppendLine("@健保組合SEQ, ");
            sb.AppendLine("@健保組合コード, ");
            sb.AppendLine("@健保組合名称, ");
            sb.AppendLine("@保険者区分, ");
            sb.AppendLine("@保険者番号, ");
            sb.AppendLine("@都道府県コード, ");
            sb.AppendLine("@郵便番号, ");
            sb.AppendLine("@住所1, ");
            sb.AppendLine("@住所2, ");
            sb.AppendLine("@住所3, ");
            sb.AppendLine("@電話番号, ");
            sb.AppendLine("@FAX番号, ");
            sb.AppendLine("@健組介護保険料調整方法, ");
            sb.AppendLine("@健組調整保険料調整方法, ");
            sb.AppendLine("@健組固有項目01, ");
            sb.AppendLine("@健組固有項目02, ");
            sb.AppendLine("@健組固有項目03, ");
            sb.AppendLine("@健組固有項目04, ");
            sb.AppendLine("@健組固有項目05, ");
            sb.AppendLine("@健組固有項目06, ");
            sb.AppendLine("@健組固有項目07, ");
            sb.AppendLine("@健組固有項目08, ");
            sb.AppendLine("@健組固有項目09, ");
            sb.AppendLine("@健組固有項目10, ");
            sb.AppendLine("@メモ, ");
            sb.AppendLine("@削除フラグ, ");
            sb.AppendLine("@削除者ID, ");
            sb.AppendLine("@削除日時, ");
            sb.AppendLine("@作成者ID, ");
            sb.AppendLine("@作成日時, ");
            sb.AppendLine("@更新者ID, ");
            sb.AppendLine("@更新日時  ");
            sb.AppendLine(")");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@健保組合SEQ", model.健保組合SEQ.ToDBInteger() },
                { "@健保組合コード", model.健保組合コード.ToDBString() },
                { "@健保組合名称", model.健保組合名称.ToDBString() },
                { "@保険者区分", model.保険者区分.ToDBString() },
                { "@保険者番号", model.保険者番号.ToDBString() },
                { "@都道府県コード", model.都道府県コード.ToDBString() },
                { "@郵便番号", model.郵便番号.ToDBString() },
                { "@住所1", model.住所1.ToDBString() },
                { "@住所2", model.住所2.ToDBString() },
                { "@住所3", model.住所3.ToDBString() },
                { "@電話番号", model.電話番号.ToDBString() },
                { "@FAX番号", model.FAX番号.ToDBString() },
                { "@健組介護保険料調整方法", model.健組介護保険料調整方法.ToDBString() },
                { "@健組調整保険料調整方法", model.健組調整保険料調整方法.ToDBString() },
                { "@健組固有項目01", model.健組固有項目01.ToDBString() },
                { "@健組固有項目02", model.健組固有項目02.ToDBString() },
                { "@健組固有項目03", model.健組固有項目03.ToDBString() },
                { "@健組固有項目04", model.健組固有項目04.ToDBString() },
                { "@健組固有項目05", model.健組固有項目05.ToDBString() },
                { "@健組固有項目06", model.健組固有項目06.ToDBString() },
                { "@健組固有項目07", model.健組固有項目07.ToDBString() },
                { "@健組固有項目08", model.健組固有項目08.ToDBString() },
                { "@健組固有項目09", model.健組固有項目09.ToDBString() },
                { "@健組固有項目10", model.健組固有項目10.ToDBString() },
                { "@メモ", model.メモ.ToDBString() },
                { "@削除フラグ", model.削除フラグ.ToDBString() },
                { "@削除者ID", model.削除者ID.ToDBString() },
                { "@削除日時", model.削除日時.ToDBDate() },
                { "@作成者ID", model.作成者ID.ToDBString() },
                { "@作成日時", model.作成日時.ToDBDate() },
                { "@更新者ID", model.更新者ID.ToDBString() },
                { "@更新日時", model.更新日時.ToDBDate() },
            };

            // Same ownership rule as Update: a transaction is opened here only when the caller
            // gave no connection, and only then is it committed, rolled back or closed below.
            bool flgNull = false;
            if (dbCon == null) {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            try {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

                if (flgNull) {
                    dbCon.TransCommit();
                }
            } catch {
                if (flgNull) {
                    dbCon.TransRollback();
                }
                throw;
            } finally {
                if (flgNull) {
                    dbCon.Close(true);
                }
            }
        }
        #endregion
        #endregion

        #region Delete
        /// <summary>
        /// Physically removes the row matched by both keys. This differs from the 削除フラグ flag that
        /// Search filters on: a row deleted here is gone entirely rather than only hidden.
        /// </summary>
        public async Task Delete(KenpoUnionMstModel model, DBCommon dbCon = null) {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DELETE FROM 健保組合マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   健保組合SEQ = @健保組合SEQ");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@健保組合SEQ", model.健保組合SEQ.ToDBInteger() },
            };

            // As in Update and Insert, the transaction and connection are owned here only when
            // dbCon was null, so a caller can combine this delete with other writes in one
            // transaction.
            bool flgNull = false;
            if (dbCon == null) {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            try {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

                if (flgNull) {
                    dbCon.TransCommit();
                }
            } catch {
                if (flgNull) {
                    dbCon.TransRollback();
                }
                throw;
            } finally {
                if (flgNull) {
                    dbCon.Close(true);
                }
            }
        }
        #endregion

        #region GetPrimarySearchModel
        /// <summary>
        /// Chooses an element by array length. For example, two elements return models[1]; one
        /// element with none left true returns null; one element with none false returns models[0].
        /// Elements beyond index 1 are never returned.
        /// </summary>
        public object GetPrimarySearchModel(object[] models, bool none = true) {
            if (models.Length > 1) {
                return models[1];
            }
            else if (none) {
                return null;
            }
            else {
                return models[0];
            }
        }
        #endregion
        #region GetModelList

        /// <summary>
        /// Passes no connection, so Search opens and closes its own. The returned array follows
        /// getModelList's layout, with index 0 left null.
        /// </summary>
        public async Task<KenpoUnionMstModel[]> searchForModel(KenpoUnionMstModel model)
        {
            DataTable dt = await Search(model);
            return getModelList(dt);
        }

        /// <summary>
        /// Converts each DataTable row into a KenpoUnionMstModel by reading columns by name through
        /// NsConvert. A table lacking any named column makes the DataRow indexer throw.
        /// </summary>
        public KenpoUnionMstModel[] getModelList(DataTable dt)
        {
            int rno = 0;    //※※※ Grid表示は 1～ 
            // The array starts with length zero, so a null or empty table yields an empty array
            // rather than null.
            KenpoUnionMstModel[] ret = new KenpoUnionMstModel[rno];

            if (dt != null && dt.Rows.Count > 0)
            {
                // rno counts grid rows from 1, while the DataTable is read at rno - 1; the two
                // indexes always stay one apart.
                for (rno = 1; rno <= dt.Rows.Count; rno++)
                {
                    // The array grows by one slot per row. For three rows the final length is 4:
                    // ret[0] stays null and ret[1] to ret[3] hold data rows 0 to 2.
                    Array.Resize(ref ret, rno + 1);
                    ret[rno] = new KenpoUnionMstModel();
                    ret[rno].CustomerId = NsConvert.toString(dt.Rows[rno - 1]["CustomerId"]);
                    // 健保組合SEQ is the only column converted to an integer; the other non-date
                    // columns, including 削除フラグ, are read as strings.
                    ret[rno].健保組合SEQ = NsConvert.toInt(dt.Rows[rno - 1]["健保組合SEQ"]);
                    ret[rno].健保組合コード = NsConvert.toString(dt.Rows[rno - 1]["健保組合コード"]);
                    ret[rno].健保組合名称 = NsConvert.toString(dt.Rows[rno - 1]["健保組合名称"]);
                    ret[rno].保険者区分 = NsConvert.toString(dt.Rows[rno - 1]["保険者区分"]);
                    ret[rno].保険者番号 = NsConvert.toString(dt.Rows[rno - 1]["保険者番号"]);
                    ret[rno].都道府県コード = NsConvert.toString(dt.Rows[rno - 1]["都道府県コード"]);
                    ret[rno].郵便番号 = NsConvert.toString(dt.Rows[rno - 1]["郵便番号"]);
                    ret[rno].住所1 = NsConvert.toString(dt.Rows[rno - 1]["住所1"]);
                    ret[rno].住所2 = NsConvert.toString(dt.Rows[rno - 1]["住所2"]);
                    ret[rno].住所3 = NsConvert.toString(dt.Rows[rno - 1]["住所3"]);
                    ret[rno].電話番号 = NsConvert.toString(dt.Rows[rno - 1]["電話番号"]);
                    ret[rno].FAX番号 = NsConvert.toString(dt.Rows[rno - 1]["FAX番号"]);
                    ret[rno].健組介護保険料調整方法 = NsConvert.toString(dt.Rows[rno - 1]["健組介護保険料調整方法"]);
                    ret[rno].健組調整保険料調整方法 = NsConvert.toString(dt.Rows[rno - 1]["健組調整保険料調整方法"]);
                    ret[rno].健組固有項目01 = NsConvert.toString(dt.Rows[rno - 1]["健組固有項目01"]);
                    ret[rno].健組固有項目02 = NsConvert.toString(dt.Rows[rno - 1]["健組固有項目02"]);
                    ret[rno].健組固有項目03 = NsConvert.toString(dt.Rows[rno - 1]["健組固有項目03"]);
                    ret[rno].健組固有項目04 = NsConvert.toString(dt.Rows[rno - 1]["健組固有項目04"]);
                    ret[rno].健組固有項目05 = NsConvert.toString(dt.Rows[rno - 1]["健組固有項目05"]);
                    ret[rno].健組固有項目06 = NsConvert.toString(dt.Rows[rno - 1]["健組固有項目06"]);
                    ret[rno].健組固有項目07 = NsConvert.toString(dt.Rows[rno - 1]["健組固有項目07"]);
                    ret[rno].健組固有項目08 = NsConvert.toString(dt.Rows[rno - 1]["健組固有項目08"]);
                    ret[rno].健組固有項目09 = NsConvert.toString(dt.Rows[rno - 1]["健組固有項目09"]);
                    ret[rno].健組固有項目10 = NsConvert.toString(dt.Rows[rno - 1]["健組固有項目10"]);
                    ret[rno].メモ = NsConvert.toString(dt.Rows[rno - 1]["メモ"]);
                    ret[rno].削除フラグ = NsConvert.toString(dt.Rows[rno - 1]["削除フラグ"]);
                    ret[rno].削除者ID = NsConvert.toString(dt.Rows[rno - 1]["削除者ID"]);
                    // The three audit timestamps use toDateTime with the "D" argument, while every
                    // other column goes through toString or toInt.
                    ret[rno].削除日時 = NsConvert.toDateTime(dt.Rows[rno - 1]["削除日時"], "D");
                    ret[rno].作成者ID = NsConvert.toString(dt.Rows[rno - 1]["作成者ID"]);
                    ret[rno].作成日時 = NsConvert.toDateTime(dt.Rows[rno - 1]["作成日時"], "D");
                    ret[rno].更新者ID = NsConvert.toString(dt.Rows[rno - 1]["更新者ID"]);
                    ret[rno].更新日時 = NsConvert.toDateTime(dt.Rows[rno - 1]["更新日時"], "D");
                }
            }

            // Callers iterating the result must start at index 1 or handle the null in slot 0.
            return ret;
        }
        #endregion
    }
}
