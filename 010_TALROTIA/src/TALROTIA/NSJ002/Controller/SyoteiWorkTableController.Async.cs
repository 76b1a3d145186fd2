/*
 * Reads, inserts or updates, and deletes rows of 所定労働テーブル, each keyed by CustomerId, 事業所SEQ,
 * 所定労働SEQ and 所定労働年度. The read methods copy the first matching row into the caller's model and
 * skip rows whose 削除フラグ is '1', which is how DeleteAsync marks a deleted row. UpdateAsync calls
 * ReadAsync to choose between UPDATE and INSERT, then RemoveDeleteFlgOn to physically remove a
 * flagged row with the same key, and saveType decides which average values come from the model.
 * Each method opens its own DBCommon and closes it in finally; writes commit on success and roll
 * back and rethrow on failure.
 */
using System.Data;
using TALROTIA.model;
using TALROTIA.Utils;
using static TALROTIA.Utils.AppEnums;

using Ns.Common;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace TALROTIA.NSJ002.Controller
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share no state; each method gets its own
    /// connection and, for writes, its own transaction unless DeleteAsync is handed one.
    /// </summary>
    public class SyoteiWorkTableController : SyoteiWorkTableBaseController
    {
        /// <summary>
        /// 所定労働テーブルを読み込みます。
        /// </summary>
        /// <param name="mdl"></param>
        /// <returns></returns>
        internal static async Task<ReadResult> ReadAsync(SyoteiWorkTableModel mdl)
        {
            // SQLを作成
            var sql = "";
            // The filter uses all four key columns, so the result is the live row for one specific
            // year.
            sql = "SELECT * FROM 所定労働テーブル";
            sql += " WHERE CustomerId = @CustomerId";
            sql += "   AND 事業所SEQ = @事業所SEQ";
            sql += "   AND 所定労働SEQ = @所定労働SEQ";
            sql += "   AND 所定労働年度 = @所定労働年度";
            // COALESCE turns a null 削除フラグ into '0', so a row counts as live when its flag is null
            // or anything other than exactly '1'.
            sql += "   AND COALESCE(削除フラグ, '0') <> '1'";
            sql += " ORDER BY CustomerId,事業所SEQ,所定労働SEQ ";

            // パラメータを作成
            var parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", mdl.CustomerId }
                , { "@事業所SEQ", mdl.事業所SEQ }
                , { "@所定労働SEQ", mdl.所定労働SEQ }
                , { "@所定労働年度", mdl.所定労働年度 }
            };

            // The connection lives only inside this method; finally closes it even when Open or
            // the query throws, and the exception then reaches the caller.
            var dbCon = new DBCommon();
            DataTable dataTable;
            try
            {
                await dbCon.Open();
                dataTable = await dbCon.GetDataAsync(sql, parameters);
            }
            finally
            {
                dbCon.Close();
            }

            // With no live row the model is left untouched and NoData is returned; UpdateAsync
            // takes this as the INSERT case and DeleteAsync turns it into NonExistent.
            if (dataTable.Rows.Count == 0)
            {
                return ReadResult.NoData;
            }

            // Only the first row is used, and every column, keys and audit fields included,
            // overwrites the passed model, so the model itself is the output and the return value
            // only reports whether a row was found.
            var dr = dataTable.Rows[0];

            mdl.CustomerId = NsConvert.toString(dr["CustomerId"]);
            mdl.事業所SEQ = NsConvert.toInt(dr["事業所SEQ"]);
            mdl.所定労働SEQ = NsConvert.toInt(dr["所定労働SEQ"]);
            mdl.所定労働年度 = NsConvert.toString(dr["所定労働年度"]);
            mdl.年平均所定労働日数 = NsConvert.toDecimal(dr["年平均所定労働日数"]);
            mdl.年平均所定労働時間 = NsConvert.toInt(dr["年平均所定労働時間"]);
            mdl.年平均自動計算有無 = NsConvert.toString(dr["年平均自動計算有無"]);
            mdl.年平均端数処理区分 = NsConvert.toString(dr["年平均端数処理区分"]);
            mdl.年平均小数桁数 = NsConvert.toInt(dr["年平均小数桁数"]);
            mdl.所定労働最終設定区分 = NsConvert.toString(dr["所定労働最終設定区分"]);
            mdl.削除フラグ = NsConvert.toString(dr["削除フラグ"]);
            mdl.削除日時 = NsConvert.toDateTime(dr["削除日時"], "D");
            mdl.削除者ID = NsConvert.toString(dr["削除者ID"]);
            mdl.作成日時 = NsConvert.toDateTime(dr["作成日時"], "D");
            mdl.作成者ID = NsConvert.toString(dr["作成者ID"]);
            mdl.更新日時 = NsConvert.toDateTime(dr["更新日時"], "D");
            mdl.更新者ID = NsConvert.toString(dr["更新者ID"]);

            // Exsist is the enum member's own spelling and is the only result other than NoData.
            return ReadResult.Exsist;
        }

        /// <summary>
        /// 所定労働テーブルの編集前データを読み込みます。
        /// </summary>
        /// <param name="mdl"></param>
        /// <param name="dbHelper"></param>
        /// <returns></returns>
        internal static async Task<ReadResult> ReadEditBeforeAsync(SyoteiWorkTableModel mdl, DatabaseHelper dbHelper = null)
        {
            // SQLを作成
            var sql = "";
            // Same query, parameters and column mapping as ReadAsync, with a connection opened
            // just for this call.
            sql = "SELECT * FROM 所定労働テーブル";
            sql += " WHERE CustomerId = @CustomerId";
            sql += "   AND 事業所SEQ = @事業所SEQ";
            sql += "   AND 所定労働SEQ = @所定労働SEQ";
            sql += "   AND 所定労働年度 = @所定労働年度";
            sql += "   AND COALESCE(削除フラグ, '0') <> '1'";
            sql += " ORDER BY CustomerId,事業所SEQ,所定労働SEQ ";

            // パラメータを作成
            var parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", mdl.CustomerId }
                , { "@事業所SEQ", mdl.事業所SEQ }
                , { "@所定労働SEQ", mdl.所定労働SEQ }
                , { "@所定労働年度", mdl.所定労働年度 }
            };

            var dbCon = new DBCommon();
            DataTable dataTable;
            try
            {
                await dbCon.Open();
                dataTable = await dbCon.GetDataAsync(sql, parameters);
            }
            finally
            {
                dbCon.Close();
            }

            // As in ReadAsync, NoData leaves the model unchanged, so after this call the caller
            // can still hold the values it passed in.
            if (dataTable.Rows.Count == 0)
            {
                return ReadResult.NoData;
            }

            var dr = dataTable.Rows[0];

            mdl.CustomerId = NsConvert.toString(dr["CustomerId"]);
            mdl.事業所SEQ = NsConvert.toInt(dr["事業所SEQ"]);
            mdl.所定労働SEQ = NsConvert.toInt(dr["所定労働SEQ"]);
            mdl.所定労働年度 = NsConvert.toString(dr["所定労働年度"]);
            mdl.年平均所定労働日数 = NsConvert.toDecimal(dr["年平均所定労働日数"]);
            mdl.年平均所定労働時間 = NsConvert.toInt(dr["年平均所定労働時間"]);
            mdl.年平均自動計算有無 = NsConvert.toString(dr["年平均自動計算有無"]);
            mdl.年平均端数処理区分 = NsConvert.toString(dr["年平均端数処理区分"]);
            mdl.年平均小数桁数 = NsConvert.toInt(dr["年平均小数桁数"]);
            mdl.所定労働最終設定区分 = NsConvert.toString(dr["所定労働最終設定区分"]);
            mdl.削除フラグ = NsConvert.toString(dr["削除フラグ"]);
            mdl.削除日時 = NsConvert.toDateTime(dr["削除日時"], "D");
            mdl.削除者ID = NsConvert.toString(dr["削除者ID"]);
            mdl.作成日時 = NsConvert.toDateTime(dr["作成日時"], "D");
            mdl.作成者ID = NsConvert.toString(dr["作成者ID"]);
            mdl.更新日時 = NsConvert.toDateTime(dr["更新日時"], "D");
            mdl.更新者ID = NsConvert.toString(dr["更新者ID"]);

            return ReadResult.Exsist;
        }

        /// <summary>
        /// 所定労働テーブルを最新年月度を1件読み込みます。
        /// </summary>
        /// <param name="mdl"></param>
        /// <returns></returns>
        internal static async Task<ReadResult> ReadLatestAsync(SyoteiWorkTableModel mdl)
        {
            // SQLを作成
            var sql = "";
            // The year is not part of the filter: every live year for the key is fetched, and
            // sorting on 所定労働年度 descending puts the newest first; for example, with live rows for
            // 2022, 2023 and 2024, Rows[0] is the 2024 row.
            sql = "SELECT * FROM 所定労働テーブル";
            sql += " WHERE CustomerId = @CustomerId";
            sql += "   AND 事業所SEQ = @事業所SEQ";
            sql += "   AND 所定労働SEQ = @所定労働SEQ";
            sql += "   AND COALESCE(削除フラグ, '0') <> '1'";
            sql += " ORDER BY 所定労働年度 DESC ";

            // パラメータを作成
            var parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", mdl.CustomerId }
                , { "@事業所SEQ", mdl.事業所SEQ }
                , { "@所定労働SEQ", mdl.所定労働SEQ }
            };

            var dbCon = new DBCommon();
            DataTable dataTable;
            try
            {
                await dbCon.Open();
                dataTable = await dbCon.GetDataAsync(sql, parameters);
            }
            finally
            {
                dbCon.Close();
            }

            if (dataTable.Rows.Count == 0)
            {
                return ReadResult.NoData;
            }
            // Copying Rows[0] writes the year that was found into the model's 所定労働年度, so the
            // caller learns the latest year by reading it back from the model.
            var dr = dataTable.Rows[0];

            mdl.CustomerId = NsConvert.toString(dr["CustomerId"]);
            mdl.事業所SEQ = NsConvert.toInt(dr["事業所SEQ"]);
            mdl.所定労働SEQ = NsConvert.toInt(dr["所定労働SEQ"]);
            mdl.所定労働年度 = NsConvert.toString(dr["所定労働年度"]);
            mdl.年平均所定労働日数 = NsConvert.toDecimal(dr["年平均所定労働日数"]);
            mdl.年平均所定労働時間 = NsConvert.toInt(dr["年平均所定労働時間"]);
            mdl.年平均自動計算有無 = NsConvert.toString(dr["年平均自動計算有無"]);
            mdl.年平均端数処理区分 = NsConvert.toString(dr["年平均端数処理区分"]);
            mdl.年平均小数桁数 = NsConvert.toInt(dr["年平均小数桁数"]);
            mdl.所定労働最終設定区分 = NsConvert.toString(dr["所定労働最終設定区分"]);
            mdl.削除フラグ = NsConvert.toString(dr["削除フラグ"]);
            mdl.削除日時 = NsConvert.toDateTime(dr["削除日時"], "D");
            mdl.削除者ID = NsConvert.toString(dr["削除者ID"]);
            mdl.作成日時 = NsConvert.toDateTime(dr["作成日時"], "D");
            mdl.作成者ID = NsConvert.toString(dr["作成者ID"]);
            mdl.更新日時 = NsConvert.toDateTime(dr["更新日時"], "D");
            mdl.更新者ID = NsConvert.toString(dr["更新者ID"]);

            return ReadResult.Exsist;
        }
        /// <summary>
        /// 所定労働年度を読込み、データを返却する
        /// </summary>
        /// <param name="syoteiWorkTableModel"></param>
        /// <returns></returns>
        internal static async Task<DataTable> ReadYearAsync(SyoteiWorkTableModel syoteiWorkTableModel)
        {
            // SQLを作成
            var sql = @"
                    SELECT 所定労働年度 AS 年度 FROM 所定労働テーブル
                     WHERE CustomerId = @CustomerId
                       AND 事業所SEQ = @事業所SEQ
                       AND 所定労働SEQ = @所定労働SEQ
                       AND COALESCE(削除フラグ, '0') <> '1'
                     ORDER BY 所定労働年度";

            // パラメータを作成
            var parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", syoteiWorkTableModel.CustomerId}
                , { "@事業所SEQ", syoteiWorkTableModel.事業所SEQ }
                , { "@所定労働SEQ", syoteiWorkTableModel.所定労働SEQ }
            };

            // Returns the DataTable as fetched: one column named 年度, years in ascending order, and
            // an empty table when the key has no live rows; finally closes the connection once the
            // awaited query has finished.
            var dbCon = new DBCommon();
            try
            {
                await dbCon.Open();
                return await dbCon.GetDataAsync(sql, parameters);
            }
            finally
            {
                dbCon.Close();
            }
        }
        /// <summary>
        /// 所定労働テーブルを保存します。
        /// </summary>
        /// <param name="syoteiWorkTableModel"></param>
        /// <param name="userId"></param>
        /// <param name="procDate"></param>
        /// <param name="saveType"></param>
        /// <returns></returns>
        internal static async Task<DbResult> UpdateAsync(SyoteiWorkTableModel syoteiWorkTableModel, string userId, DateTime procDate, string saveType)
        {
            // データ取得
            var readResult = await SyoteiWorkTableController.ReadAsync(new SyoteiWorkTableModel
            {
                CustomerId = syoteiWorkTableModel.CustomerId,
                事業所SEQ = syoteiWorkTableModel.事業所SEQ,
                所定労働SEQ = syoteiWorkTableModel.所定労働SEQ,
                所定労働年度 = syoteiWorkTableModel.所定労働年度,
            });

            // 同じキーを持つ削除フラグ=1のレコードを削除
            await SyoteiWorkTableController.RemoveDeleteFlgOn(syoteiWorkTableModel);

            // readResult comes from ReadAsync on a new model holding only the four keys, so the
            // caller's model is not overwritten. Because ReadAsync skips flagged rows, a key whose
            // only row has 削除フラグ '1' gives NoData, and RemoveDeleteFlgOn has just deleted that
            // row, so the INSERT branch starts with no row left for the key.
            var parameters = new Dictionary<string, object>();

            parameters["@CustomerId"] = NsConvert.ToDBString(syoteiWorkTableModel.CustomerId);
            parameters["@事業所SEQ"] = NsConvert.ToDBInteger(syoteiWorkTableModel.事業所SEQ);
            parameters["@所定労働SEQ"] = syoteiWorkTableModel.所定労働SEQ;
            parameters["@所定労働年度"] = NsConvert.ToDBString(syoteiWorkTableModel.所定労働年度);
            parameters["@年平均自動計算有無"] = NsConvert.ToDBString(syoteiWorkTableModel.年平均自動計算有無);
            parameters["@所定労働最終設定区分"] = NsConvert.ToDBString(syoteiWorkTableModel.所定労働最終設定区分);

            // saveType picks which of the four average values come from the model: '1' takes days
            // and hours, '2' takes rounding class and decimal digits, and '3' takes all four. For
            // a new row under '1' or '2' the other pair gets fixed values; for an existing row all
            // four come from the model in every one of these cases.
            switch (saveType)
            {
                case "1": // 再計算
                    {
                        parameters["@年平均所定労働日数"] = NsConvert.ToDBDecimal(syoteiWorkTableModel.年平均所定労働日数);
                        parameters["@年平均所定労働時間"] = NsConvert.ToDBInteger(syoteiWorkTableModel.年平均所定労働時間);
                        // 既存なら
                        if (readResult != ReadResult.NoData)
                        {
                            parameters["@年平均端数処理区分"] = NsConvert.ToDBString(syoteiWorkTableModel.年平均端数処理区分);
                            parameters["@年平均小数桁数"] = NsConvert.ToDBInteger(syoteiWorkTableModel.年平均小数桁数);
                        }
                        else
                        {
                            // New row under '1': the rounding class is stored as '1' and the
                            // decimal digits as 0 instead of the model's values.
                            parameters["@年平均端数処理区分"] = "1";
                            parameters["@年平均小数桁数"] = 0;
                        }
                        break;
                    }
                case "2": // 年平均再計算
                    {
                        // 自動計算
                        parameters["@年平均端数処理区分"] = NsConvert.ToDBString(syoteiWorkTableModel.年平均端数処理区分);
                        parameters["@年平均小数桁数"] = NsConvert.ToDBInteger(syoteiWorkTableModel.年平均小数桁数);

                        // 既存なら
                        if (readResult != ReadResult.NoData)
                        {
                            parameters["@年平均所定労働日数"] = NsConvert.ToDBDecimal(syoteiWorkTableModel.年平均所定労働日数);
                            parameters["@年平均所定労働時間"] = NsConvert.ToDBInteger(syoteiWorkTableModel.年平均所定労働時間);
                        }
                        else
                        {
                            // New row under '2': average days and hours are stored as 0; for
                            // example, a first save of a new year with saveType '2' writes 0 and 0
                            // here together with the model's rounding settings.
                            parameters["@年平均所定労働日数"] = 0;
                            parameters["@年平均所定労働時間"] = 0;
                        }
                        break;
                    }
                case "3": // 保存
                    {
                        parameters["@年平均所定労働日数"] = NsConvert.ToDBDecimal(syoteiWorkTableModel.年平均所定労働日数);
                        parameters["@年平均所定労働時間"] = NsConvert.ToDBInteger(syoteiWorkTableModel.年平均所定労働時間);
                        parameters["@年平均端数処理区分"] = NsConvert.ToDBString(syoteiWorkTableModel.年平均端数処理区分);
                        parameters["@年平均小数桁数"] = NsConvert.ToDBInteger(syoteiWorkTableModel.年平均小数桁数);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            // The update audit pair is set from procDate and userId in both the UPDATE and the
            // INSERT branch.
            parameters["@更新日時"] = NsConvert.ToDBDate(procDate);
            parameters["@更新者ID"] = NsConvert.ToDBString(userId);

            var sql = "";
            // Existing row: the UPDATE sets only the six value columns and 更新日時 and 更新者ID, so the
            // stored creation and deletion columns keep their values.
            if (readResult != ReadResult.NoData)
            {
                parameters["@削除フラグ"] = NsConvert.ToDBString(syoteiWorkTableModel.削除フラグ);
                parameters["@削除日時"] = NsConvert.ToDBDate(syoteiWorkTableModel.削除日時);
                parameters["@削除者ID"] = NsConvert.ToDBString(syoteiWorkTableModel.削除者ID);
                parameters["@作成日時"] = NsConvert.ToDBDate(syoteiWorkTableModel.作成日時);
                parameters["@作成者ID"] = NsConvert.ToDBString(syoteiWorkTableModel.作成者ID);
                // 更新
                sql = "UPDATE 所定労働テーブル SET "
                    + "年平均所定労働日数 = @年平均所定労働日数,"
                    + "年平均所定労働時間 = @年平均所定労働時間,"
                    + "年平均自動計算有無 = @年平均自動計算有無,"
                    + "所定労働最終設定区分 = @所定労働最終設定区分,"
                    + "年平均端数処理区分 = @年平均端数処理区分,"
                    + "年平均小数桁数 = @年平均小数桁数,"
                    + "更新日時 = @更新日時,"
                    + "更新者ID = @更新者ID "
                    + "WHERE "
                    + "CustomerId = @CustomerId AND "
                    + "事業所SEQ = @事業所SEQ AND "
                    + "所定労働SEQ = @所定労働SEQ AND "
                    + "所定労働年度 = @所定労働年度";
            }
            else
            {
                // 新規
                parameters["@削除フラグ"] = "0";
                // New row: 削除フラグ '0' makes it visible to the reads, and the creation pair takes
                // the same procDate and userId as the update pair, so both timestamps match on
                // insert.
                parameters["@作成日時"] = NsConvert.ToDBDate(procDate);
                parameters["@作成者ID"] = NsConvert.ToDBString(userId);
                // 削除日時 and 削除者ID are not in the column list, so a new row gets whatever the table
                // gives them by default.
                sql = "INSERT INTO 所定労働テーブル ( "
                    + "CustomerId,"
                    + "事業所SEQ,"
                    + "所定労働SEQ,"
                    + "所定労働年度,"
                    + "年平均所定労働日数,"
                    + "年平均所定労働時間,"
                    + "年平均自動計算有無,"
                    + "所定労働最終設定区分,"
                    + "年平均端数処理区分,"
                    + "年平均小数桁数,"
                    + "削除フラグ,"
                    + "作成日時,"
                    + "作成者ID,"
                    + "更新日時,"
                    + "更新者ID) "
                    + "VALUES( "
                    + "@CustomerId,"
                    + "@事業所SEQ,"
                    + "@所定労働SEQ,"
                    + "@所定労働年度,"
                    + "@年平均所定労働日数,"
                    + "@年平均所定労働時間,"
                    + "@年平均自動計算有無,"
                    + "@所定労働最終設定区分,"
                    + "@年平均端数処理区分,"
                    + "@年平均小数桁数,"
                    + "@削除フラグ,"
                    + "@作成日時,"
                    + "@作成者ID,"
                    + "@更新日時,"
                    + "@更新者ID)";
            }
            // 2重起動対応
            DBCommon dbCon = null;
            // dbCon starts as null, so flgNull is always true here and this method always creates,
            // commits or rolls back, and closes its own transaction.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(sql, parameters, true);
                if (flgNull)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull)
                {
                    // Rollback runs before the rethrow, so a failed UPDATE or INSERT leaves
                    // nothing written, although the earlier RemoveDeleteFlgOn delete was already
                    // committed in its own transaction.
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close();
                }
            }

            // Failures reach the caller as exceptions, so Success is the only DbResult this method
            // returns.
            return DbResult.Success;
        }
        /// <summary>
        /// 所定労働テーブルを削除します。
        /// </summary>
        /// <param name="syoteiWorkTableModel"></param>
        /// <param name="userId"></param>
        /// <param name="procDate"></param>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        internal static async Task<DbResult> DeleteAsync(SyoteiWorkTableModel syoteiWorkTableModel, string userId, DateTime procDate, DBCommon dbCon = null)
        {
            // データ存在確認
            if (await ReadAsync(syoteiWorkTableModel) == ReadResult.NoData)
            {
                // ReadAsync fills the passed model from the live row before the update runs. A
                // missing key, or one that is already flagged, returns NonExistent without opening
                // a transaction.
                return DbResult.NonExistent;
            }

            //SQLを作成
            var sql = "";
            // Soft delete: the row stays and is flagged '1' with who deleted it and when, so the
            // reads skip it from now on and a later UpdateAsync on the same key physically removes
            // it before inserting.
            sql += "UPDATE 所定労働テーブル";
            sql += "   SET 削除フラグ='1'";
            sql += "     , 削除者ID=@userId";
            sql += "     , 削除日時=@procDate";
            sql += " WHERE CustomerId=@customerId";
            sql += "   AND 事業所SEQ=@officeSeq";
            sql += "   AND 所定労働SEQ=@所定労働SEQ";
            sql += "   AND 所定労働年度=@所定労働年度";

            // パラメータを作成
            var parameters = new Dictionary<string, object>
            {
                { "@customerId", syoteiWorkTableModel.CustomerId },
                { "@officeSeq",syoteiWorkTableModel.事業所SEQ },
                { "@所定労働SEQ",syoteiWorkTableModel.所定労働SEQ },
                { "@所定労働年度",syoteiWorkTableModel.所定労働年度 },
                { "@userId", userId },
                { "@procDate", procDate }
            };

            // 2重起動対応
            bool flgNull = false;
            // When the caller passes dbCon, the statement runs on that connection and any
            // transaction it holds, and commit, rollback and close are left to the caller; only a
            // connection created here is committed, rolled back and closed here.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(sql, parameters, true);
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
                    dbCon.Close();
                }
            }
            return DbResult.Success;
        }

        /// <summary>
        /// 同じキーを持つ削除フラグ=1のレコードを削除
        /// </summary>
        /// <param name="syoteiWorkTableModel"></param>
        /// <returns></returns>
        private static async Task<DbResult> RemoveDeleteFlgOn(SyoteiWorkTableModel syoteiWorkTableModel)
        {
            //SQLを作成
            var sql = "";
            // The physical DELETE touches only rows flagged exactly '1' for the four-column key;
            // live rows and rows with a null flag stay. When nothing matches, zero rows are
            // affected and the method still returns Success.
            sql += "DELETE FROM 所定労働テーブル";
            sql += " WHERE CustomerId=@customerId";
            sql += "   AND 事業所SEQ=@officeSeq";
            sql += "   AND 所定労働SEQ = @所定労働SEQ";
            sql += "   AND 所定労働年度 = @所定労働年度";
            sql += "   AND 削除フラグ='1'";

            // パラメータを作成
            var parameters = new Dictionary<string, object>
            {
                { "@customerId", syoteiWorkTableModel.CustomerId },
                { "@officeSeq",syoteiWorkTableModel.事業所SEQ },
                { "@所定労働SEQ",syoteiWorkTableModel.所定労働SEQ },
                { "@所定労働年度",syoteiWorkTableModel.所定労働年度 }
            };

            // 2重起動対応
            DBCommon dbCon = null;
            // This runs in its own transaction, which commits before UpdateAsync opens a separate
            // one for its UPDATE or INSERT.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(sql, parameters, true);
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
                    dbCon.Close();
                }
            }
            return DbResult.Success;
        }
    }
}
