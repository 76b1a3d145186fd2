/*
 * Serves 取引銀行マスタ with queries scoped to one CustomerId and 事業所SEQ. Two of them, a list and a
 * single-record read, join each bank row to its names in 金融機関マスタ and 金融機関支店マスタ; there is also a
 * duplicate-code check and a logical delete. Reads open a fresh DBCommon and close it in finally,
 * while the logical delete begins, commits or rolls back, and closes its own transaction. Rows
 * whose 削除フラグ is 1 drop out of every read, and the delete only sets that flag and audit columns
 * from the model, leaving the row in place.
 */
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using TransBankMst.BaseController;
using TransBankMst.Model;

namespace TransBankMst.Controller
{
    /// <summary>
    /// T_取引銀行マスタ 取引銀行マスタ情報にアクセスする
    /// </summary>
    public class TransBankMstController : TransBankMstBaseController
    {
        /// <summary>
        /// 銀行マスタリストを返す
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> searchList(TransBankMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // Because both joins are INNER, a bank row with no matching institution or branch is
            // left out entirely. The row is also left out when its institution or branch is
            // logically deleted. The cast makes the ordering numeric, so code "10" sorts after "9"
            // rather than right after "1". The aliases 銀行名, 銀行名カナ, 支店名 and 支店名カナ become column
            // names in the returned table.
            sb.AppendLine("SELECT")
                .AppendLine("A.*,") // Aの全てのパラメータ
                .AppendLine("B.金融機関名称 AS 銀行名,") // Bの金融機関マスタのうち、金融機関名称
                .AppendLine("B.金融機関カナ名 AS 銀行名カナ,") // Bの金融機関マスタのうち、金融機関カナ名
                .AppendLine("C.金融機関支店名称 AS 支店名,") // Cの金融機関支店マスタのうち、金融機関支店名称
                .AppendLine("C.金融機関支店カナ名 AS 支店名カナ") // Cの金融機関支店マスタのうち、金融機関支店カナ名
                .AppendLine("FROM  取引銀行マスタ AS A") // 取引銀行マスタ
                .AppendLine("INNER JOIN 金融機関マスタ AS B") // 金融機関マスタ
                .AppendLine("ON    A.全銀コード = B.全銀コード") // A.全銀コードとB.全銀コードが同じナラ
                .AppendLine("INNER JOIN 金融機関支店マスタ AS C") // 金融機関支店マスタ
                .AppendLine("ON    A.全銀コード = C.全銀コード") // A.全銀コードとC.全銀コードが同じナラ
                .AppendLine("AND   A.全銀支店コード = C.全銀支店コード") // A.全銀支店コードとC.全銀支店コードが同じナラ
                .AppendLine("WHERE A.CustomerId = @CustomerId") // A.CustomerIdが引数のDTO.CustomerIdと同じ
                .AppendLine("AND   A.事業所SEQ = @事業所SEQ") // A.事業所SEQが引数のDTO.事業所SEQと同じ
                .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)") // A.削除フラグがNULLか1ではないナラ
                .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)") // B.削除フラグがNULLか1ではないナラ
                .AppendLine("AND  (C.削除フラグ IS NULL OR C.削除フラグ != 1)") // C.削除フラグがNULLか1ではないナラ
                .AppendLine("ORDER BY") // 銀行コードで昇順に並び替え
                .AppendLine("CAST(A.取引銀行コード AS INT)");

