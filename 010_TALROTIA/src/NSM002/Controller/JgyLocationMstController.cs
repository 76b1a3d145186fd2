/*
 * Adds queries that work on all locations of one customer and office. It can list the live
 * locations, check whether a location code is already used, logically delete a location, and fetch
 * the location whose SEQ is 0. Reads follow the base pattern of a fresh DBCommon closed in
 * finally. deleteLogic follows the base write pattern of its own transaction with commit,
 * rollback-and-rethrow and close. Rows flagged by deleteLogic are hidden from searchList,
 * searchForCode and the base search, but searchSeqZero still returns them.
 */
namespace NSM002.Controller
{
    using global::NSM002.BaseController;
    using global::NSM002.model;
    using Ns.Common;
    using Galvetix.Utility;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using System.Threading.Tasks;

    /// <summary>
    /// 事業場マスタのコントローラクラス
    /// </summary>
    public class JgyLocationMstController : JgyLocationMstBaseController
    {
        #region public メソッド(DataBase検索・更新系)
        /// <summary>
        /// すべて取得します
        /// </summary>
        /// <returns>事業場マスタのデータテーブル</returns>
        public async Task<DataTable> searchList(JgyLocationMstModel model)
        {
            // SQLの作成
            StringBuilder sb = new StringBuilder();
            // Unlike the base search, 事業場SEQ is not filtered, so every live location under the
            // customer and office is returned.
            sb.AppendLine("SELECT * FROM 事業場マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            // Casting the code to an integer sorts numerically. For example, codes "2", "10" and
            // "9" come back as 2, 9, 10 instead of the text order "10", "2", "9".
            sb.AppendLine("CAST(事業場コード AS INT)");

            // パラメータの設定
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事業所SEQ", model.事業所SEQ.ToDBInteger() },
            };

            // 検索処理の実行
            var dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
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
        /// 事業場コードをチェックします。
        /// </summary>
        /// <param name="model">検索条件</param>
        /// <returns>事業場マスタのデータテーブル</returns>
        public async Task<DataTable> searchForCode(JgyLocationMstModel model)
        {
            // 変数宣言
            string wheres = string.Empty;

            // SQLの作成
            if (Ns.Common.NsConvert.toInt(model.事業場SEQ) != -1)
            {
                // When the model's 事業場SEQ is -1, no SEQ filter is added and any live row with the
                // code matches. Otherwise the row with that SEQ is excluded. Example: SEQ 3 with
                // code "A01" finds other live rows coded "A01" but never row 3 itself.
                wheres = "AND   事業場SEQ <> @事業場SEQ";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 事業場マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            // When wheres is empty this appends only a blank line, which leaves the SQL valid.
            sb.AppendLine(wheres);
            // A non-empty result means another live row in the same customer and office already
            // carries this code.
            sb.AppendLine("AND   事業場コード = @事業場コード");
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

            // パラメータの設定
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事業所SEQ", model.事業所SEQ.ToDBInteger() },
                { "@事業場SEQ", model.事業場SEQ.ToDBInteger() },
                { "@事業場コード", model.事業場コード.ToDBString() },
            };

            // 検索処理の実行
            var dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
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
        /// 削除を行います。
        /// </summary>
        /// <param name="model">対象データのモデル</param>
        public async Task deleteLogic(JgyLocationMstModel model)
        {
            // SQLの作成
            StringBuilder sb = new StringBuilder();
            // Only the delete and update columns change, and the row stays in the table. It
            // disappears from searches that test 削除フラグ != 1 only if the caller has set the model's
            // flag to 1, because the flag value comes from the model.
            sb.AppendLine("UPDATE 事業場マスタ SET");
            sb.AppendLine("削除フラグ = @削除フラグ,");
            sb.AppendLine("削除日時 = @削除日時,");
            sb.AppendLine("削除者ID = @削除者ID,");
            sb.AppendLine("更新日時 = @更新日時,");
            sb.AppendLine("更新者ID = @更新者ID");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 事業場SEQ = @事業場SEQ");

            // パラメータの設定
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事業所SEQ", model.事業所SEQ.ToDBInteger() },
                { "@事業場SEQ", model.事業場SEQ.ToDBInteger() },
                { "@削除フラグ", model.削除フラグ.ToDBString() },
                { "@削除日時", model.削除日時.ToDBDate() },
                { "@削除者ID", model.削除者ID.ToDBString() },
                { "@更新日時", model.更新日時.ToDBDate() },
                { "@更新者ID", model.更新者ID.ToDBString() },
            };

            // 更新処理の実行
            Galvetix.Utility.Provider.Common.DBCommon dbCon = null;
            var flgNull = false;
            // base側でDB接続をオープンしてトランザクションを開始していない場合は
            // ローカルでDB接続を生成してトランザクションを開始します。
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction(false);
            }
            // The flag update is committed only if ExecuteAsync succeeds; otherwise it is rolled
            // back and the exception is rethrown.
            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if (flgNull)
                {
                    // 自身でトランザクションを開始した場合はコミットします。
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull)
                {
                    // 自身でトランザクションを開始した場合はロールバックします。
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    // 自身でトランザクションを開始した場合はDB接続を閉じます。
                    dbCon.Close(true);
                }
            }
        }

        /// <summary>
        /// 事業場SEQが0のデータを検索します。
        /// </summary>
        /// <returns>事業場マスタのデータテーブル</returns>
        public async Task<DataTable> searchSeqZero(JgyLocationMstModel model)
        {
            // SQLの作成
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 事業場マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            // The SEQ is the fixed literal 0 and there is no 削除フラグ test, so this row is returned
            // even when it is logically deleted.
            sb.AppendLine("AND   事業場SEQ = 0");

            // パラメータの設定
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事業所SEQ", model.事業所SEQ.ToDBInteger() },
            };

            // 検索処理の実行
            var dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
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
        #endregion
    }
}
