/*
 * Reads, updates, inserts and physically deletes rows of 金融機関支店マスタ, where a branch is identified
 * by the pair 全銀コード and 全銀支店コード. Each public method builds its own SQL text and a parameter
 * dictionary from a FinanceInstBranchMstModel. It then creates a fresh DBCommon that it closes
 * before returning, so no connection or transaction is shared between calls. searchForModel chains
 * search and getModelList to turn matching active rows into model objects. The read path skips
 * rows whose 削除フラグ is 1, while update and delete match on the key pair alone and so also reach
 * logically deleted rows.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using TransBankMst.Model;

namespace TransBankMst.BaseController
{
    /// <summary>
    /// S_金融機関支店マスタ 金融機関支店マスタ情報にアクセスするコントローラーの継承元
    /// </summary>
    public class FinanceInstBranchMstBaseController
    {
        /// <summary>
        /// 取得（with条件）
        /// </summary>
        /// <param name="model">電文</param>
        /// <returns></returns>
        public async Task<DataTable> search(FinanceInstBranchMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // Selects every column so that getModelList can read each field it copies by name. A
            // row counts as active when 削除フラグ is NULL or any value other than 1.
            sb.AppendLine("SELECT * FROM 金融機関支店マスタ")
                .AppendLine("WHERE 全銀コード = @全銀コード")
                .AppendLine("AND   全銀支店コード = @全銀支店コード")
                .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
                .AppendLine("ORDER BY")
                .AppendLine("全銀コード")
                .AppendLine(",全銀支店コード");

            // The dictionary keys must match the @ placeholders in the SQL text exactly, including
            // the @ prefix.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@全銀コード",NsConvert.ToDBString(model.全銀コード)},
                { "@全銀支店コード",NsConvert.ToDBString(model.全銀支店コード)},
            };

            // A new DBCommon is made for each call. The return expression below is evaluated
            // before the finally block runs, so the table is fetched first and the connection is
            // closed afterwards, even when the query throws.
            DBCommon dbCon = new DBCommon();

            try
            {
                await dbCon.Open(false);
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                dbCon.Close(true);
            }
        }
        /// <summary>
        /// 更新
        /// 1件分のレコードのみ更新する（データが存在しない場合はなにもしない）
        /// </summary>
        /// <param name="model">電文</param>
        public async Task update(FinanceInstBranchMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // Every non-key column is overwritten, including 作成日時 and 作成者ID. The caller must
            // therefore fill the model with the stored creation values, for example from
            // searchForModel, or those columns take whatever the model holds.
            sb.AppendLine("UPDATE 金融機関支店マスタ SET")
                .AppendLine("金融機関支店区分 = @金融機関支店区分,")
                .AppendLine("金融機関支店名称 = @金融機関支店名称,")
                .AppendLine("金融機関支店カナ名 = @金融機関支店カナ名,")
                .AppendLine("適用開始日 = @適用開始日,")
                .AppendLine("適用終了日 = @適用終了日,")
                .AppendLine("削除フラグ = @削除フラグ,")
                .AppendLine("削除日時 = @削除日時,")
                .AppendLine("削除者ID = @削除者ID,")
                .AppendLine("作成日時 = @作成日時,")
                .AppendLine("作成者ID = @作成者ID,")
                .AppendLine("更新日時 = @更新日時,")
                .AppendLine("更新者ID = @更新者ID")
                .AppendLine("WHERE 全銀コード = @全銀コード")
                .AppendLine("AND   全銀支店コード = @全銀支店コード");

            // Date-time columns are bound through ToDBDate. Every other column, including 適用開始日
            // and 適用終了日, goes through ToDBString. The key pair appears only in the WHERE clause.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@全銀コード",NsConvert.ToDBString(model.全銀コード)},
                { "@全銀支店コード",NsConvert.ToDBString(model.全銀支店コード)},
                { "@金融機関支店区分",NsConvert.ToDBString(model.金融機関支店区分)},
                { "@金融機関支店名称",NsConvert.ToDBString(model.金融機関支店名称)},
                { "@金融機関支店カナ名",NsConvert.ToDBString(model.金融機関支店カナ名)},
                { "@適用開始日",NsConvert.ToDBString(model.適用開始日)},
                { "@適用終了日",NsConvert.ToDBString(model.適用終了日)},
                { "@削除フラグ",NsConvert.ToDBString(model.削除フラグ)},
                { "@削除日時",NsConvert.ToDBDate(model.削除日時)},
                { "@削除者ID",NsConvert.ToDBString(model.削除者ID)},
                { "@作成日時",NsConvert.ToDBDate(model.作成日時)},
                { "@作成者ID",NsConvert.ToDBString(model.作成者ID)},
                { "@更新日時",NsConvert.ToDBDate(model.更新日時)},
                { "@更新者ID",NsConvert.ToDBString(model.更新者ID)},
            };

            // DBアクセスオブジェクト
            DBCommon dbCon = null;
            // dbCon is assigned null one line earlier, so the test below is always true. flgNull
            // always ends up true, and this method always begins, commits or rolls back, and
            // closes its own transaction.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                // The transaction begins before the try block, so if BeginTransaction itself
                // throws, neither the rollback nor the Close in this method runs.
                await dbCon.BeginTransaction(false);
            }
            try
            {
                // The commit on the next line runs only when the statement completes without
                // throwing.
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if (flgNull) { dbCon.TransCommit(); }
            }
            catch
            {
                // Any exception from the statement or the commit rolls the transaction back. The
                // bare throw rethrows it unchanged, so callers see the original error and stack
                // trace.
                if (flgNull) { dbCon.TransRollback(); }
                throw;
            }
            finally
            {
                // Close runs after either the commit or the rollback, on every path out of the try
                // block.
                if (flgNull) { dbCon.Close(true); }
            }
        }
        /// <summary>
        /// 追加
        /// 1件分のレコードのみ追加する（データが重複していた場合、エラーになる）
        /// </summary>
        /// <param name="model">電文</param>
        public async Task insert(FinanceInstBranchMstModel model)
        {
            // 自画面固有のクエリ
            StringBuilder sb = new StringBuilder();
            // The column list and the VALUES list must line up one to one. All fourteen columns
            // are written from the model, and this code fills none of them with defaults.
            sb.AppendLine("INSERT INTO 金融機関支店マスタ (")
                .AppendLine("全銀コード,")
                .AppendLine("全銀支店コード,")
                .AppendLine("金融機関支店区分,")
                .AppendLine("金融機関支店名称,")
                .AppendLine("金融機関支店カナ名,")
                .AppendLine("適用開始日,")
                .AppendLine("適用終了日,")
                .AppendLine("削除フラグ,")
                .AppendLine("削除日時,")
                .AppendLine("削除者ID,")
                .AppendLine("作成日時,")
                .AppendLine("作成者ID,")
                .AppendLine("更新日時,")
                .AppendLine("更新者ID")
                .AppendLine(") VALUES (")
                .AppendLine("@全銀コード,")
                .AppendLine("@全銀支店コード,")
                .AppendLine("@金融機関支店区分,")
                .AppendLine("@金融機関支店名称,")
                .AppendLine("@金融機関支店カナ名,")
                .AppendLine("@適用開始日,")
                .AppendLine("@適用終了日,")
                .AppendLine("@削除フラグ,")
                .AppendLine("@削除日時,")
                .AppendLine("@削除者ID,")
                .AppendLine("@作成日時,")
                .AppendLine("@作成者ID,")
                .AppendLine("@更新日時,")
                .AppendLine("@更新者ID")
                .AppendLine(")");

            // bindParameter
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@全銀コード",NsConvert.ToDBString(model.全銀コード)},
                { "@全銀支店コード",NsConvert.ToDBString(model.全銀支店コード)},
                { "@金融機関支店区分",NsConvert.ToDBString(model.金融機関支店区分)},
                { "@金融機関支店名称",NsConvert.ToDBString(model.金融機関支店名称)},
                { "@金融機関支店カナ名",NsConvert.ToDBString(model.金融機関支店カナ名)},
                { "@適用開始日",NsConvert.ToDBString(model.適用開始日)},
                { "@適用終了日",NsConvert.ToDBString(model.適用終了日)},
                { "@削除フラグ",NsConvert.ToDBString(model.削除フラグ)},
                { "@削除日時",NsConvert.ToDBDate(model.削除日時)},
                { "@削除者ID",NsConvert.ToDBString(model.削除者ID)},
                { "@作成日時",NsConvert.ToDBDate(model.作成日時)},
                { "@作成者ID",NsConvert.ToDBString(model.作成者ID)},
                { "@更新日時",NsConvert.ToDBDate(model.更新日時)},
                { "@更新者ID",NsConvert.ToDBString(model.更新者ID)},
            };

            // Same single-use transaction pattern as update: dbCon is null here, so flgNull is
            // always true and this method owns the begin, commit, rollback and close.
            DBCommon dbCon = null;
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
                // Any failure, including one from the insert itself, rolls back and is rethrown to
                // the caller.
                if (flgNull) { dbCon.TransRollback(); }
                throw;
            }
            finally
            {
                if (flgNull) { dbCon.Close(true); }
            }
        }
        /// <summary>
        /// 削除
        /// 1件分のレコードのみ削除する（データが存在しない場合はなにもしない）
        /// </summary>
        /// <param name="model">電文</param>
        public async Task delete(FinanceInstBranchMstModel model)
        {
            // 自画面固有のクエリ
            StringBuilder sb = new StringBuilder();
            // Removes the row physically, matching on the key pair only. Unlike search, it does
            // not test 削除フラグ, so logically deleted rows are removed as well.
            sb.AppendLine("DELETE FROM 金融機関支店マスタ")
                .AppendLine("WHERE 全銀コード = @全銀コード")
                .AppendLine("AND   全銀支店コード = @全銀支店コード");

            // bindParameter
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@全銀コード",NsConvert.ToDBString(model.全銀コード)},
                { "@全銀支店コード",NsConvert.ToDBString(model.全銀支店コード)},
            };

            // DBアクセスオブジェクト
            DBCommon dbCon = null;
            // dbCon is null here, so flgNull is always true and the delete runs in its own
            // transaction, which is committed, rolled back and closed below.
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
        /// 渡された検索用DTOのリストから主に使用するものを返す
        /// </summary>
        /// <param name="models">DTOのリスト</param>
        /// <param name="none">モデルが見つからない場合にnullを返す場合はtrue、先頭のモデルを返す場合はfalse</param>
        /// <returns></returns>
        public object getPrimarySearchModel(object[] models, bool none = true)
        {
            // 先頭の検索条件が名称で、テーブル型の場合、先頭の検索条件を返す 
            if (models.Length > 1) { return models[1]; }
            // This line is reached only when models has at most one element, because any longer
            // array has already returned models[1], not models[0]. For example, {a, b, c} gives b;
            // {a} gives null by default and a when none is false.
            if (none) { return null; }
            return models[0];
        }
        /// <summary>
        /// 検索条件からモデルのリストの取得
        /// </summary>
        /// <param name="model">検索用DTO</param>
        /// <returns></returns>
        public async Task<FinanceInstBranchMstModel[]> searchForModel(FinanceInstBranchMstModel model)
        {
            // Searches with the model's key pair and converts the active rows. The result keeps
            // getModelList's layout, in which slot 0 stays empty.
            DataTable dt = await search(model);
            return getModelList( dt);
        }
        /// <summary>
        /// テーブルデータから登録用モデルのリストを作成して返す
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public FinanceInstBranchMstModel[] getModelList(DataTable dt)
        {
            // The result starts as an empty array, and slot 0 is never filled. For a 2-row table,
            // cnt=1 resizes to length 2 and fills index 1 from row 0; cnt=2 resizes to length 3
            // and fills index 2 from row 1; index 0 stays null. A null or empty table returns a
            // zero-length array.
            int cnt = 0;
            FinanceInstBranchMstModel[] mdlList = new FinanceInstBranchMstModel[cnt];
            if (dt != null && dt.Rows.Count > 0)
            {
                cnt = 1;
                // cnt runs from 1 to Rows.Count inclusive. Each pass calls Array.Resize, which
                // allocates a new array one slot longer and copies the existing references into
                // it.
                for (; cnt <= dt.Rows.Count; cnt++)
                {
                    // リストを1個増やす
                    Array.Resize(ref mdlList, cnt + 1);

                    // リストにインスタンス追加
                    mdlList[cnt] = new FinanceInstBranchMstModel();

                    // リストにそのカウント配列にデータベースのコードを登録
                    mdlList[cnt].全銀コード = NsConvert.toString(dt.Rows[cnt - 1]["全銀コード"]);
                    // Each field is read by column name from row cnt - 1 into slot cnt. A name
                    // absent from the selected columns would make the DataRow indexer throw.
                    mdlList[cnt].全銀支店コード = NsConvert.toString(dt.Rows[cnt - 1]["全銀支店コード"]);
                    mdlList[cnt].金融機関支店区分 = NsConvert.toString(dt.Rows[cnt - 1]["金融機関支店区分"]);
                    mdlList[cnt].金融機関支店名称 = NsConvert.toString(dt.Rows[cnt - 1]["金融機関支店名称"]);
                    mdlList[cnt].金融機関支店カナ名 = NsConvert.toString(dt.Rows[cnt - 1]["金融機関支店カナ名"]);
                    mdlList[cnt].適用開始日 = NsConvert.toString(dt.Rows[cnt - 1]["適用開始日"]);
                    mdlList[cnt].適用終了日 = NsConvert.toString(dt.Rows[cnt - 1]["適用終了日"]);
                    mdlList[cnt].削除フラグ = NsConvert.toString(dt.Rows[cnt - 1]["削除フラグ"]);
                    // The three date-time columns go through toDateTime with the "D" argument.
                    // 適用開始日 and 適用終了日 stay strings, matching how the write methods bind them.
                    mdlList[cnt].削除日時 = NsConvert.toDateTime(dt.Rows[cnt - 1]["削除日時"], "D");
                    mdlList[cnt].削除者ID = NsConvert.toString(dt.Rows[cnt - 1]["削除者ID"]);
                    mdlList[cnt].作成日時 = NsConvert.toDateTime(dt.Rows[cnt - 1]["作成日時"], "D");
                    mdlList[cnt].作成者ID = NsConvert.toString(dt.Rows[cnt - 1]["作成者ID"]);
                    mdlList[cnt].更新日時 = NsConvert.toDateTime(dt.Rows[cnt - 1]["更新日時"], "D");
                    mdlList[cnt].更新者ID = NsConvert.toString(dt.Rows[cnt - 1]["更新者ID"]);
                }
            }
            // Length is Rows.Count + 1 when rows exist and 0 otherwise, so callers indexing from 0
            // meet a null first element.
            return mdlList;
        }
    }
}
