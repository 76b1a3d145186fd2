/*
 * Reads and soft-deletes 不就労マスタ rows for one CustomerId and 事業所SEQ, usually joined to 体系グループ on
 * all three keys. Each method builds its SQL as text and passes every value as a named parameter.
 * The list and detail queries turn the per-給与区分 rows ('1' to '4') into one row per group with
 * sixteen columns. Every method takes an optional DBCommon: when it is null the method opens its
 * own connection, or a transaction for the update, and closes it in finally. Otherwise the
 * caller's connection stays open, and commit and rollback are left to the caller. SearchForModel
 * chains Search into getModelList and getPrimarySearchModel to return a single model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using ELDARO.NSA009.Controller.@base;
using ELDARO.NSA009.Model;

namespace ELDARO.NSA009.Controller
{
    /// <summary>
    /// 不就労マスタ関連処理コントローラークラス
    /// </summary>
    public class UnemployedMstController : UnemployedMstBaseController
    {
        // 一覧
        /// <summary>
        /// 一覧を表示するための検索処理
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> searchList(UnemployedMstModel model, DBCommon con = null)
        {
            // flgNull is true only when this method created the connection itself, and only then
            // does the finally block close it. A caller's connection therefore stays usable for
            // its next statements.
            bool flgNull = false;
            DataTable dtRtn = new DataTable();
            var sb = new StringBuilder(1024);

            sb.AppendLine("SELECT");
            sb.AppendLine("A.CustomerId,");
            sb.AppendLine("A.事業所SEQ,");
            sb.AppendLine("A.体系グループSEQ,");
            sb.AppendLine("B.体系グループコード,");
            sb.AppendLine("B.体系グループ名称,");
            // Rows are grouped per 体系グループ, and each CASE is NULL except for one 給与区分, so MAX picks
            // that 給与区分's value into its own column. For example, rows '1' with 欠勤上限 3 and '3'
            // with 欠勤上限 5 give 月給者_欠勤上限 3 and 日給者_欠勤上限 5. The '2' and '4' columns are NULL when no
            // such rows exist.
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '1' THEN A.欠勤免除 END) AS 月給者_欠勤免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '1' THEN A.欠勤上限 END) AS 月給者_欠勤上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '1' THEN A.遅早免除 END) AS 月給者_遅早免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '1' THEN A.遅早上限 END) AS 月給者_遅早上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '2' THEN A.欠勤免除 END) AS 日給月給者_欠勤免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '2' THEN A.欠勤上限 END) AS 日給月給者_欠勤上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '2' THEN A.遅早免除 END) AS 日給月給者_遅早免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '2' THEN A.遅早上限 END) AS 日給月給者_遅早上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '3' THEN A.欠勤免除 END) AS 日給者_欠勤免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '3' THEN A.欠勤上限 END) AS 日給者_欠勤上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '3' THEN A.遅早免除 END) AS 日給者_遅早免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '3' THEN A.遅早上限 END) AS 日給者_遅早上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '4' THEN A.欠勤免除 END) AS 時間給者_欠勤免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '4' THEN A.欠勤上限 END) AS 時間給者_欠勤上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '4' THEN A.遅早免除 END) AS 時間給者_遅早免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '4' THEN A.遅早上限 END) AS 時間給者_遅早上限");
            sb.AppendLine("FROM   不就労マスタ AS A");
            sb.AppendLine("INNER JOIN 体系グループ AS B");
            sb.AppendLine("ON     A.CustomerId = B.CustomerId");
            sb.AppendLine("AND    A.事業所SEQ = B.事業所SEQ");
            sb.AppendLine("AND    A.体系グループSEQ = B.体系グループSEQ");
            // These filters sit in the ON clause, but with an INNER JOIN they drop rows flagged 1
            // in either table just as a WHERE would. A NULL flag counts as not deleted.
            sb.AppendLine("AND   (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            sb.AppendLine("AND   (B.削除フラグ IS NULL OR B.削除フラグ != 1)");
            sb.AppendLine("WHERE  A.CustomerId = @CustomerId");
            sb.AppendLine("AND    A.事業所SEQ = @事業所SEQ");
            sb.AppendLine("GROUP BY");
            sb.AppendLine("A.CustomerId,");
            sb.AppendLine("A.事業所SEQ,");
            sb.AppendLine("A.体系グループSEQ,");
            sb.AppendLine("B.体系グループコード,");
            sb.AppendLine("B.体系グループ名称");
            // Casting to INT sorts codes numerically, so '2' comes before '10'. A code that cannot
            // be converted to an integer would make the query fail.
            sb.AppendLine("ORDER BY CAST(B.体系グループコード AS INT)");

            // The values go in as parameters rather than being spliced into the SQL text. The
            // parameter names must match the @ names in the query.
            var parameters = new Dictionary<string, object>
            {
                 { "@CustomerId", NsConvert.ToDBString(model.CustomerId)}
                ,{ "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ)}
            };

            // With no connection supplied, a new one is opened here for reading only. No
            // transaction is started.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                dtRtn = await con.GetDataAsync(sb.ToString(), parameters);
                return dtRtn;
            }
            finally
            {
                // This runs after the return and also when the query throws, so a connection
                // opened by this method is not left open.
                if (flgNull) con.Close(true);
            }
        }

        /// <summary>
        /// 削除フラグが1のデータを含めて
        /// 一覧を表示するための検索処理
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> searchListIncludeDel(UnemployedMstModel model, DBCommon con = null)
        {
            bool flgNull = false;
            DataTable dtRtn = new DataTable();
            var sb = new StringBuilder(1024);

            // This query is not pivoted: it returns one row per 給与区分 with every 不就労マスタ column plus
            // the group code. Rows whose own 削除フラグ is 1 are kept, and only groups deleted in
            // 体系グループ are dropped. The ORDER BY has no CAST, unlike searchList, so the order
            // follows the column's own type.
            sb.AppendLine("SELECT");
            sb.AppendLine("A.*,");
            sb.AppendLine("B.体系グループコード");
            sb.AppendLine("FROM 不就労マスタ AS A");
            sb.AppendLine("INNER JOIN 体系グループ AS B");
            sb.AppendLine("ON     A.CustomerId = B.CustomerId");
            sb.AppendLine("AND    A.事業所SEQ = B.事業所SEQ");
            sb.AppendLine("AND    A.体系グループSEQ = B.体系グループSEQ");
            sb.AppendLine("WHERE  A.CustomerId = @CustomerId");
            sb.AppendLine("AND    A.事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND   (B.削除フラグ IS NULL OR B.削除フラグ != 1)");
            sb.AppendLine("ORDER BY B.体系グループコード");

            var parameters = new Dictionary<string, object>
            {
                 { "@CustomerId", NsConvert.ToDBString(model.CustomerId)}
                ,{ "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ)}
            };

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                dtRtn = await con.GetDataAsync(sb.ToString(), parameters);
                return dtRtn;
            }
            finally
            {
                if (flgNull) con.Close(true);
            }
        }

        /// <summary>
        /// 詳細画面の検索処理
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> searchDetail(UnemployedMstModel model, DBCommon con = null)
        {
            bool flgNull = false;
            DataTable dtRtn = new DataTable();
            var sb = new StringBuilder(1024);

            // This is the searchList pivot narrowed by 体系グループSEQ to a single group, so it needs no
            // ORDER BY. Deleted rows in either table are still excluded.
            sb.AppendLine("SELECT");
            sb.AppendLine("A.CustomerId,");
            sb.AppendLine("A.事業所SEQ,");
            sb.AppendLine("A.体系グループSEQ,");
            sb.AppendLine("B.体系グループコード,");
            sb.AppendLine("B.体系グループ名称,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '1' THEN A.欠勤免除 END) AS 月給者_欠勤免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '1' THEN A.欠勤上限 END) AS 月給者_欠勤上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '1' THEN A.遅早免除 END) AS 月給者_遅早免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '1' THEN A.遅早上限 END) AS 月給者_遅早上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '2' THEN A.欠勤免除 END) AS 日給月給者_欠勤免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '2' THEN A.欠勤上限 END) AS 日給月給者_欠勤上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '2' THEN A.遅早免除 END) AS 日給月給者_遅早免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '2' THEN A.遅早上限 END) AS 日給月給者_遅早上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '3' THEN A.欠勤免除 END) AS 日給者_欠勤免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '3' THEN A.欠勤上限 END) AS 日給者_欠勤上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '3' THEN A.遅早免除 END) AS 日給者_遅早免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '3' THEN A.遅早上限 END) AS 日給者_遅早上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '4' THEN A.欠勤免除 END) AS 時間給者_欠勤免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '4' THEN A.欠勤上限 END) AS 時間給者_欠勤上限,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '4' THEN A.遅早免除 END) AS 時間給者_遅早免除,");
            sb.AppendLine("MAX(CASE WHEN A.給与区分 = '4' THEN A.遅早上限 END) AS 時間給者_遅早上限");
            sb.AppendLine("FROM   不就労マスタ AS A");
            sb.AppendLine("INNER JOIN 体系グループ AS B");
            sb.AppendLine("ON     A.CustomerId = B.CustomerId");
            sb.AppendLine("AND    A.事業所SEQ = B.事業所SEQ");
            sb.AppendLine("AND    A.体系グループSEQ = B.体系グループSEQ");
            sb.AppendLine("AND   (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            sb.AppendLine("AND   (B.削除フラグ IS NULL OR B.削除フラグ != 1)");
            sb.AppendLine("WHERE  A.CustomerId = @CustomerId");
            sb.AppendLine("AND    A.事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND    A.体系グループSEQ = @体系グループSEQ");// 給与区分以外はGroupBy内でMaxを使用しているため
            sb.AppendLine("GROUP BY");
            sb.AppendLine("A.CustomerId,");
            sb.AppendLine("A.事業所SEQ,");
            sb.AppendLine("A.体系グループSEQ,");
            sb.AppendLine("B.体系グループコード,");
            sb.AppendLine("B.体系グループ名称");

            var parameters = new Dictionary<string, object>
            {
                 { "@CustomerId", NsConvert.ToDBString(model.CustomerId)}
                ,{ "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ)}
                ,{ "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ)}
            };

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                dtRtn = await con.GetDataAsync(sb.ToString(), parameters);
                return dtRtn;
            }
            finally
            {
                if (flgNull) con.Close(true);
            }
        }

        /// <summary>
        /// 削除フラグが１のデータを含めた
        /// 詳細画面の検索処理
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> searchDetailIncludeDel(UnemployedMstModel model, DBCommon con = null)
        {

            bool flgNull = false;
            DataTable dtRtn = new DataTable();
            var sb = new StringBuilder(1024);

            sb.AppendLine("SELECT *"); // CustomerId、事業所SEQ、体系グループSEQ、給与区分はプライマリキー
            sb.AppendLine("FROM 不就労マスタ");
            // All three keys are fixed, so the result holds that group's rows, one per 給与区分 as the
            // note above says. There is no join and no 削除フラグ filter, so logically deleted rows
            // come back too.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND   体系グループSEQ = @体系グループSEQ");

            var parameters = new Dictionary<string, object>
            {
                 { "@CustomerId", NsConvert.ToDBString(model.CustomerId)}
                ,{ "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ)}
                ,{ "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ)}
            };

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                dtRtn = await con.GetDataAsync(sb.ToString(), parameters);
                return dtRtn;
            }
            finally
            {
                if (flgNull) con.Close(true);
            }
        }

        /// <summary>
        /// 登録時、体系グループコード重複チェック
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> searchForCode(UnemployedMstModel model, DBCommon con = null)
        {

            bool flgNull = false;
            DataTable dtRtn = new DataTable();
            var sb = new StringBuilder(1024);

            // A non-empty result means a live, non-deleted row in this 事業所SEQ already uses the
            // given group code. The filter is on the code, not on 体系グループSEQ, so a group's own rows
            // also match when its current code is checked.
            sb.AppendLine("SELECT *");
            sb.AppendLine("FROM 不就労マスタ AS A");
            sb.AppendLine("INNER JOIN 体系グループ AS B");
            sb.AppendLine("ON    A.CustomerId = B.CustomerId");
            sb.AppendLine("AND   A.事業所SEQ = B.事業所SEQ");
            sb.AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ");
            sb.AppendLine("WHERE A.CustomerId = @CustomerId");
            sb.AppendLine("AND   A.事業所SEQ = @事業所SEQ");
            // The code is compared as a string parameter, so codes match exactly as stored. No
            // numeric conversion is done here, unlike the CAST in searchList.
            sb.AppendLine("AND   B.体系グループコード = @体系グループコード");
            sb.AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            sb.AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)");

            var parameters = new Dictionary<string, object>
            {
                 { "@CustomerId", NsConvert.ToDBString(model.CustomerId)}
                ,{ "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ)}
                ,{ "@体系グループコード", NsConvert.ToDBString(model.体系グループコード)}
            };

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                dtRtn = await con.GetDataAsync(sb.ToString(), parameters);
                return dtRtn;
            }
            finally
            {
                if (flgNull) con.Close(true);
            }
        }

        ///<summary>
        ///削除フラグに1を立てる処理
        ///</summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task delLogicUnemployedMst(UnemployedMstModel model, DBCommon con = null)
        {
            bool flgNull = false;
            var sb = new StringBuilder(1024);

            // This is a logical delete: nothing is removed. The flag, deletion time and user, and
            // update time and user are written to every row of the group, across all 給与区分. Each
            // value, including the flag itself, comes from the model, so the caller must set 削除フラグ
            // and the dates before calling.
            sb.AppendLine("UPDATE 不就労マスタ SET");
            sb.AppendLine("削除フラグ = @削除フラグ,");
            sb.AppendLine("削除日時 = @削除日時,");
            sb.AppendLine("削除者ID = @削除者ID,");
            sb.AppendLine("更新日時 = @更新日時,");
            sb.AppendLine("更新者ID = @更新者ID");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 体系グループSEQ = @体系グループSEQ");

            var parameters = new Dictionary<string, object>
            {
                 { "@CustomerId", NsConvert.ToDBString(model.CustomerId)}
                ,{ "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ)}
                ,{ "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ)}
                ,{ "@削除フラグ", NsConvert.ToDBString(model.削除フラグ)}
                ,{ "@削除日時", NsConvert.ToDBDate(model.削除日時)}
                ,{ "@削除者ID", NsConvert.ToDBString(model.削除者ID)}
                ,{ "@更新日時", NsConvert.ToDBDate(model.更新日時)}
                ,{ "@更新者ID", NsConvert.ToDBString(model.更新者ID)}
            };

            if (con == null)
            {
                // When the method makes its own connection, it also begins a transaction on it.
                // The update is then committed or rolled back here as one unit.
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try
            {
                await con.ExecuteAsync(sb.ToString(), parameters, true);

                // The commit happens only for a transaction begun in this method. On a caller's
                // connection the update stays pending until the caller commits.
                if (flgNull) con.TransCommit();
            }
            catch (Exception)
            {
                // The rollback is done only for this method's own transaction, and the exception
                // is then rethrown so the caller still sees the failure.
                if (flgNull) con.TransRollback();
                throw;
            }
            finally
            {
                // The connection is closed only if this method created it. This runs after the
                // commit or the rollback.
                if (flgNull) con.Close(true);
            }
        }

        /// <summary>
        /// データベースから対象データを取得します。
        /// </summary>
        /// <param name="model">対象モデル</param>
        /// <param name="con">DBCommonコネクション（トランザクション制御を行う場合に指定）</param>
        /// <returns>検索結果</returns>
        public async Task<System.Data.DataTable> Search(UnemployedMstModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            System.Data.DataTable dtRtn = new System.Data.DataTable();
            bool flgNull = false;

            var sb = new System.Text.StringBuilder(1024);
            // This matches all four columns the note in searchDetailIncludeDel calls the primary
            // key, so at most one row is expected. Rows flagged as deleted are excluded.
            sb.AppendLine("SELECT * FROM 不就労マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND   体系グループSEQ = @体系グループSEQ");
            sb.AppendLine("AND   給与区分 = @給与区分");
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");
            sb.AppendLine(",事業所SEQ");
            sb.AppendLine(",給与区分");

            Dictionary<string, object> parameters = new Dictionary<string, object>
                    {
                {"@CustomerId",  NsConvert.ToDBString(model.CustomerId)},
                {"@事業所SEQ",  NsConvert.ToDBInteger(model.事業所SEQ)},
                {"@体系グループSEQ",  NsConvert.ToDBInteger(model.体系グループSEQ)},
                {"@給与区分",  NsConvert.ToDBString(model.給与区分)}
                    };

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                dtRtn = await con.GetDataAsync(sb.ToString(), parameters);
                return dtRtn;
            }
            finally
            {
                if (flgNull) con.Close(true);
            }
        }

        /// <summary>
        /// Any exception is caught, whether from Search or from the two helpers, and the freshly
        /// constructed model is returned instead. A failed query therefore reaches the caller as an
        /// empty model, not as an error.
        /// </summary>
        public async Task<UnemployedMstModel> SearchForModel(UnemployedMstModel model, DBCommon dbCon = null)
        {
            UnemployedMstModel retModel = new UnemployedMstModel();
            try
            {
                // The DataTable from Search is first converted to a list of models by
                // getModelList. getPrimarySearchModel then reduces that list to the one model that
                // is returned.
                retModel = this.getPrimarySearchModel(this.getModelList(await this.Search(model, dbCon)), true);
                return retModel;
            }
            catch (Exception)
            {
                return retModel;
            }

        }

    }
}
