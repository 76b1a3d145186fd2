/*
 * Reads and writes rows of the 事務組合労働保険情報 table through parameterized SQL, and maps between those
 * rows and JimuUnionRohoInfoModel. Search, Insert, Update and Delete each build their SQL text,
 * turn model fields into a parameter dictionary with NsConvert, and run it on a DBCommon. When the
 * caller passes no DBCommon, the method opens its own, and the write methods also wrap the
 * statement in their own transaction. SearchForModel feeds Search's result into GetModelList,
 * which returns a 1-based array whose element 0 stays null. GetPrimarySearchModel picks an element
 * from arrays laid out that way.
 */
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using Ns.Common;
using WELMERA.model;

namespace WELMERA.Controller.@base
{
    /// <summary>
    ///  コントローラ基底クラス 事務組合労働保険情報
    /// </summary>
    public class JimuUnionRohoInfoBaseController
    {
        /// <summary>
        /// 事務組合労働保険情報テーブルを検索
        /// </summary>
        /// <param name="model">検索情報が格納されたモデル</param>
        /// <param name="dbCon">DB環境情報が格納されたモデル</param>
        /// <returns>検索結果が格納されたテーブル</returns>
        public async Task<DataTable> Search(JimuUnionRohoInfoModel model, DBCommon dbCon = null)
        {
            // The WHERE clause matches CustomerId, 事務組合SEQ and 事務組合労働保険末尾区分 but not 事務組合労働保険設定区分,
            // so rows that differ only in 設定区分 are all returned, ordered by the same three
            // columns.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 事務組合労働保険情報")
                .AppendLine("WHERE CustomerId = @CustomerId")
                .AppendLine("AND   事務組合SEQ = @事務組合SEQ")
                .AppendLine("AND   事務組合労働保険末尾区分 = @事務組合労働保険末尾区分")
                .AppendLine("ORDER BY")
                .AppendLine(" CustomerId")
                .AppendLine(", 事務組合SEQ")
                .AppendLine(", 事務組合労働保険末尾区分");
            //パラメータ設定
            Dictionary<string, object> parameters = new Dictionary<string, object>(){
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ)},
                {"@事務組合労働保険末尾区分", NsConvert.ToDBString(model.事務組合労働保険末尾区分)}
                };