            // CustomerId is bound as a string and 事業所SEQ as an integer through ToDBInteger.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@CustomerId",NsConvert.ToDBString(model.CustomerId)},
                { "@事業所SEQ",NsConvert.ToDBInteger(model.事業所SEQ)},
            };

            // The table is fetched before the finally block closes this connection, and Close runs
            // even if Open or the query throws.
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
        /// 登録データを取得する
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> searchDetail(TransBankMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // Uses the same joins and deletion filters as searchList, narrowed to one 取引銀行SEQ and
            // with no ORDER BY. An empty result can mean the record is missing, or that the
            // record, its institution or its branch is logically deleted.
            sb.AppendLine("SELECT")
                .AppendLine("A.*,") // Aの全てのパラメータ
                .AppendLine("B.金融機関名称 AS 銀行名,") // Bの金融機関マスタのうち、金融機関名称
                .AppendLine("B.金融機関カナ名 AS 銀行名カナ,") // Bの金融機関マスタのうち、金融機関カナ名
                .AppendLine("C.金融機関支店名称 AS 支店名,") // Cの金融機関支店マスタのうち、金融機関支店名称
                .AppendLine("C.金融機関支店カナ名 AS 支店名カナ") // Cの金融機関支店マスタのうち、金融機関支店カナ名
                .AppendLine("FROM  取引銀行マスタ AS A") // 取引銀行マスタ
                .AppendLine("INNER JOIN 金融機関マスタ AS B") // 金融機関マスタ
                .AppendLine("ON    A.全銀コード = B.全銀コード") // A.全銀コードとB.全銀コードが同じナラ
                .AppendLine("INNER JOIN 金融機関支店マスタ AS C") // 金融機関支店マスタ
                .AppendLine("ON    A.全銀コード = C.全銀コード") // A.全銀コードとC.全銀コードが同じナラ
                .AppendLine("AND   A.全銀支店コード = C.全銀支店コード") // A.全銀支店コードとC.全銀支店コードが同じナラ
                .AppendLine("WHERE A.CustomerId = @CustomerId") // A.CustomerIdが引数のDTO.CustomerIdと同じ
                .AppendLine("AND   A.事業所SEQ = @事業所SEQ") // A.事業所SEQが引数のDTO.事業所SEQと同じ
                .AppendLine("AND   A.取引銀行SEQ = @取引銀行SEQ") // 取引銀行SEQが引数のDTO.取引銀行SEQと同じ
                .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)") // A.削除フラグがNULLか1ではないナラ
                .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)") // B.削除フラグがNULLか1ではないナラ
                .AppendLine("AND  (C.削除フラグ IS NULL OR C.削除フラグ != 1)"); // C.削除フラグがNULLか1ではないナラ

            // All three scope values are needed; a 取引銀行SEQ that does not belong to the given
            // CustomerId and 事業所SEQ returns no rows.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@CustomerId",NsConvert.ToDBString(model.CustomerId)},
                { "@事業所SEQ",NsConvert.ToDBInteger(model.事業所SEQ)},
                { "@取引銀行SEQ",NsConvert.ToDBInteger(model.取引銀行SEQ)},
            };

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
        /// 事前チェックにて重複データを確認する
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> searchForCode(TransBankMstModel model)
        {
            string 条件 = "";
            // With 取引銀行SEQ 0 no row is excluded, so any active row with the same code counts. With
            // a non-zero SEQ that row's own entry is skipped, so a record does not match itself.
            // Example: checking SEQ 5 with code "3" returns rows only if another active SEQ under
            // the same customer and 事業所 already uses "3".
            if (NsConvert.toInt(model.取引銀行SEQ) != 0)
            {
                条件 = "AND   取引銀行SEQ <> @取引銀行SEQ";
            }

            StringBuilder sb = new StringBuilder();
            // When 条件 is empty, AppendLine adds only a blank line, so the next AND clause still
            // follows the 事業所SEQ test directly.
            sb.AppendLine("SELECT * FROM 取引銀行マスタ") // T_取引銀行マスタ
                .AppendLine("WHERE CustomerId = @CustomerId") // CustomerIdが引数のDTO.CustomerIdと同じ
                .AppendLine("AND   事業所SEQ = @事業所SEQ") // 事業所SEQが引数のDTO.事業所SEQと同じ
                .AppendLine(条件) // 取引銀行SEQが0ではない場合、取引銀行SEQが引数のDTO.取引銀行SEQと異なる
                .AppendLine("AND   取引銀行コード = @取引銀行コード") // 取引銀行コードが引数のDTO.取引銀行コードと同じ
                .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)"); // 削除フラグがNULLか削除されていないナラ

            // @取引銀行SEQ is bound even when 条件 is empty and the SQL contains no such placeholder.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@CustomerId",NsConvert.ToDBString(model.CustomerId)},
                { "@事業所SEQ",NsConvert.ToDBInteger(model.事業所SEQ)},
                { "@取引銀行SEQ",NsConvert.ToDBInteger(model.取引銀行SEQ)},
                { "@取引銀行コード",NsConvert.ToDBString(model.取引銀行コード)},
            };

            // Each check opens and closes its own connection; no transaction links this check to a
            // later insert or update.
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
        /// 取引銀行マスタの該当データを無効にする（論理削除）
        /// </summary>
        /// <param name="model"></param>
        public async Task delLogicTransBankMst(TransBankMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // Only the deletion and update audit columns change. 削除フラグ is taken from the model,
            // and the read methods here hide the row only when that value is 1.
            sb.AppendLine("UPDATE 取引銀行マスタ SET") // T_取引銀行マスタ
                .AppendLine("削除フラグ = @削除フラグ,")
                .AppendLine("削除日時 = @削除日時,")
                .AppendLine("削除者ID = @削除者ID,")
                .AppendLine("更新日時 = @更新日時,")
                .AppendLine("更新者ID = @更新者ID")
                .AppendLine("WHERE CustomerId = @CustomerId") // CustomerIdが引数のDTO.CustomerIdと同じナラ
                .AppendLine("AND 事業所SEQ = @事業所SEQ") // 事業所SEQが引数のDTO.事業所SEQと同じナラ
                .AppendLine("AND 取引銀行SEQ = @取引銀行SEQ"); // 取引銀行SEQが引数のDTO.取引銀行SEQと同じナラ

            // SQL文に指定するパラメータをセット
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "@CustomerId",NsConvert.ToDBString(model.CustomerId)},
                { "@事業所SEQ",NsConvert.ToDBInteger(model.事業所SEQ)},
                { "@取引銀行SEQ",NsConvert.ToDBInteger(model.取引銀行SEQ)},
                { "@削除フラグ",NsConvert.ToDBString(model.削除フラグ)},
                { "@削除日時",NsConvert.ToDBDate(model.削除日時)},
                { "@削除者ID",NsConvert.ToDBString(model.削除者ID)},
                { "@作成日時",NsConvert.ToDBDate(model.作成日時)},
                { "@作成者ID",NsConvert.ToDBString(model.作成者ID)},
                { "@更新日時",NsConvert.ToDBDate(model.更新日時)},
                { "@更新者ID",NsConvert.ToDBString(model.更新者ID)},
            };

            // T_取引銀行マスタのそのデータのフラグを削除にUPDATEするSQL文を実行
            DBCommon dbCon = null; // 渡された場合に変数に格納する用意をしておく
            // dbCon was set to null on the line above, so the branch below always runs. flgNull is
            // always true, and this method always begins, commits or rolls back, and closes its
            // own transaction.
            bool flgNull = false; // 格納したかのチェック用フラグ
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                // BeginTransaction is awaited outside the try block, so if it throws, the rollback
                // and close below do not run.
                await dbCon.BeginTransaction(false);
            }
            try
            {
                // The commit follows only if the UPDATE completes without throwing.
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if (flgNull) { dbCon.TransCommit(); }
            }
            catch
            {
                // A failure in the statement or the commit rolls back, and the original exception
                // is rethrown to the caller unchanged.
                if (flgNull) { dbCon.TransRollback(); }
                throw;
            }
            finally
            {
                // Close runs after either outcome, on every exit from the try block.
                if (flgNull) { dbCon.Close(true); }
            }
        }
    }
}
