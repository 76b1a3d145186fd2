/*
 * Reads and writes rows of the 保険者マスタ table, keyed by CustomerId and 保険者SEQ, and turns query
 * results into InsurerMstModel arrays. Search, Update, Insert and Delete each build a fixed
 * parameterized SQL statement from the model. They share one connection pattern. When the caller
 * passes a DBCommon, they run on it and leave opening, committing and closing to the caller. When
 * it is null, they create their own connection, and the write methods also wrap the work in their
 * own transaction. SearchForModel feeds Search into GetModelList, whose arrays leave slot 0 empty,
 * and GetPrimarySearchModel picks slot 1 from such an array.
 */
using Ns.Common;
using Galvetix.Controls;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;
using BELMEMEX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALROTIA.BELMEMEX.Controller
{
    /// <summary>
    /// 保険者マスタ関連 コントローラークラス
    /// </summary>
    public class InsurerMstBaseController
    {
        /// <summary>
        /// 保険者マスタ 検索
        /// </summary>
        public async Task<DataTable> Search(InsurerMstModel model, DBCommon dbCon = null)
        {
            // Rows whose 削除フラグ is 1 are left out, and a NULL flag counts as not deleted. The IS
            // NULL test is needed because in SQL a plain != 1 comparison against NULL is not true,
            // so NULL rows would drop out too.
            var sb = new StringBuilder()
                .AppendLine("SELECT * FROM 保険者マスタ")
                .AppendLine("WHERE CustomerId = @CustomerId")
                .AppendLine("AND   保険者SEQ = @保険者SEQ")
                .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)") // 削除除外
                .AppendLine("ORDER BY")
                .AppendLine("CustomerId")
                .AppendLine(",保険者SEQ");
            // Values are sent as named parameters, not spliced into the SQL text, so each key here
            // must match an @ placeholder above exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@保険者SEQ", NsConvert.ToDBInteger(model.保険者SEQ) },
            };

            // flgNull records whether this call created the connection. Only a connection made
            // here is closed in finally, and a connection passed in stays open for the caller's
            // later steps.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open(false);
            }
            try
            {
                // A null result from GetDataAsync becomes an empty DataTable, so callers always
                // receive a table and GetModelList gets a zero-row input instead of null.
                return (await dbCon.GetDataAsync(sb.ToString(), parameters)) ?? new DataTable();
            }
            finally
            {
                if (flgNull) { dbCon.Close(true); }
            }
        }


        /// <summary>
        /// 保険者マスタ 更新
        /// </summary>
        public async Task Update(InsurerMstModel model, DBCommon dbCon = null)
        {
            // Every column except the two key columns is overwritten from the model, including
            // 作成日時 and 作成者ID, so the model must hold the complete record. A key that matches
            // nothing makes the statement affect no rows.
            var sb = new StringBuilder()
                .AppendLine("UPDATE 保険者マスタ SET")
                .AppendLine("保険者コード = @保険者コード,")
                .AppendLine("保険者名称 = @保険者名称,")
                .AppendLine("保険者区分 = @保険者区分,")
                .AppendLine("保険者番号 = @保険者番号,")
                .AppendLine("都道府県コード = @都道府県コード,")
                .AppendLine("郵便番号 = @郵便番号,")
                .AppendLine("住所1 = @住所1,")
                .AppendLine("住所2 = @住所2,")
                .AppendLine("住所3 = @住所3,")
                .AppendLine("電話番号 = @電話番号,")
                .AppendLine("FAX番号 = @FAX番号,")
                .AppendLine("社保料率パターンSEQ = @社保料率パターンSEQ,")
                .AppendLine("メモ = @メモ,")
                .AppendLine("削除フラグ = @削除フラグ,")
                .AppendLine("削除日時 = @削除日時,")
                .AppendLine("削除者ID = @削除者ID,")
                .AppendLine("作成日時 = @作成日時,")
                .AppendLine("作成者ID = @作成者ID,")
                .AppendLine("更新日時 = @更新日時,")
                .AppendLine("更新者ID = @更新者ID")
                .AppendLine("WHERE CustomerId = @CustomerId")
                .AppendLine("AND 保険者SEQ = @保険者SEQ");
            // Key parameters match Search, plus one per SET column. 保険者SEQ and 社保料率パターンSEQ go
            // through ToDBInteger, the three 日時 columns through ToDBDate, and the rest, 削除フラグ
            // included, through ToDBString.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@保険者SEQ", NsConvert.ToDBInteger(model.保険者SEQ) },
                { "@保険者コード", NsConvert.ToDBString(model.保険者コード) },
                { "@保険者名称", NsConvert.ToDBString(model.保険者名称) },
                { "@保険者区分", NsConvert.ToDBString(model.保険者区分) },
                { "@保険者番号", NsConvert.ToDBString(model.保険者番号) },
                { "@都道府県コード", NsConvert.ToDBString(model.都道府県コード) },
                { "@郵便番号", NsConvert.ToDBString(model.郵便番号) },
                { "@住所1", NsConvert.ToDBString(model.住所1) },
                { "@住所2", NsConvert.ToDBString(model.住所2) },
                { "@住所3", NsConvert.ToDBString(model.住所3) },
                { "@電話番号", NsConvert.ToDBString(model.電話番号) },
                { "@FAX番号", NsConvert.ToDBString(model.FAX番号) },
                { "@社保料率パターンSEQ", NsConvert.ToDBInteger(model.社保料率パターンSEQ) },
                { "@メモ", NsConvert.ToDBString(model.メモ) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@作成日時", NsConvert.ToDBDate(model.作成日時) },
                { "@作成者ID", NsConvert.ToDBString(model.作成者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) },

            };

            // Without a caller connection, this method begins its own transaction around the
            // single UPDATE. With one, it runs on the caller's connection and never commits, rolls
            // back or closes it.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                // The commit sits inside try, so a failing commit also reaches the catch and
                // triggers the rollback.
                if (flgNull) { dbCon.TransCommit(); }
            }
            catch
            {
                // The rollback runs before the Close in finally. The bare throw rethrows the
                // original exception, so the caller still sees the failure after cleanup.
                if (flgNull) { dbCon.TransRollback(); }
                throw;
            }
            finally
            {
                if (flgNull) { dbCon.Close(true); }
            }
        }

        /// <summary>
        /// 保険者マスタ 新規登録
        /// </summary>
        public async Task Insert(InsurerMstModel model, DBCommon dbCon = null)
        {
            // The column list and the VALUES list pair by position, not by name, so both must keep
            // the same order. 保険者SEQ comes from the model and is not generated here, so the caller
            // supplies the key.
            var sb = new StringBuilder()
                .AppendLine("INSERT INTO 保険者マスタ (")
                .AppendLine("CustomerId,")
                .AppendLine("保険者SEQ,")
                .AppendLine("保険者コード,")
                .AppendLine("保険者名称,")
                .AppendLine("保険者区分,")
                .AppendLine("保険者番号,")
                .AppendLine("都道府県コード,")
                .AppendLine("郵便番号,")
                .AppendLine("住所1,")
                .AppendLine("住所2,")
                .AppendLine("住所3,")
                .AppendLine("電話番号,")
                .AppendLine("FAX番号,")
                .AppendLine("社保料率パターンSEQ,")
                .AppendLine("メモ,")
                .AppendLine("削除フラグ,")
                .AppendLine("削除日時,")
                .AppendLine("削除者ID,")
                .AppendLine("作成日時,")
                .AppendLine("作成者ID,")
                .AppendLine("更新日時,")
                .AppendLine("更新者ID")
                .AppendLine(") VALUES (")
                .AppendLine("@CustomerId,")
                .AppendLine("@保険者SEQ,")
                .AppendLine("@保険者コード,")
                .AppendLine("@保険者名称,")
                .AppendLine("@保険者区分,")
                .AppendLine("@保険者番号,")
                .AppendLine("@都道府県コード,")
                .AppendLine("@郵便番号,")
                .AppendLine("@住所1,")
                .AppendLine("@住所2,")
                .AppendLine("@住所3,")
                .AppendLine("@電話番号,")
                .AppendLine("@FAX番号,")
                .AppendLine("@社保料率パターンSEQ,")
                .AppendLine("@メモ,")
                .AppendLine("@削除フラグ,")
                .AppendLine("@削除日時,")
                .AppendLine("@削除者ID,")
                .AppendLine("@作成日時,")
                .AppendLine("@作成者ID,")
                .AppendLine("@更新日時,")
                .AppendLine("@更新者ID")
                .AppendLine(")");
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@保険者SEQ", NsConvert.ToDBInteger(model.保険者SEQ) },
                { "@保険者コード", NsConvert.ToDBString(model.保険者コード) },
                { "@保険者名称", NsConvert.ToDBString(model.保険者名称) },
                { "@保険者区分", NsConvert.ToDBString(model.保険者区分) },
                { "@保険者番号", NsConvert.ToDBString(model.保険者番号) },
                { "@都道府県コード", NsConvert.ToDBString(model.都道府県コード) },
                { "@郵便番号", NsConvert.ToDBString(model.郵便番号) },
                { "@住所1", NsConvert.ToDBString(model.住所1) },
                { "@住所2", NsConvert.ToDBString(model.住所2) },
                { "@住所3", NsConvert.ToDBString(model.住所3) },
                { "@電話番号", NsConvert.ToDBString(model.電話番号) },
                { "@FAX番号", NsConvert.ToDBString(model.FAX番号) },
                { "@社保料率パターンSEQ", NsConvert.ToDBInteger(model.社保料率パターンSEQ) },
                { "@メモ", NsConvert.ToDBString(model.メモ) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@作成日時", NsConvert.ToDBDate(model.作成日時) },
                { "@作成者ID", NsConvert.ToDBString(model.作成者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) },

            };

            // Same ownership rule as Update: a transaction is begun, committed or rolled back here
            // only when dbCon was null.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if (flgNull) { dbCon.TransCommit(); }
            }
            catch
            {
                if (flgNull) { dbCon.TransRollback(); }
                throw;
            }
            finally
            {
                if (flgNull) { dbCon.Close(true); }
            }
        }
        /// <summary>
        /// 保険者マスタ 削除
        /// </summary>
        public async Task Delete(InsurerMstModel model, DBCommon dbCon = null)
        {
            // This removes the row physically. Search only hides rows with 削除フラグ = 1, but this
            // statement deletes the row whatever its flag holds.
            var sb = new StringBuilder()
                .AppendLine("DELETE FROM 保険者マスタ")
                .AppendLine("WHERE CustomerId = @CustomerId")
                .AppendLine("AND 保険者SEQ = @保険者SEQ");
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@保険者SEQ", NsConvert.ToDBInteger(model.保険者SEQ) },
            };

            // Same ownership rule as Update and Insert: only a connection created here is
            // committed, rolled back and closed.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if (flgNull) { dbCon.TransCommit(); }
            }
            catch
            {
                if (flgNull) { dbCon.TransRollback(); }
                throw;
            }
            finally
            {
                if (flgNull) { dbCon.Close(true); }
            }
        }

        /// <summary>
        /// Expects an array shaped by GetModelList, where slot 0 is empty and rows start at 1. For
        /// a one-row search the array has length 2, so models[1], the first real row, is returned.
        /// Length 0 or 1 means no rows, so the result is null while none is true. models itself
        /// must not be null, because Length is read without a check.
        /// </summary>
        public object GetPrimarySearchModel(object[] models, bool none = true)
        {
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
                // Reached only when none is false. This returns the placeholder slot if present,
                // which GetModelList leaves null, and null otherwise.
                return models.Length > 0 ? models[0] : null;
            }
        }

        /// <summary>
        /// 保険者マスタ SearchのReturn用に変更
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<InsurerMstModel[]> SearchForModel(InsurerMstModel model)
        {

            // Search is called without a connection, so it opens and closes its own on every call,
            // and this method cannot take part in a caller's transaction.
            DataTable dt = await this.Search(model);
            return this.GetModelList(dt);
        }

        /// <summary>
        /// DataTableをモデル配列に変換
        /// </summary>
        public InsurerMstModel[] GetModelList(DataTable dt)
        {
            // Slot 0 is left null, and the DataTable row r is stored at model[r + 1]. With 3 rows
            // the array ends at length 4, with model[1] to model[3] holding rows 0 to 2. A null or
            // empty table yields a zero-length array with no empty slot.
            int i = 0;
            InsurerMstModel[] model = new InsurerMstModel[i];
            if (dt != null && dt.Rows.Count > 0)
            {
                for (i = 1; i <= dt.Rows.Count; i++)
                {
                    // Array.Resize copies into a new array on each pass. After pass i the length
                    // is i + 1, so model[i] is always the newly added last slot.
                    Array.Resize(ref model, i + 1);
                    model[i] = new InsurerMstModel();
                    // Each column name read here must exist in dt. The SELECT * in Search supplies
                    // them, but a table from another query would need the same columns. The three
                    // 日時 columns are read with toDateTime and its "D" argument.
                    model[i].CustomerId = NsConvert.toString(dt.Rows[i - 1]["CustomerId"]);
                    model[i].保険者SEQ = NsConvert.toInt(dt.Rows[i - 1]["保険者SEQ"]);
                    model[i].保険者コード = NsConvert.toString(dt.Rows[i - 1]["保険者コード"]);
                    model[i].保険者名称 = NsConvert.toString(dt.Rows[i - 1]["保険者名称"]);
                    model[i].保険者区分 = NsConvert.toString(dt.Rows[i - 1]["保険者区分"]);
                    model[i].保険者番号 = NsConvert.toString(dt.Rows[i - 1]["保険者番号"]);
                    model[i].都道府県コード = NsConvert.toString(dt.Rows[i - 1]["都道府県コード"]);
                    model[i].郵便番号 = NsConvert.toString(dt.Rows[i - 1]["郵便番号"]);
                    model[i].住所1 = NsConvert.toString(dt.Rows[i - 1]["住所1"]);
                    model[i].住所2 = NsConvert.toString(dt.Rows[i - 1]["住所2"]);
                    model[i].住所3 = NsConvert.toString(dt.Rows[i - 1]["住所3"]);
                    model[i].電話番号 = NsConvert.toString(dt.Rows[i - 1]["電話番号"]);
                    model[i].FAX番号 = NsConvert.toString(dt.Rows[i - 1]["FAX番号"]);
                    model[i].社保料率パターンSEQ = NsConvert.toInt(dt.Rows[i - 1]["社保料率パターンSEQ"]);
                    model[i].メモ = NsConvert.toString(dt.Rows[i - 1]["メモ"]);
                    model[i].削除フラグ = NsConvert.toString(dt.Rows[i - 1]["削除フラグ"]);
                    model[i].削除日時 = NsConvert.toDateTime(dt.Rows[i - 1]["削除日時"], "D");
                    model[i].削除者ID = NsConvert.toString(dt.Rows[i - 1]["削除者ID"]);
                    model[i].作成日時 = NsConvert.toDateTime(dt.Rows[i - 1]["作成日時"], "D");
                    model[i].作成者ID = NsConvert.toString(dt.Rows[i - 1]["作成者ID"]);
                    model[i].更新日時 = NsConvert.toDateTime(dt.Rows[i - 1]["更新日時"], "D");
                    model[i].更新者ID = NsConvert.toString(dt.Rows[i - 1]["更新者ID"]);
                }
            }
            return model;
        }
    }
}