            //コネクション未指定の場合は新規で作成
            bool flgNull = false;
            // When the caller supplies dbCon, the caller keeps ownership and this method neither
            // opens nor closes it; flgNull records that the connection was created here so that
            // the finally block closes only that one.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open(false);
            }

            //SQL実行
            try
            {
                // A null result from GetDataAsync is replaced with an empty DataTable, so callers
                // get a table with zero rows instead of null.
                DataTable dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
                //nullの場合は新規で作成
                return dt ?? new DataTable();
            }
            finally
            {
                // Closing runs in finally, so a self-created connection is released even when the
                // query throws, and the exception still reaches the caller.
                if (flgNull)
                {
                    dbCon.Close(true);
                }
            }
        }

        /// <summary>
        /// 事務組合労働保険情報テーブルを更新
        /// <param name="model">事務組合労働保険情報モデル</param>
        /// <param name="dbCon">DBコネクション</param>
        /// </summary>
        public async Task Update(JimuUnionRohoInfoModel model, DBCommon dbCon = null)
        {

            // Every listed column, including the key columns and 作成日時/作成者ID, is set from the
            // model, so the model must carry the stored creation values or they are overwritten.
            // Unlike Search and Delete, the WHERE clause also requires 事務組合労働保険設定区分 to match, so a
            // row is updated only when all four key values equal the model's.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE 事務組合労働保険情報 SET")
                .AppendLine("CustomerId = @CustomerId, ")
                .AppendLine("事務組合SEQ = @事務組合SEQ, ")
                .AppendLine("事務組合労働保険末尾区分 = @事務組合労働保険末尾区分, ")
                .AppendLine("事務組合労働保険設定区分 = @事務組合労働保険設定区分, ")
                .AppendLine("労保番号1 = @労保番号1, ")
                .AppendLine("労保番号2 = @労保番号2, ")
                .AppendLine("労保番号3 = @労保番号3, ")
                .AppendLine("労保番号4 = @労保番号4, ")
                .AppendLine("労保最終枝番号 = @労保最終枝番号, ")
                .AppendLine("保険料延納回数 = @保険料延納回数, ")
                .AppendLine("保険料支払口座 = @保険料支払口座, ")
                .AppendLine("申告済保険料 = @申告済保険料, ")
                .AppendLine("作成日時 = @作成日時, ")
                .AppendLine("作成者ID = @作成者ID, ")
                .AppendLine("更新日時 = @更新日時, ")
                .AppendLine("更新者ID = @更新者ID ")
                .AppendLine("WHERE CustomerId = @CustomerId")
                .AppendLine("AND   事務組合SEQ = @事務組合SEQ")
                .AppendLine("AND   事務組合労働保険末尾区分 = @事務組合労働保険末尾区分")
                .AppendLine("AND   事務組合労働保険設定区分 = @事務組合労働保険設定区分");

            //パラメータ設定
            Dictionary<string, object> parameters = new Dictionary<string, object>(){
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ)},
                {"@事務組合労働保険末尾区分", NsConvert.ToDBString(model.事務組合労働保険末尾区分)},
                {"@事務組合労働保険設定区分", NsConvert.ToDBString(model.事務組合労働保険設定区分)},
                {"@労保番号1", NsConvert.ToDBString(model.労保番号1)},
                {"@労保番号2", NsConvert.ToDBString(model.労保番号2)},
                {"@労保番号3", NsConvert.ToDBString(model.労保番号3)},
                {"@労保番号4", NsConvert.ToDBString(model.労保番号4)},
                {"@労保最終枝番号", NsConvert.ToDBInteger(model.労保最終枝番号)},
                {"@保険料延納回数", NsConvert.ToDBInteger(model.保険料延納回数)},
                {"@保険料支払口座", NsConvert.ToDBString(model.保険料支払口座)},
                {"@申告済保険料", NsConvert.ToDBInteger(model.申告済保険料)},
                {"@作成日時", NsConvert.ToDBDate(model.作成日時)},
                {"@作成者ID", NsConvert.ToDBString(model.作成者ID)},
                {"@更新日時", NsConvert.ToDBDate(model.更新日時)},
                {"@更新者ID", NsConvert.ToDBString(model.更新者ID)}
                };

            //コネクション未指定の場合は新規で作成
            bool flgNull = false;
            // Without a caller connection the method starts its own transaction, commits it after
            // success and rolls it back on failure; with a caller connection, commit and rollback
            // are left to the caller so the statement can join a larger transaction.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            //SQL実行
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
                // A bare throw rethrows the original exception after the rollback and keeps its
                // stack trace.
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    // This runs after either commit or rollback, so the self-created connection is
                    // closed on both paths.
                    dbCon.Close(true);
                }
            }
        }
        /// <summary>
        /// 事務組合労働保険情報テーブルに登録
        /// <param name="model">事務組合労働保険情報モデル</param>
        /// <param name="dbCon">DBコネクション</param>
        /// </summary>
        public async Task Insert(JimuUnionRohoInfoModel model, DBCommon dbCon = null)
        {

            StringBuilder sb = new StringBuilder();
            // The column list, the VALUES list and the parameter dictionary must stay in step;
            // adding a column means changing all three in the same order.
            sb.AppendLine("INSERT INTO 事務組合労働保険情報(")
                .AppendLine("CustomerId, ")
                .AppendLine("事務組合SEQ, ")
                .AppendLine("事務組合労働保険末尾区分, ")
                .AppendLine("事務組合労働保険設定区分, ")
                .AppendLine("労保番号1, ")
                .AppendLine("労保番号2, ")
                .AppendLine("労保番号3, ")
                .AppendLine("労保番号4, ")
                .AppendLine("労保最終枝番号, ")
                .AppendLine("保険料延納回数, ")
                .AppendLine("保険料支払口座, ")
                .AppendLine("申告済保険料, ")
                .AppendLine("作成日時, ")
                .AppendLine("作成者ID, ")
                .AppendLine("更新日時, ")
                .AppendLine("更新者ID  ")
                .AppendLine(") VALUES (")
                .AppendLine("@CustomerId, ")
                .AppendLine("@事務組合SEQ, ")
                .AppendLine("@事務組合労働保険末尾区分, ")
                .AppendLine("@事務組合労働保険設定区分, ")
                .AppendLine("@労保番号1, ")
                .AppendLine("@労保番号2, ")
                .AppendLine("@労保番号3, ")
                .AppendLine("@労保番号4, ")
                .AppendLine("@労保最終枝番号, ")
                .AppendLine("@保険料延納回数, ")
                .AppendLine("@保険料支払口座, ")
                .AppendLine("@申告済保険料, ")
                .AppendLine("@作成日時, ")
                .AppendLine("@作成者ID, ")
                .AppendLine("@更新日時, ")
                .AppendLine("@更新者ID  ")
                .AppendLine(")");

            //パラメータ設定
            Dictionary<string, object> parameters = new Dictionary<string, object>(){
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ)},
                {"@事務組合労働保険末尾区分", NsConvert.ToDBString(model.事務組合労働保険末尾区分)},
                {"@事務組合労働保険設定区分", NsConvert.ToDBString(model.事務組合労働保険設定区分)},
                {"@労保番号1", NsConvert.ToDBString(model.労保番号1)},
                {"@労保番号2", NsConvert.ToDBString(model.労保番号2)},
                {"@労保番号3", NsConvert.ToDBString(model.労保番号3)},
                {"@労保番号4", NsConvert.ToDBString(model.労保番号4)},
                {"@労保最終枝番号", NsConvert.ToDBInteger(model.労保最終枝番号)},
                {"@保険料延納回数", NsConvert.ToDBInteger(model.保険料延納回数)},
                {"@保険料支払口座", NsConvert.ToDBString(model.保険料支払口座)},
                {"@申告済保険料", NsConvert.ToDBInteger(model.申告済保険料)},
                {"@作成日時", NsConvert.ToDBDate(model.作成日時)},
                {"@作成者ID", NsConvert.ToDBString(model.作成者ID)},
                {"@更新日時", NsConvert.ToDBDate(model.更新日時)},
                {"@更新者ID", NsConvert.ToDBString(model.更新者ID)}
                };

            //コネクション未指定の場合は新規で作成
            bool flgNull = false;
            // The same ownership rule as Update applies: a transaction created here is committed
            // or rolled back here, and the connection is closed in finally.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            //SQL実行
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
        /// 事務組合労働保険情報テーブルから削除
        /// <param name="model">事務組合労働保険情報モデル</param>
        /// <param name="dbCon">DBコネクション</param>
        /// </summary>
        public async Task Delete(JimuUnionRohoInfoModel model, DBCommon dbCon = null)
        {

            StringBuilder sb = new StringBuilder();
            // The WHERE clause matches the same three columns as Search, not 事務組合労働保険設定区分, so
            // every row sharing CustomerId, 事務組合SEQ and 末尾区分 is removed whatever its 設定区分.
            sb.AppendLine("DELETE FROM 事務組合労働保険情報")
                .AppendLine("WHERE CustomerId = @CustomerId")
                .AppendLine("AND   事務組合SEQ = @事務組合SEQ")
                .AppendLine("AND   事務組合労働保険末尾区分 = @事務組合労働保険末尾区分");

            //パラメータ設定
            Dictionary<string, object> parameters = new Dictionary<string, object>(){
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ)},
                {"@事務組合労働保険末尾区分", NsConvert.ToDBString(model.事務組合労働保険末尾区分)}
                };

            //コネクション未指定の場合は新規で作成
            bool flgNull = false;
            // A connection passed in by the caller is left open and uncommitted, so the delete can
            // be part of the caller's transaction.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            //SQL実行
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
        /// プライマリーキー検索用モデル取得メソッド 事務組合労働保険情報
        /// </summary>
        /// <param name="models">モデルパラメータ</param>
        /// <param name="none">nullの場合生成するか</param>
        /// <returns>モデルオブジェクト 事務組合労働保険情報</returns>
        public object GetPrimarySearchModel(object[] models, bool none = true)
        {
            // This expects the 1-based layout from GetModelList, where the first real row sits at
            // index 1. For example, three rows give an array of length 4, and models[1] is
            // returned.
            if (models.Length > 1)
            {
                return models[1];
            }
            else
            {
                // With none true (the default), an array of length 0 or 1 yields null; with none
                // false, element 0 is returned instead.
                if (none)
                {
                    return null;
                }
                return models[0];
            }
        }

        /// <summary>
        /// SQlCommandからDBへ接続し、モデルケース配列 事務組合労働保険情報を返却する。
        /// </summary>
        /// <param name="model">事務組合労働保険情報</param>
        /// <returns>model[] 事務組合労働保険情報</returns>
        public async Task<JimuUnionRohoInfoModel[]> SearchForModel(JimuUnionRohoInfoModel model)
        {
            // Search is called without dbCon, so each call opens and closes its own connection.
            DataTable dt = await this.Search(model);
            return GetModelList(dt);
        }

        /// <summary>
        /// DataTableからモデル配列 事務組合労働保険情報を作成する。
        /// </summary>
        /// <param name="dt">事務組合労働保険情報テーブル取得データテーブル</param>
        /// <returns>事務組合労働保険情報テーブルモデル配列</returns>
        public JimuUnionRohoInfoModel[] GetModelList(DataTable dt)
        {
            int ix = 0;
            // The array starts with length zero, so a null or empty table returns an empty array
            // rather than null.
            JimuUnionRohoInfoModel[] models = new JimuUnionRohoInfoModel[ix];

            if (dt != null && dt.Rows.Count > 0)
            {
                // ix runs from 1 to Rows.Count and each pass grows the array to ix+1, so row ix-1
                // lands at index ix and index 0 stays null. For example, 2 rows give length 3 with
                // rows at [1] and [2].
                for (ix = 1; ix <= dt.Rows.Count; ix++)
                {
                    Array.Resize(ref models, ix + 1);
                    models[ix] = new JimuUnionRohoInfoModel();
                    // Column names must match the SELECT * result; indexing a DataRow by a name
                    // that the table lacks throws ArgumentException.
                    models[ix].CustomerId = NsConvert.toString(dt.Rows[ix - 1]["CustomerId"]);
                    models[ix].事務組合SEQ = NsConvert.toInt(dt.Rows[ix - 1]["事務組合SEQ"]);
                    models[ix].事務組合労働保険末尾区分 = NsConvert.toString(dt.Rows[ix - 1]["事務組合労働保険末尾区分"]);
                    models[ix].事務組合労働保険設定区分 = NsConvert.toString(dt.Rows[ix - 1]["事務組合労働保険設定区分"]);
                    models[ix].労保番号1 = NsConvert.toString(dt.Rows[ix - 1]["労保番号1"]);
                    models[ix].労保番号2 = NsConvert.toString(dt.Rows[ix - 1]["労保番号2"]);
                    models[ix].労保番号3 = NsConvert.toString(dt.Rows[ix - 1]["労保番号3"]);
                    models[ix].労保番号4 = NsConvert.toString(dt.Rows[ix - 1]["労保番号4"]);
                    models[ix].労保最終枝番号 = NsConvert.toInt(dt.Rows[ix - 1]["労保最終枝番号"]);
                    models[ix].保険料延納回数 = NsConvert.toInt(dt.Rows[ix - 1]["保険料延納回数"]);
                    models[ix].保険料支払口座 = NsConvert.toString(dt.Rows[ix - 1]["保険料支払口座"]);
                    models[ix].申告済保険料 = NsConvert.toInt(dt.Rows[ix - 1]["申告済保険料"]);
                    models[ix].作成日時 = NsConvert.toDateTime(dt.Rows[ix - 1]["作成日時"], "D");
                    models[ix].作成者ID = NsConvert.toString(dt.Rows[ix - 1]["作成者ID"]);
                    models[ix].更新日時 = NsConvert.toDateTime(dt.Rows[ix - 1]["更新日時"], "D");
                    models[ix].更新者ID = NsConvert.toString(dt.Rows[ix - 1]["更新者ID"]);
                }
            }
            return models;
        }
    }
}
