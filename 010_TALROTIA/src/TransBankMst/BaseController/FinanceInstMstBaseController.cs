/*
 * Reads, updates, inserts and physically deletes rows of 金融機関マスタ, each keyed by 全銀コード alone. Every
 * public method turns a FinanceInstMstModel into SQL text plus a parameter dictionary, then opens
 * a fresh DBCommon and closes it before returning, so nothing is shared between calls.
 * searchForModel passes search's DataTable to getModelList, which copies each row into a model
 * array. search hides rows whose 削除フラグ is 1, while update and delete match on 全銀コード regardless of
 * that flag.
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
    /// S_金融機関マスタ 金融機関マスタ情報にアクセスするコントローラーの継承元
    /// </summary>
    public class FinanceInstMstBaseController
    {
        /// <summary>
        /// 取得（with条件）
        /// </summary>
        /// <param name="model">電文</param>
        /// <returns></returns>
        public async Task<DataTable> search(FinanceInstMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // Selects every column so getModelList can read each field by name. Only rows whose
            // 削除フラグ is NULL or differs from 1 are returned.
            sb.AppendLine("SELECT * FROM 金融機関マスタ")
                .AppendLine("WHERE 全銀コード = @全銀コード")
                .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
                .AppendLine("ORDER BY")
                .AppendLine("全銀コード");

            // The single key is the only bound value; its dictionary key must equal the @全銀コード
            // placeholder, prefix included.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@全銀コード",NsConvert.ToDBString(model.全銀コード)},
            };

            // Each call gets its own DBCommon. The return value is fetched before the finally
            // block closes the connection, and Close also runs if Open or the query throws.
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
        public async Task update(FinanceInstMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // Every non-key column is overwritten, including the creation audit pair 作成日時 and
            // 作成者ID. The model must carry the stored values, for example from searchForModel, to
            // keep them unchanged.
            sb.AppendLine("UPDATE 金融機関マスタ SET")
                .AppendLine("金融機関区分 = @金融機関区分,")
                .AppendLine("金融機関名称 = @金融機関名称,")
                .AppendLine("金融機関カナ名 = @金融機関カナ名,")
                .AppendLine("適用開始日 = @適用開始日,")
                .AppendLine("適用終了日 = @適用終了日,")
                .AppendLine("削除フラグ = @削除フラグ,")
                .AppendLine("削除日時 = @削除日時,")
                .AppendLine("削除者ID = @削除者ID,")
                .AppendLine("作成日時 = @作成日時,")
                .AppendLine("作成者ID = @作成者ID,")
                .AppendLine("更新日時 = @更新日時,")
                .AppendLine("更新者ID = @更新者ID")
                .AppendLine("WHERE 全銀コード = @全銀コード");

            // ToDBDate handles the three date-time columns, and ToDBString handles the rest,
            // including the date-like 適用開始日 and 適用終了日.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@全銀コード",NsConvert.ToDBString(model.全銀コード)},
                { "@金融機関区分",NsConvert.ToDBString(model.金融機関区分)},
                { "@金融機関名称",NsConvert.ToDBString(model.金融機関名称)},
                { "@金融機関カナ名",NsConvert.ToDBString(model.金融機関カナ名)},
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
            // dbCon was set to null just above, so the branch below always runs. flgNull is always
            // true, and this method always owns the whole transaction.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                // BeginTransaction is awaited outside the try block, so a failure here leaves this
                // method without running the rollback or the close.
                await dbCon.BeginTransaction(false);
            }
            try
            {
                // The commit on the next line happens only if the statement returns without
                // throwing.
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if (flgNull) { dbCon.TransCommit(); }
            }
            catch
            {
                // A failure in the statement or in the commit triggers the rollback. The bare
                // throw then rethrows the original exception with its stack trace.
                if (flgNull) { dbCon.TransRollback(); }
                throw;
            }
            finally
            {
                // Close runs after the commit or the rollback on every exit from the try block.
                if (flgNull) { dbCon.Close(true); }
            }
        }
        /// <summary>
        /// 追加
        /// 1件分のレコードのみ追加する（データが重複していた場合、エラーになる）
        /// </summary>
        /// <param name="model">電文</param>
        public async Task insert(FinanceInstMstModel model)
        {
            // 自画面固有のクエリ
            StringBuilder sb = new StringBuilder();
            // The thirteen columns and the thirteen VALUES placeholders must stay in the same
            // order. All values come from the model, with no defaults filled here.
            sb.AppendLine("INSERT INTO 金融機関マスタ (")
                .AppendLine("全銀コード,")
                .AppendLine("金融機関区分,")
                .AppendLine("金融機関名称,")
                .AppendLine("金融機関カナ名,")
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
                .AppendLine("@金融機関区分,")
                .AppendLine("@金融機関名称,")
                .AppendLine("@金融機関カナ名,")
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
                { "@金融機関区分",NsConvert.ToDBString(model.金融機関区分)},
                { "@金融機関名称",NsConvert.ToDBString(model.金融機関名称)},
                { "@金融機関カナ名",NsConvert.ToDBString(model.金融機関カナ名)},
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

            // Same pattern as update: dbCon starts null, so flgNull is always true and this method
            // begins, commits or rolls back, and closes its own transaction.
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
                // Any failure during the insert or the commit rolls back and propagates unchanged
                // to the caller.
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
        public async Task delete(FinanceInstMstModel model)
        {
            // 自画面固有のクエリ
            StringBuilder sb = new StringBuilder();
            // A physical delete keyed only on 全銀コード. It does not test 削除フラグ, so a logically
            // deleted row is removed too.
            sb.AppendLine("DELETE FROM 金融機関マスタ")
                .AppendLine("WHERE 全銀コード = @全銀コード");

            // bindParameter
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@全銀コード",NsConvert.ToDBString(model.全銀コード)},
            };

            // DBアクセスオブジェクト
            DBCommon dbCon = null;
            // dbCon is null at this point, so flgNull is always true and the delete runs in a
            // transaction owned by this method.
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
            // Reached only when models has zero or one element, since any longer array already
            // returned element 1. With none true the result is null; otherwise it is the single
            // element, or null for an empty array. For example, {a} with none false gives a, and
            // {} gives null either way.
            if (none) { return null; }
            return models.Length > 0 ? models[0] : null;
        }
        /// <summary>
        /// 検索条件からモデルのリストの取得
        /// </summary>
        /// <param name="model">検索用DTO</param>
        /// <returns></returns>
        public async Task<FinanceInstMstModel[]> searchForModel(FinanceInstMstModel model)
        {
            // Runs search with the model's 全銀コード and converts the active rows. The array returned
            // follows getModelList's layout, with slot 0 left empty.
            DataTable dt = await search(model);
            return getModelList(dt);
        }
        /// <summary>
        /// テーブルデータから登録用モデルのリストを作成して返す
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public FinanceInstMstModel[] getModelList(DataTable dt)
        {
            // The array begins with length 0, and index 0 is never assigned. For 3 rows the loop
            // resizes to lengths 2, 3 and 4, filling indexes 1 to 3 from rows 0 to 2, so index 0
            // stays null. A null or row-less table yields a zero-length array.
            int cnt = 0;
            FinanceInstMstModel[] mdlList = new FinanceInstMstModel[cnt];
            if (dt != null && dt.Rows.Count > 0)
            {
                cnt = 1;
                // cnt counts from 1 up to Rows.Count inclusive. Array.Resize allocates a
                // one-larger array and copies the existing references on each pass.
                for (; cnt <= dt.Rows.Count; cnt++)
                {
                    // リストを1個増やす
                    Array.Resize(ref mdlList, cnt + 1);

                    // リストにインスタンス追加
                    mdlList[cnt] = new FinanceInstMstModel();

                    // リストにそのカウント配列にデータベースのコードを登録
                    mdlList[cnt].全銀コード = NsConvert.toString(dt.Rows[cnt - 1]["全銀コード"]);
                    // Row cnt - 1 feeds slot cnt. Columns are looked up by name, so a renamed
                    // column would make the DataRow indexer throw.
                    mdlList[cnt].金融機関区分 = NsConvert.toString(dt.Rows[cnt - 1]["金融機関区分"]);
                    mdlList[cnt].金融機関名称 = NsConvert.toString(dt.Rows[cnt - 1]["金融機関名称"]);
                    mdlList[cnt].金融機関カナ名 = NsConvert.toString(dt.Rows[cnt - 1]["金融機関カナ名"]);
                    mdlList[cnt].適用開始日 = NsConvert.toString(dt.Rows[cnt - 1]["適用開始日"]);
                    mdlList[cnt].適用終了日 = NsConvert.toString(dt.Rows[cnt - 1]["適用終了日"]);
                    mdlList[cnt].削除フラグ = NsConvert.toString(dt.Rows[cnt - 1]["削除フラグ"]);
                    // Only the three date-time columns are converted with toDateTime and the "D"
                    // argument. All other fields, including the date-like 適用開始日 and 適用終了日, are
                    // read as strings.
                    mdlList[cnt].削除日時 = NsConvert.toDateTime(dt.Rows[cnt - 1]["削除日時"], "D");
                    mdlList[cnt].削除者ID = NsConvert.toString(dt.Rows[cnt - 1]["削除者ID"]);
                    mdlList[cnt].作成日時 = NsConvert.toDateTime(dt.Rows[cnt - 1]["作成日時"], "D");
                    mdlList[cnt].作成者ID = NsConvert.toString(dt.Rows[cnt - 1]["作成者ID"]);
                    mdlList[cnt].更新日時 = NsConvert.toDateTime(dt.Rows[cnt - 1]["更新日時"], "D");
                    mdlList[cnt].更新者ID = NsConvert.toString(dt.Rows[cnt - 1]["更新者ID"]);
                }
            }
            // Length is Rows.Count + 1 when any row was found and 0 otherwise.
            return mdlList;
        }
    }
}
