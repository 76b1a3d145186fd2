/*
 * Reads and writes rows of the 事業所地方公共団体マスタ table, each row identified by CustomerId, 事業所SEQ and
 * 団体コード. search runs a parameterized SELECT that skips rows flagged deleted, and searchForModel
 * passes the resulting DataTable to getModelList to turn the rows into model objects. update,
 * insert and delete each build their own SQL and parameter set. Each then opens its own DBCommon
 * transaction, executes, and commits or rolls back before closing. getPrimarySearchModel picks one
 * entry from an object array, and index 1 takes priority over index 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

using JgyLocalGovOrgMst.Model;

using Ns.Common;
using Galvetix.Utility.Provider.Common;

namespace JgyLocalGovOrgMst.BaseController
{
    /// <summary>
    /// 事業所地方公共団体マスタBaseControllerクラス
    /// </summary>
    public class JgyLocalGovOrgMstBaseController
    {
        /// <summary>
        /// 事業所地方公共団体マスタデータ取得
        /// </summary>
        /// <param name="model">検索条件格納モデル</param>
        public async Task<DataTable> search(JgyLocalGovOrgMstModel model)
        {
            // SQL
            var sb = new StringBuilder();

            // sql
            sb.AppendLine("SELECT * FROM 事業所地方公共団体マスタ");
            // Values are passed through named placeholders, and the dictionary keys below must
            // match these placeholder names exactly.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND   団体コード = @団体コード");
            // A NULL flag counts as not deleted. The IS NULL test is needed because in SQL the
            // comparison NULL != 1 is not true, so without it rows with no flag would be dropped.
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            // Rows are sorted by the same three key columns that the WHERE clause matches on.
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");
            sb.AppendLine(",事業所SEQ");
            sb.AppendLine(",団体コード");

            //parameter
            var parameters = new Dictionary<string, Object>
            {
                {"@CustomerId",      NsConvert.ToDBString(model.CustomerId)},
                {"@事業所SEQ",      NsConvert.ToDBInteger(model.事業所SEQ)},
                {"@団体コード",      NsConvert.ToDBString(model.団体コード)}
            };

            // A new connection object is created on each call, and the class holds no fields, so
            // nothing is shared between calls.
            var dbCon = new DBCommon();

            // The finally block closes the connection whether GetDataAsync returns or throws. The
            // awaited DataTable is already in hand before Close runs.
            try
            {
                //DB接続
                await dbCon.Open(false);

                //データ取得
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            }

            finally
            {
                //DB切断
                dbCon.Close();
            }
        }

        /// <summary>
        /// 事業所地方公共団体マスタデータ更新
        /// </summary>
        public async Task update(JgyLocalGovOrgMstModel model)
        {
            var sb = new StringBuilder();

            // SQL
            sb.AppendLine("UPDATE 事業所地方公共団体マスタ SET");
            // Every non-key column is overwritten, including 作成日時 and 作成者ID. The caller must
            // therefore put the original creation values in the model, or they are replaced by
            // whatever the model holds.
            sb.AppendLine("徴収義務者番号 = @徴収義務者番号,");
            sb.AppendLine("削除フラグ = @削除フラグ,");
            sb.AppendLine("削除日時 = @削除日時,");
            sb.AppendLine("削除者ID = @削除者ID,");
            sb.AppendLine("作成日時 = @作成日時,");
            sb.AppendLine("作成者ID = @作成者ID,");
            sb.AppendLine("更新日時 = @更新日時,");
            sb.AppendLine("更新者ID = @更新者ID");
            // Rows are matched by the three key columns only, and 削除フラグ is ignored, so a row
            // already flagged deleted is still updated.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 団体コード = @団体コード");

            // パラメータ
            var parameters = new Dictionary<string, Object>
            {
                {"@CustomerId",      NsConvert.ToDBString(model.CustomerId)},
                {"@事業所SEQ",      NsConvert.ToDBInteger(model.事業所SEQ)},
                {"@団体コード",      NsConvert.ToDBString(model.団体コード)},
                {"@徴収義務者番号",      NsConvert.ToDBString(model.徴収義務者番号)},
                {"@削除フラグ",      NsConvert.ToDBString(model.削除フラグ)},
                {"@削除日時",      NsConvert.ToDBDate(model.削除日時)},
                {"@削除者ID",      NsConvert.ToDBString(model.削除者ID)},
                {"@作成日時",      NsConvert.ToDBDate(model.作成日時)},
                {"@作成者ID",      NsConvert.ToDBString(model.作成者ID)},
                {"@更新日時",      NsConvert.ToDBDate(model.更新日時)},
                {"@更新者ID",      NsConvert.ToDBString(model.更新者ID)}
            };

            // トランザクション処理ベース部品の場合
            DBCommon dbCon = null;

            //フラグ
            bool flgNull = false;

            //トランザクション未開始の場合
            if (null == dbCon)
            {
                //接続断フラグ
                flgNull = true;

                // dbCon was set to null just above, so this block runs on every call. flgNull
                // becomes true, and each call gets its own connection and transaction, which the
                // flgNull checks below commit or roll back and then close.
                dbCon = new DBCommon();

                await dbCon.BeginTransaction(false);
            }

            // The commit is inside the try, so a failure during commit also reaches the catch and
            // triggers a rollback.
            try
            {
                // SQL実行
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

                //トランザクション
                if (flgNull == true)
                {
                    //トランザクションコミット
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull == true)
                {
                    //トランザクションロールバック
                    dbCon.TransRollback();
                }

                // throw; rethrows the original exception with its stack trace after the rollback,
                // so the caller still sees the failure.
                throw;
            }
            finally
            {
                // Close runs after either commit or rollback, on both the success path and the
                // failure path.
                if (flgNull == true)
                {
                    //DB切断
                    dbCon.Close();
                }
            }
        }

        /// <summary>
        /// 事業所地方公共団体マスタデータ登録
        /// </summary>
        public async Task insert(JgyLocalGovOrgMstModel model)
        {
            var sb = new StringBuilder();

            // SQL
            sb.AppendLine("INSERT INTO 事業所地方公共団体マスタ (");
            // The column list and the VALUES list must stay in the same order and count, eleven
            // each, or values land in the wrong columns.
            sb.AppendLine("CustomerId,");
            sb.AppendLine("事業所SEQ,");
            sb.AppendLine("団体コード,");
            sb.AppendLine("徴収義務者番号,");
            sb.AppendLine("削除フラグ,");
            sb.AppendLine("削除日時,");
            sb.AppendLine("削除者ID,");
            sb.AppendLine("作成日時,");
            sb.AppendLine("作成者ID,");
            sb.AppendLine("更新日時,");
            sb.AppendLine("更新者ID");
            sb.AppendLine(") VALUES (");
            // Each placeholder name here must match a key in the parameter dictionary below.
            sb.AppendLine("@CustomerId,");
            sb.AppendLine("@事業所SEQ,");
            sb.AppendLine("@団体コード,");
            sb.AppendLine("@徴収義務者番号,");
            sb.AppendLine("@削除フラグ,");
            sb.AppendLine("@削除日時,");
            sb.AppendLine("@削除者ID,");
            sb.AppendLine("@作成日時,");
            sb.AppendLine("@作成者ID,");
            sb.AppendLine("@更新日時,");
            sb.AppendLine("@更新者ID");
            sb.AppendLine(")");

            // パラメータ
            var parameters = new Dictionary<string, Object>
            {
                {"@CustomerId",      NsConvert.ToDBString(model.CustomerId)},
                {"@事業所SEQ",      NsConvert.ToDBInteger(model.事業所SEQ)},
                {"@団体コード",      NsConvert.ToDBString(model.団体コード)},
                {"@徴収義務者番号",      NsConvert.ToDBString(model.徴収義務者番号)},
                {"@削除フラグ",      NsConvert.ToDBString(model.削除フラグ)},
                {"@削除日時",      NsConvert.ToDBDate(model.削除日時)},
                {"@削除者ID",      NsConvert.ToDBString(model.削除者ID)},
                {"@作成日時",      NsConvert.ToDBDate(model.作成日時)},
                {"@作成者ID",      NsConvert.ToDBString(model.作成者ID)},
                {"@更新日時",      NsConvert.ToDBDate(model.更新日時)},
                {"@更新者ID",      NsConvert.ToDBString(model.更新者ID)}
            };

            // トランザクション処理ベース部品の場合
            DBCommon dbCon = null;

            //フラグ
            bool flgNull = false;

            //トランザクション未開始の場合
            if (null == dbCon)
            {
                //接続断フラグ
                flgNull = true;

                // This follows the same pattern as update: because dbCon starts null, each call
                // creates its own connection and transaction.
                dbCon = new DBCommon();

                await dbCon.BeginTransaction(false);
            }

            try
            {
                // SQL実行
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

                //トランザクション
                if (flgNull == true)
                {
                    //トランザクションコミット
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull == true)
                {
                    //トランザクションロールバック
                    dbCon.TransRollback();
                }

                // The original exception propagates to the caller once the rollback is done.
                throw;
            }
            finally
            {
                if (flgNull == true)
                {
                    //DB切断
                    dbCon.Close();
                }
            }
        }

        /// <summary>
        /// 事業所地方公共団体マスタデータ削除
        /// </summary>
        public async Task delete(JgyLocalGovOrgMstModel model)
        {
            var sb = new StringBuilder();

            // SQL
            sb.AppendLine("DELETE FROM 事業所地方公共団体マスタ");
            // The row is physically removed rather than having 削除フラグ set. No flag filter applies,
            // so rows are deleted whether or not they are flagged.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 団体コード = @団体コード");

            // パラメータ
            var parameters = new Dictionary<string, Object>
            {
                {"@CustomerId",      NsConvert.ToDBString(model.CustomerId)},
                {"@事業所SEQ",      NsConvert.ToDBInteger(model.事業所SEQ)},
                {"@団体コード",      NsConvert.ToDBString(model.団体コード)}
            };

            // トランザクション処理ベース部品の場合
            DBCommon dbCon = null;

            //フラグ
            bool flgNull = false;

            //トランザクション未開始の場合
            if (null == dbCon)
            {
                //接続断フラグ
                flgNull = true;

                // Each call gets its own connection and transaction, as in update and insert.
                dbCon = new DBCommon();

                await dbCon.BeginTransaction(false);
            }

            try
            {
                // SQL実行
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

                //トランザクション
                if (flgNull == true)
                {
                    //トランザクションコミット
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull == true)
                {
                    //トランザクションロールバック
                    dbCon.TransRollback();
                }

                throw;
            }
            finally
            {
                if (flgNull == true)
                {
                    //DB切断
                    dbCon.Close();
                }
            }
        }

        /// <summary>
        /// [********]複数モデル中から非可変配列を格納している
        /// クラスを取得します(主検索条件モデル)
        /// </summary>
        /// <returns>
        /// [********]非可変配列を格納しているクラス</returns>
        public object getPrimarySearchModel(object[] models, bool none = true)
        {
            // With two or more entries, the second one wins and any further entries are ignored;
            // for example, { a, b, c } returns b. In an array from getModelList, index 1 holds the
            // first row.
            if (models.Length > 1)
            {
                return models[1];
            }

            // With zero or one entry, the result depends on none. The default, true, gives null
            // even when models[0] exists.
            if (none)
            {
                return null;
            }

            // This line is reached only when none is false. An empty array throws
            // IndexOutOfRangeException here, and a null array has already thrown at models.Length
            // above.
            return models[0];
        }

        /// <summary>
        /// [********]内部処理として、searchを実行し
        /// 戻り値のModelも含めてインスタンスを取得
        /// </summary>
        /// <returns>
        /// [********]非可変配列を格納しているクラス</returns>
        public async Task<JgyLocalGovOrgMstModel[]> searchForModel(JgyLocalGovOrgMstModel model)
        {
            // [********]検索処理
            DataTable dt = await search(model);

            // [********]実体処理にて、Modelリスト作成
            return getModelList(dt);
        }

        /// <summary>
        /// [********]
        /// DataTable→Modelリスト
        /// </summary>
        /// <returns>
        /// [********]非可変配列を格納しているクラス</returns>
        public JgyLocalGovOrgMstModel[] getModelList(DataTable dt)
        {
            // カウンタ
            int intIdx = 0;

            // Modelリスト
            JgyLocalGovOrgMstModel[] models = new JgyLocalGovOrgMstModel[intIdx];

            // A null or empty table skips the loop and returns the zero-length array created
            // above.
            if (dt != null && dt.Rows.Count > 0)
            {
                // Table row r-1 fills element r, and the array grows by one before each row, so
                // element 0 is never assigned and stays null. For 3 rows, the result has length 4,
                // with models[0] null and models[1] to models[3] holding rows 0 to 2.
                for (int intRowCount = 1; intRowCount <= dt.Rows.Count; intRowCount++)
                {
                    // [********]可変配列を使用しているため、都度サイズを増加
                    Array.Resize(ref models, intRowCount + 1);

                    // [********]設定した配列要素をインスタンス化
                    models[intRowCount] = new JgyLocalGovOrgMstModel();


                    // 顧客ID

                    models[intRowCount].CustomerId = NsConvert.toString(dt.Rows[intRowCount - 1]["CustomerId"]);



                    // 事業所SEQ

                    models[intRowCount].事業所SEQ = NsConvert.toInt(dt.Rows[intRowCount - 1]["事業所SEQ"]);



                    // 団体コード

                    models[intRowCount].団体コード = NsConvert.toString(dt.Rows[intRowCount - 1]["団体コード"]);



                    // 徴収義務者番号

                    models[intRowCount].徴収義務者番号 = NsConvert.toString(dt.Rows[intRowCount - 1]["徴収義務者番号"]);



                    // 削除フラグ

                    models[intRowCount].削除フラグ = NsConvert.toString(dt.Rows[intRowCount - 1]["削除フラグ"]);



                    // 削除日時

                    models[intRowCount].削除日時 = NsConvert.toDateTime(dt.Rows[intRowCount - 1]["削除日時"], "D");



                    // 削除者ID

                    models[intRowCount].削除者ID = NsConvert.toString(dt.Rows[intRowCount - 1]["削除者ID"]);



                    // 作成日時

                    models[intRowCount].作成日時 = NsConvert.toDateTime(dt.Rows[intRowCount - 1]["作成日時"], "D");



                    // 作成者ID

                    models[intRowCount].作成者ID = NsConvert.toString(dt.Rows[intRowCount - 1]["作成者ID"]);



                    // 更新日時

                    models[intRowCount].更新日時 = NsConvert.toDateTime(dt.Rows[intRowCount - 1]["更新日時"], "D");



                    // 更新者ID

                    models[intRowCount].更新者ID = NsConvert.toString(dt.Rows[intRowCount - 1]["更新者ID"]);



                }
            }

            // [********]Modelリスト
            return models;
        }

    }
}
