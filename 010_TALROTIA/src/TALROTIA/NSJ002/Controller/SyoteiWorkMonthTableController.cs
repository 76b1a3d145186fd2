/*
 * Reads, upserts and soft-deletes rows of 所定労働月別テーブル keyed by CustomerId, 事業所SEQ, 所定労働SEQ and
 * year/month. The read methods copy the first matching row into the model passed in and report
 * Exsist or NoData. UpdateAsync and DeleteAsync first run ReadAsyncYearMonth on a copy of the key,
 * then choose their SQL: a plain UPDATE, an UPDATE that revives a soft-deleted row, an INSERT, or
 * a soft-delete UPDATE. The writing methods take an optional DBCommon. When one is given they join
 * the caller's transaction and leave commit, rollback and close to the caller; when it is null
 * they create, commit or roll back, and close their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Utility;
using Galvetix.Controls;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;
using Newtonsoft.Json;
using TALROTIA.NSJ002;

using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread.CellType;
using static TALROTIA.Utils.AppEnums;

namespace TALROTIA.NSJ002.Controller
{
    /// <summary>
    /// 所定労働月別テーブル Controller
    /// C#環境で使用するセグメント：更新系 標準メソッドのみCS化（全項目編集）Primary Key（日時除く）
    /// </summary>
    public class SyoteiWorkMonthTableController : SyoteiWorkMonthTableBaseController
    {
        /// <summary>
        /// Matches on year/month but not on 所定労働年度, and skips soft-deleted rows; COALESCE treats a
        /// NULL 削除フラグ as '0', so rows with no flag count as live. It always uses its own
        /// connection, closed before returning, so it cannot take part in a caller's transaction.
        /// </summary>
        internal static async Task<Utils.AppEnums.ReadResult> ReadAsyncMonth(SyoteiWorkMonthTableModel syoteiWorkMonthTableModel)
        {
            string sql = "";
            sql = "SELECT * FROM 所定労働月別テーブル";
            sql += " WHERE CustomerId = @CustomerId";
            sql += " AND 事業所SEQ = @事業所SEQ";
            sql += " AND 所定労働SEQ = @所定労働SEQ";
            sql += " AND 所定労働年月 = @所定労働年月";
            sql += " AND COALESCE(削除フラグ, '0') <> '1'";
            sql += " ORDER BY CustomerId,事業所SEQ,所定労働SEQ";

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", syoteiWorkMonthTableModel.CustomerId },
                { "@事業所SEQ", syoteiWorkMonthTableModel.事業所SEQ },
                { "@所定労働SEQ", syoteiWorkMonthTableModel.所定労働SEQ },
                { "@所定労働年月", syoteiWorkMonthTableModel.所定労働年月 }
            };

            // Close runs in finally even when Open or the query throws; the exception still
            // propagates, and dt is then never read.
            DBCommon dbCon = new DBCommon();
            DataTable dt;
            try
            {
                // ① 接続をオープン
                await dbCon.Open(false);

                // ② クエリ実行
                dt = await dbCon.GetDataAsync(sql, parameters);
            }
            finally
            {
                // ⭐ 最後に一回だけ接続をクローズ
                dbCon.Close(true);
            }

            // On NoData the model is returned untouched, so it keeps whatever the caller put in
            // it.
            if (dt.Rows.Count == 0)
            {
                return ReadResult.NoData;
            }
            else
            {
                // Only the first row is used, taken in key-column order, and every model field is
                // overwritten with it, key fields included.
                DataRow dr = dt.Rows[0];
                syoteiWorkMonthTableModel.CustomerId = NsConvert.toString(dr["CustomerId"]);
                syoteiWorkMonthTableModel.事業所SEQ = NsConvert.toInt(dr["事業所SEQ"]);
                syoteiWorkMonthTableModel.所定労働SEQ = NsConvert.toInt(dr["所定労働SEQ"]);
                syoteiWorkMonthTableModel.所定労働年度 = NsConvert.toString(dr["所定労働年度"]);
                syoteiWorkMonthTableModel.所定労働年月 = NsConvert.toString(dr["所定労働年月"]);
                syoteiWorkMonthTableModel.暦日数 = NsConvert.toInt(dr["暦日数"]);
                syoteiWorkMonthTableModel.月所定労働日数 = NsConvert.toInt(dr["月所定労働日数"]);
                syoteiWorkMonthTableModel.月所定労働時間 = NsConvert.toInt(dr["月所定労働時間"]);
                syoteiWorkMonthTableModel.削除フラグ = NsConvert.toString(dr["削除フラグ"]);
                syoteiWorkMonthTableModel.削除日時 = NsConvert.toDateTime(dr["削除日時"], "D");
                syoteiWorkMonthTableModel.削除者ID = NsConvert.toString(dr["削除者ID"]);
                syoteiWorkMonthTableModel.作成日時 = NsConvert.toDateTime(dr["作成日時"], "D");
                syoteiWorkMonthTableModel.作成者ID = NsConvert.toString(dr["作成者ID"]);
                syoteiWorkMonthTableModel.更新日時 = NsConvert.toDateTime(dr["更新日時"], "D");
                syoteiWorkMonthTableModel.更新者ID = NsConvert.toString(dr["更新者ID"]);

                return ReadResult.Exsist;
            }
        }

        /// <summary>
        /// 存在チェック（トランザクション対応版）
        /// </summary>
        /// <param name="syoteiWorkMonthTableModel">所定労働月別テーブルModel</param>
        /// <param name="dbCon">データベース接続（オプション）</param>
        /// <returns>処理結果</returns>
        internal static async Task<Utils.AppEnums.ReadResult> ReadAsyncYearMonth(SyoteiWorkMonthTableModel syoteiWorkMonthTableModel, Galvetix.Utility.Provider.Common.DBCommon dbCon = null)
        {
            // Unlike ReadAsyncMonth, this adds 所定労働年度 to the key and has no 削除フラグ filter, so a
            // soft-deleted row is still reported as Exsist. UpdateAsync and DeleteAsync depend on
            // that to see the flag.
            string sql = "";
            sql = "SELECT * FROM 所定労働月別テーブル";
            sql += " WHERE CustomerId = @CustomerId";
            sql += " AND 事業所SEQ = @事業所SEQ";
            sql += " AND 所定労働SEQ = @所定労働SEQ";
            sql += " AND 所定労働年度 = @所定労働年度";
            sql += " AND 所定労働年月 = @所定労働年月";
            sql += " ORDER BY CustomerId,事業所SEQ,所定労働SEQ";

            var parameters = new Dictionary<string, object>
    {
        { "@CustomerId", syoteiWorkMonthTableModel.CustomerId },
        { "@事業所SEQ", syoteiWorkMonthTableModel.事業所SEQ },
        { "@所定労働SEQ", syoteiWorkMonthTableModel.所定労働SEQ },
        { "@所定労働年度", syoteiWorkMonthTableModel.所定労働年度 },
        { "@所定労働年月", syoteiWorkMonthTableModel.所定労働年月 }
    };

            // flgNull records whether this method owns the connection. Only then is it opened and
            // closed here; a caller-supplied connection is used as it is and stays open, so the
            // caller's transaction continues.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            DataTable dt;
            try
            {
                // 接続が閉じていれば開く
                if (flgNull)
                {
                    await dbCon.Open(false);
                }

                dt = await dbCon.GetDataAsync(sql, parameters);
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close(true);
                }
            }

            // On NoData the model keeps its prior values, so a caller that checks 削除フラグ afterwards
            // sees whatever that field held before the call.
            if (dt.Rows.Count == 0)
            {
                return ReadResult.NoData;
            }

            var dr = dt.Rows[0];
            syoteiWorkMonthTableModel.CustomerId = NsConvert.toString(dr["CustomerId"]);
            syoteiWorkMonthTableModel.事業所SEQ = NsConvert.toInt(dr["事業所SEQ"]);
            syoteiWorkMonthTableModel.所定労働SEQ = NsConvert.toInt(dr["所定労働SEQ"]);
            syoteiWorkMonthTableModel.所定労働年度 = NsConvert.toString(dr["所定労働年度"]);
            syoteiWorkMonthTableModel.所定労働年月 = NsConvert.toString(dr["所定労働年月"]);
            syoteiWorkMonthTableModel.暦日数 = NsConvert.toInt(dr["暦日数"]);
            syoteiWorkMonthTableModel.月所定労働日数 = NsConvert.toInt(dr["月所定労働日数"]);
            syoteiWorkMonthTableModel.月所定労働時間 = NsConvert.toInt(dr["月所定労働時間"]);
            syoteiWorkMonthTableModel.削除フラグ = NsConvert.toString(dr["削除フラグ"]);
            syoteiWorkMonthTableModel.削除日時 = NsConvert.toDateTime(dr["削除日時"], "D");
            syoteiWorkMonthTableModel.削除者ID = NsConvert.toString(dr["削除者ID"]);
            syoteiWorkMonthTableModel.作成日時 = NsConvert.toDateTime(dr["作成日時"], "D");
            syoteiWorkMonthTableModel.作成者ID = NsConvert.toString(dr["作成者ID"]);
            syoteiWorkMonthTableModel.更新日時 = NsConvert.toDateTime(dr["更新日時"], "D");
            syoteiWorkMonthTableModel.更新者ID = NsConvert.toString(dr["更新者ID"]);

            return ReadResult.Exsist;
        }

        /// <summary>
        /// フォーム1の入力情報で、所定労働月別テーブルを更新（トランザクション対応版）
        /// </summary>
        /// <param name="syoteiWorkMonthTableModel">更新データModel</param>
        /// <param name="userId">ユーザーID</param>
        /// <param name="procDate">処理日時</param>
        /// <param name="dbCon">データベース接続（オプション）</param>
        /// <returns>処理結果</returns>
        internal static async Task<Utils.AppEnums.DbResult> UpdateAsync(SyoteiWorkMonthTableModel syoteiWorkMonthTableModel, string userId, DateTime procDate, DBCommon dbCon = null)
        {
            // The read goes into a fresh model holding only the key fields, so the stored row does
            // not overwrite the new values in the caller's model.
            SyoteiWorkMonthTableModel syoteiWorkMonthTableModelRead = new SyoteiWorkMonthTableModel();
            syoteiWorkMonthTableModelRead.CustomerId = syoteiWorkMonthTableModel.CustomerId;
            syoteiWorkMonthTableModelRead.事業所SEQ = syoteiWorkMonthTableModel.事業所SEQ;
            syoteiWorkMonthTableModelRead.所定労働SEQ = syoteiWorkMonthTableModel.所定労働SEQ;
            syoteiWorkMonthTableModelRead.所定労働年度 = syoteiWorkMonthTableModel.所定労働年度;
            syoteiWorkMonthTableModelRead.所定労働年月 = syoteiWorkMonthTableModel.所定労働年月;
            // When dbCon is null, this read runs on its own connection, separate from the
            // transaction created further down for the write.
            var r = await ReadAsyncYearMonth(syoteiWorkMonthTableModelRead, dbCon);

            var parameters = new Dictionary<string, object>();
            parameters["@CustomerId"] = NsConvert.ToDBString(syoteiWorkMonthTableModel.CustomerId);
            parameters["@事業所SEQ"] = NsConvert.ToDBInteger(syoteiWorkMonthTableModel.事業所SEQ);
            parameters["@所定労働SEQ"] = syoteiWorkMonthTableModel.所定労働SEQ;
            parameters["@所定労働年度"] = NsConvert.ToDBString(syoteiWorkMonthTableModel.所定労働年度);
            parameters["@所定労働年月"] = NsConvert.ToDBString(syoteiWorkMonthTableModel.所定労働年月);
            parameters["@暦日数"] = NsConvert.ToDBInteger(syoteiWorkMonthTableModel.暦日数);
            parameters["@月所定労働日数"] = NsConvert.ToDBInteger(syoteiWorkMonthTableModel.月所定労働日数);
            parameters["@月所定労働時間"] = NsConvert.ToDBInteger(syoteiWorkMonthTableModel.月所定労働時間);
            parameters["@更新日時"] = NsConvert.ToDBDate(procDate);
            parameters["@更新者ID"] = NsConvert.ToDBString(userId);

            string sql = "";

            switch (r)
            {
                case ReadResult.Exsist:
                    // A soft-deleted row is revived: its flag goes back to '0', its deletion
                    // columns are cleared to NULL, and its creation stamp is reset to procDate and
                    // userId, so it looks newly created.
                    if (NsConvert.toString(syoteiWorkMonthTableModelRead.削除フラグ) == "1")
                    {
                        parameters["@削除フラグ"] = "0";
                        parameters["@削除日時"] = DBNull.Value;
                        parameters["@削除者ID"] = DBNull.Value;
                        parameters["@作成日時"] = NsConvert.ToDBDate(procDate);
                        parameters["@作成者ID"] = NsConvert.ToDBString(userId);
                        sql = "UPDATE 所定労働月別テーブル SET 暦日数 = @暦日数,月所定労働日数 = @月所定労働日数,月所定労働時間 = @月所定労働時間,削除フラグ = @削除フラグ,削除日時 = @削除日時,削除者ID = @削除者ID,作成日時 = @作成日時,作成者ID = @作成者ID,更新日時 = @更新日時,更新者ID = @更新者ID WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 所定労働SEQ = @所定労働SEQ AND 所定労働年度 = @所定労働年度 AND 所定労働年月 = @所定労働年月";
                    }
                    else
                    {
                        // For a live row, only the three value columns and the update stamp
                        // change; the creation and deletion columns are left as stored.
                        sql = "UPDATE 所定労働月別テーブル SET 暦日数 = @暦日数,月所定労働日数 = @月所定労働日数,月所定労働時間 = @月所定労働時間,更新日時 = @更新日時,更新者ID = @更新者ID WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 所定労働SEQ = @所定労働SEQ AND 所定労働年度 = @所定労働年度 AND 所定労働年月 = @所定労働年月";
                    }
                    break;
                // This branch covers NoData and any other ReadResult. The new row gets flag '0',
                // and both its creation and update stamps are set to procDate and userId. The
                // deletion columns are left out of the column list.
                default:
                    parameters["@削除フラグ"] = "0";
                    parameters["@作成日時"] = NsConvert.ToDBDate(procDate);
                    parameters["@作成者ID"] = NsConvert.ToDBString(userId);
                    sql = "INSERT INTO 所定労働月別テーブル ( CustomerId,事業所SEQ,所定労働SEQ,所定労働年度,所定労働年月,暦日数,月所定労働日数,月所定労働時間,削除フラグ,作成日時,作成者ID,更新日時,更新者ID) VALUES( @CustomerId,@事業所SEQ,@所定労働SEQ,@所定労働年度,@所定労働年月,@暦日数,@月所定労働日数,@月所定労働時間,@削除フラグ,@作成日時,@作成者ID,@更新日時,@更新者ID)";
                    break;
            }

            // Same ownership rule as the read: a connection and transaction are created here only
            // when the caller gave none.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction(false);
            }

            try
            {
                // The statement runs inside whichever transaction is active, the caller's or the
                // one just begun.
                await dbCon.ExecuteAsync(sql, parameters, true);

                if (flgNull)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                // Only a transaction this method began is rolled back here. The rethrow lets a
                // caller that passed dbCon roll back its own wider transaction.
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

            // Success is returned whenever no exception occurred; the number of affected rows is
            // not checked.
            return DbResult.Success;
        }

        /// <summary>
        /// フォーム1の入力情報で、所定労働月別テーブルを削除（トランザクション対応版）
        /// </summary>
        /// <param name="syoteiWorkMonthTableModel">削除データModel</param>
        /// <param name="userId">ユーザーID</param>
        /// <param name="procDate">処理日時</param>
        /// <param name="dbCon">データベース接続（オプション）</param>
        /// <returns>処理結果</returns>
        internal static async Task<Utils.AppEnums.DbResult> DeleteAsync(SyoteiWorkMonthTableModel syoteiWorkMonthTableModel, string userId, DateTime procDate, DBCommon dbCon = null)
        {
            // As in UpdateAsync, the existence read uses a separate model holding only the key;
            // its result is ignored, and only the flag it loads is examined.
            SyoteiWorkMonthTableModel syoteiWorkMonthTableModelRead = new SyoteiWorkMonthTableModel();
            syoteiWorkMonthTableModelRead.CustomerId = syoteiWorkMonthTableModel.CustomerId;
            syoteiWorkMonthTableModelRead.事業所SEQ = syoteiWorkMonthTableModel.事業所SEQ;
            syoteiWorkMonthTableModelRead.所定労働SEQ = syoteiWorkMonthTableModel.所定労働SEQ;
            syoteiWorkMonthTableModelRead.所定労働年度 = syoteiWorkMonthTableModel.所定労働年度;
            syoteiWorkMonthTableModelRead.所定労働年月 = syoteiWorkMonthTableModel.所定労働年月;
            await ReadAsyncYearMonth(syoteiWorkMonthTableModelRead, dbCon);

            // 削除済みか判定
            if (NsConvert.toString(syoteiWorkMonthTableModelRead.削除フラグ) == "1")
            {
                // A row that is already soft-deleted returns ExceptionError without running any
                // SQL or creating a connection.
                return DbResult.ExceptionError;
            }

            // Deletion is soft: the row stays, with flag '1' and the deleter and time recorded.
            // ReadAsyncMonth then stops finding it, while ReadAsyncYearMonth still does, so a
            // later UpdateAsync on the same key revives it.
            string sql = "";
            sql += "UPDATE 所定労働月別テーブル";
            sql += "   SET 削除フラグ='1'";
            sql += "     , 削除者ID=@userId";
            sql += "     , 削除日時=@procDate";
            sql += " WHERE CustomerId=@customerId";
            sql += "   AND 事業所SEQ=@officeSeq";
            sql += "   AND 所定労働SEQ=@所定労働SEQ";
            sql += "   AND 所定労働年度=@所定労働年度";
            sql += "   AND 所定労働年月=@所定労働年月";

            // Several parameter names differ from their column names (@officeSeq for 事業所SEQ,
            // @userId, @procDate), and they have to match the names used in the SQL above.
            var parameters = new Dictionary<string, object>();
            parameters["@CustomerId"] = NsConvert.ToDBString(syoteiWorkMonthTableModel.CustomerId);
            parameters["@officeSeq"] = NsConvert.ToDBInteger(syoteiWorkMonthTableModel.事業所SEQ);
            parameters["@所定労働SEQ"] = NsConvert.ToDBInteger(syoteiWorkMonthTableModel.所定労働SEQ);
            parameters["@所定労働年度"] = NsConvert.ToDBString(syoteiWorkMonthTableModel.所定労働年度);
            parameters["@所定労働年月"] = NsConvert.ToDBString(syoteiWorkMonthTableModel.所定労働年月);
            parameters["@userId"] = NsConvert.ToDBString(userId);
            parameters["@procDate"] = NsConvert.ToDBDate(procDate);

            // The connection is owned here only when the caller passed none, and only then is it
            // committed, rolled back or closed by this method.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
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
                // A transaction owned here is rolled back before the exception is rethrown to the
                // caller.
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

            // Reaching this line means the UPDATE ran without an exception; the row count is not
            // checked.
            return DbResult.Success;
        }
        #region クラス生成メソッド
        /// <summary>
        /// Every operation is static, so an instance carries no state.
        /// </summary>
        public SyoteiWorkMonthTableController()
        {
        }
        #endregion // クラス生成メソッド
        
    }
}
