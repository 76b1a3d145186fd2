/*
 * Reads and logically deletes rows of 健保組合マスタ for one CustomerId. Each public method builds its
 * SQL in a StringBuilder and binds the model's values as named parameters. Searches go through
 * RunSelectAndCleanUp, while the delete runs its own transaction block. A caller may pass a
 * DBCommon so that several calls share one connection or transaction; when it passes null, each
 * method opens and closes its own connection. Every search skips rows whose 削除フラグ is 1.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using SELRABEX.Controller.@base;
using SELRABEX.Model;
using Ns.Common;
using Galvetix.Utility.Provider.Common;

/// <summary>
/// 健保組合関連のControllerを格納する名前空間
/// </summary>
namespace SELRABEX.Controller
{
    /// <summary>
    /// 健保組合マスタのControllerクラス
    /// </summary>
    public class KenpoUnionMstController : KenpoUnionMstBaseController
    {
        /// <summary>
        /// 画面毎検索メソッド
        /// </summary>
        /// <param name="model">健保組合マスタのModelクラス</param>
        /// <param name="dbCon">DB接続クラス</param>
        /// <returns>健保組合マスタDataTable</returns>
        public async Task<DataTable> SearchForCode(KenpoUnionMstModel model, DBCommon dbCon = null)
        {
            // Stays empty unless the check below fills it, in which case no row is excluded from
            // the search.
            string flg健保組合SEQ = "";
            // A nonzero SEQ excludes that record's own row, so the query finds only other active
            // rows with the same code. For SEQ 5 and code 123, every row with code 123 except SEQ
            // 5 is returned; for SEQ 0, all rows with code 123 are returned.
            if (NsConvert.toInt(model.健保組合SEQ) != 0)
            {
                flg健保組合SEQ = "AND   健保組合SEQ <> @健保組合SEQ";
            }

            // [flg健保組合SEQ] is a text marker that is replaced before execution, not a SQL
            // parameter.
            const string selectSql =
                                    @"SELECT * FROM 健保組合マスタ
                                      WHERE CustomerId = @CustomerId
                                      [flg健保組合SEQ]
                                      AND   健保組合コード = @健保組合コード
                                      AND   (削除フラグ IS NULL OR 削除フラグ != 1)";

            StringBuilder sb = new StringBuilder();
            sb.Append(selectSql);
            sb.Replace("[flg健保組合SEQ]", flg健保組合SEQ);

            // @健保組合SEQ is bound in both cases, though the SQL refers to it only when the exclusion
            // clause was inserted.
            var parameters = new Dictionary<string, object>()
            {
                {"@CustomerId"    , NsConvert.ToDBString  (model.CustomerId)},
                {"@健保組合SEQ"    , NsConvert.ToDBInteger  (model.健保組合SEQ)},
                {"@健保組合コード", NsConvert.ToDBString  (model.健保組合コード)}
            };

            // Open()未実行の場合は実行して、処理後 Close()する。
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 論理削除
        /// </summary>
        /// <param name="model">健保組合マスタのModelクラス</param>
        /// <param name="dbCon">DB接続クラス</param>
        /// <returns>Task</returns>
        public async Task DeleteLogic(KenpoUnionMstModel model, DBCommon dbCon = null)
        {
            // Marks every row with this CustomerId and 健保組合SEQ. The rows stay in the table and
            // drop out of these searches only when the 削除フラグ set in the model is 1.
            const string updateSql =
                                    @"UPDATE 健保組合マスタ SET
                                      削除フラグ = @削除フラグ,
                                      削除日時 = @削除日時,
                                      削除者ID = @削除者ID,
                                      更新日時 = @更新日時,
                                      更新者ID = @更新者ID
                                      WHERE CustomerId = @CustomerId
                                      AND 健保組合SEQ = @健保組合SEQ";

            StringBuilder sb = new StringBuilder();
            sb.Append(updateSql);

            var parameters = new Dictionary<string, object>()
            {
                {"@CustomerId"    , NsConvert.ToDBString  (model.CustomerId)},
                {"@健保組合SEQ"    , NsConvert.ToDBInteger  (model.健保組合SEQ)},
                {"@削除フラグ", NsConvert.ToDBString  (model.削除フラグ)},
                {"@削除日時", NsConvert.ToDBDate     (model.削除日時 )},
                {"@削除者ID", NsConvert.ToDBString  (model.削除者ID )},
                {"@作成日時", NsConvert.ToDBDate     (model.作成日時 )},
                {"@作成者ID", NsConvert.ToDBString  (model.作成者ID )},
                {"@更新日時", NsConvert.ToDBDate     (model.更新日時 )},
                {"@更新者ID", NsConvert.ToDBString  (model.更新者ID )}
            };

            // flgNull means this method created the connection, so only then does it begin, commit
            // or roll back the transaction and close the connection. A caller-supplied dbCon is
            // left for the caller to commit and close.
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
                // Rollback undoes an update made in an owned transaction, and the bare throw
                // passes the original exception on unchanged.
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
        /// 健保組合マスタリスト取得
        /// </summary>
        /// <param name="model">健保組合マスタのModelクラス</param>
        /// <param name="dbCon">DB接続クラス</param>
        /// <returns>健保組合マスタDataTable</returns>
        public async Task<DataTable> SearchList(KenpoUnionMstModel model, DBCommon dbCon = null)
        {
            // Only rows with 保険者区分 '2' are listed. They are sorted by code as integers, so 9 comes
            // before 10, which text order would reverse; each listed code must therefore convert
            // to INT.
            const string selectSql =
                                    @"SELECT A.* FROM 健保組合マスタ AS A
                                      WHERE A.CustomerId = @CustomerId
                                      AND   A.保険者区分 = '2'
                                      AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)
                                      ORDER BY
                                      CAST(A.健保組合コード AS INT)";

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
        /// 初回の検索を実行＆後始末
        /// </summary>
        /// <param name="dbCon">DBCommonコネクション</param>
        /// <param name="sb">SQL文のStringBuilder</param>
        /// <param name="parameters">SQLパラメータ</param>
        /// <returns>検索結果のDataTable</returns>
        private static async Task<DataTable> RunSelectAndCleanUp(DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
        {
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                // Opens a plain connection without a transaction, since only a read runs.
                await dbCon.Open(false);
            }
            try
            {
                DataTable dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
                // A null result becomes an empty table, so callers need no null check.
                return dt ?? new DataTable();
            }
            finally
            {
                // Closes only a connection opened here, and does so even when the query throws.
                if (flgNull)
                {
                    dbCon.Close(true);
                }
            }
        }
    }
}
