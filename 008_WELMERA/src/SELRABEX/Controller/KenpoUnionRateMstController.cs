/*
 * Reads and logically deletes rows of 健保組合料率マスタ, the dated rate records that belong to one 健保組合SEQ
 * of a CustomerId. The lookups return the list of rate SEQs, the rate in effect on a date or for a
 * given SEQ, the full history newest first, the newest record alone, and whether more than one
 * record exists. Every search goes through RunSelectAndCleanUp and skips rows whose 削除フラグ is 1.
 * DeleteLogic wraps its update in a transaction only when it opens the connection itself, and
 * passing a DBCommon lets several calls share one connection and transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using SELRABEX.Controller.@base;
using SELRABEX.Model;
using Ns.Common;
using Galvetix.Utility.Provider.Common;

namespace SELRABEX.Controller
{
    /// <summary>
    /// 健保組合料率のControllerクラス
    /// </summary>
    public class KenpoUnionRateMstController : KenpoUnionRateMstBaseController
    {
        /// <summary>
        /// 健保組合料率マスタリスト取得
        /// </summary>
        /// <param name="model">健保組合料率マスタのModelクラス</param>
        /// <param name="dbCon">DB接続クラス</param>
        /// <returns>健保組合料率マスタDataTable</returns>
        public async Task<DataTable> SearchList(KenpoUnionRateMstModel model, DBCommon dbCon = null)
        {
            // Only rows with 保険者区分 '2' are listed. The SEQ is returned twice, the second copy
            // under the alias 健保組合料率SEQ_表示用, so the same value is available both as key and as
            // display column.
            const string selectSql =
                                    @"SELECT
                                       健保組合料率SEQ,
                                       健保組合料率SEQ AS 健保組合料率SEQ_表示用
                                       FROM 健保組合料率マスタ
                                       WHERE CustomerId = @CustomerId
                                       AND   保険者区分 = '2'
                                       AND (削除フラグ IS NULL OR 削除フラグ != 1)
                                       ORDER BY 健保組合料率SEQ";

            StringBuilder sb = new StringBuilder();
            sb.Append(selectSql);

            var parameters = new Dictionary<string, object>()
                {
                    {"@CustomerId", NsConvert.ToDBString(model.CustomerId)}
                };

            // Open()未実行の場合は実行して、処理後 Close()する。
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 画面展開時検索メソッド
        /// </summary>
        /// <param name="model">健保組合料率マスタのModelクラス</param>
        /// <param name="dbCon">DB接続クラス</param>
        /// <returns>健保組合料率マスタDataTable</returns>
        public async Task<DataTable> GetKenpoUnionRateList(KenpoUnionRateMstModel model, DBCommon dbCon = null)
        {
            // Chooses one of two filters: a nonzero 健保組合料率SEQ selects that one record, while 0
            // selects every record that started on or before 適用開始日.
            string flg健保組合料率SEQ;
            if (model.健保組合料率SEQ != 0)
            {
                flg健保組合料率SEQ = "AND A.健保組合料率SEQ = @健保組合料率SEQ";
            }
            else
            {
                // Combined with the newest-first order below, this makes the first row the rate in
                // force on the given date. For records starting at A and B, with A before B, a
                // date between them returns only A; a date on or after B returns B, then A; a date
                // before A returns an empty table.
                flg健保組合料率SEQ = "AND A.適用開始日 <= @適用開始日";
            }
            const string selectSql =
                @"SELECT A.* FROM 健保組合料率マスタ AS A 
                          WHERE A.CustomerId = @CustomerId 
                          AND A.健保組合SEQ = @健保組合SEQ 
                          [flg健保組合料率SEQ] 
                          AND (A.削除フラグ IS NULL OR A.削除フラグ != 1)
                          ORDER BY A.適用開始日 DESC";

            StringBuilder sb = new StringBuilder();
            sb.Append(selectSql);
            // The marker is replaced with text before the query runs. Both @健保組合料率SEQ and @適用開始日
            // are bound whichever clause was chosen.
            sb.Replace("[flg健保組合料率SEQ]", flg健保組合料率SEQ);


            var parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", NsConvert.ToDBString  (model.CustomerId)},
                {"@健保組合SEQ", NsConvert.ToDBInteger  (model.健保組合SEQ)},
                {"@健保組合料率SEQ", NsConvert.ToDBInteger  (model.健保組合料率SEQ)},
                {"@適用開始日", NsConvert.ToDBDate  (model.適用開始日)},
            };

            // Open()未実行の場合は実行して、処理後 Close()する。
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 画面展開時検索メソッド
        /// </summary>
        /// <param name="param">健保組合料率マスタのModelクラス</param>
        /// <param name="dbCon">DB接続クラス</param>
        /// <returns>健保組合料率マスタDataTable</returns>
        public async Task<DataTable> GetKenpoUnionRateMstList(KenpoUnionRateMstModel param, DBCommon dbCon = null)
        {
            // Returns the whole non-deleted history of one 健保組合SEQ, newest start date first.
            // Unlike GetKenpoUnionRateList, it applies no SEQ or date filter.
            const string selectSql =
                                    @"SELECT * FROM 健保組合料率マスタ
                                      WHERE CustomerId = @CustomerId
                                      AND   健保組合SEQ = @健保組合SEQ
                                      AND  (削除フラグ IS NULL OR 削除フラグ != 1)
                                      ORDER BY 適用開始日 DESC";

            StringBuilder sb = new StringBuilder();
            sb.Append(selectSql);

            var parameters = new Dictionary<string, object>()
                {
                    {"@CustomerId", NsConvert.ToDBString(param.CustomerId)},
                    {"@健保組合SEQ", NsConvert.ToDBInteger(param.健保組合SEQ)}
                };

            // Open()未実行の場合は実行して、処理後 Close()する。
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 論理削除
        /// </summary>
        /// <param name="model">健保組合料率マスタのModelクラス</param>
        /// <param name="dbCon">DB接続クラス</param>
        /// <returns>Task</returns>
        public async Task DeleteLogic(KenpoUnionRateMstModel model, DBCommon dbCon = null)
        {
            // Both 健保組合SEQ and 健保組合料率SEQ must match, so only one rate record of one 健保組合 is
            // marked. The row is kept, and it drops out of these searches when the 削除フラグ set in
            // the model is 1.
            const string updateSql =
                @"UPDATE 健保組合料率マスタ SET
                  削除フラグ = @削除フラグ,
                  削除日時 = @削除日時,
                  削除者ID = @削除者ID,
                  更新日時 = @更新日時,
                  更新者ID = @更新者ID
                  WHERE CustomerId = @CustomerId
                  AND 健保組合SEQ = @健保組合SEQ
                  AND 健保組合料率SEQ = @健保組合料率SEQ";

            StringBuilder sb = new StringBuilder();
            sb.Append(updateSql);

            var parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                {"@健保組合SEQ", NsConvert.ToDBInteger(model.健保組合SEQ)},
                {"@健保組合料率SEQ", NsConvert.ToDBInteger(model.健保組合料率SEQ)},
                {"@削除フラグ", NsConvert.ToDBString(model.削除フラグ)},
                {"@削除日時", NsConvert.ToDBDate(model.削除日時 )},
                {"@削除者ID", NsConvert.ToDBString(model.削除者ID )},
                {"@作成日時", NsConvert.ToDBDate(model.作成日時 )},
                {"@作成者ID", NsConvert.ToDBString(model.作成者ID )},
                {"@更新日時", NsConvert.ToDBDate(model.更新日時 )},
                {"@更新者ID", NsConvert.ToDBString(model.更新者ID )}
            };

            // Only a connection created here gets a transaction, commit, rollback and close; a
            // caller-supplied dbCon is left for the caller to commit and close. On failure the
            // catch rolls back and rethrows the original exception.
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
        /// 適用開始日最大値
        /// </summary>
        /// <param name="model">健保組合料率マスタのModelクラス</param>
        /// <param name="dbCon">DB接続クラス</param>
        /// <returns>適用開始日が最新の健保組合料率マスタDataTable</returns>
        public async Task<DataTable> GetBiggestStartDate(KenpoUnionRateMstModel model, DBCommon dbCon = null)
        {
            // TOP 1 together with the descending order keeps only the record with the latest
            // 適用開始日. With no active record, the result is an empty table, not null.
            const string selectSql =
                @"SELECT TOP 1 * FROM 健保組合料率マスタ
                  WHERE CustomerId = @CustomerId
                  AND 健保組合SEQ = @健保組合SEQ
                  AND (削除フラグ IS NULL OR 削除フラグ != 1)
                  ORDER BY 適用開始日 DESC";

            StringBuilder sb = new StringBuilder();
            sb.Append(selectSql);

            var parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                {"@健保組合SEQ", NsConvert.ToDBInteger(model.健保組合SEQ)}
            };

            // Open()未実行の場合は実行して、処理後 Close()する。
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 履歴ボタンの活性判定
        /// </summary>
        /// <param name="model">健保組合料率マスタのModelクラス</param>
        /// <param name="dbCon">DB接続クラス</param>
        /// <returns>true: 活性 / false: 非活性</returns>
        public async Task<bool> GetHistoryButtonViewable(KenpoUnionRateMstModel model, DBCommon dbCon = null)
        {
            // All active records of the 健保組合 are fetched only so that they can be counted.
            const string selectSql =
                @"SELECT * FROM 健保組合料率マスタ
                  WHERE CustomerId = @CustomerId
                  AND 健保組合SEQ = @健保組合SEQ
                  AND (削除フラグ IS NULL OR 削除フラグ != 1)";

            StringBuilder sb = new StringBuilder();
            sb.Append(selectSql);

            var parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                {"@健保組合SEQ", NsConvert.ToDBInteger(model.健保組合SEQ)}
            };

            // Open()未実行の場合は実行して、処理後 Close()する。
            DataTable dt = await RunSelectAndCleanUp(dbCon, sb, parameters);

            // 検索結果が2件以上の場合は活性
            return dt.Rows.Count > 1;
        }

        /// <summary>
        /// 初回の検索を実行＆後始末
        /// </summary>
        /// <param name="dbCon">DBCommonコネクション</param>
        /// <param name="sb">SQL文のStringBuilder</param>
        /// <param name="parameters">SQLパラメータ</param>
        /// <returns>検索結果のDataTable</returns>
        private static async Task<DataTable> RunSelectAndCleanUp(DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
        {
            // Opens a connection only when none was passed, and closes just that one in finally,
            // even if the query throws. A caller's connection stays open.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open(false);
            }
            try
            {
                DataTable dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
                // A null result from GetDataAsync becomes an empty table.
                return dt ?? new DataTable();
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close(true);
                }
            }
        }
    }
}
