/*
 * Reads and writes 精皆勤マスタ rows for one CustomerId and 事業所SEQ, narrowed further by 体系グループSEQ,
 * 精皆勤SEQ or 体系グループコード. PerfAttendanceMstModel supplies both the query parameters and the values to
 * write. The four search methods return a DataTable, and three of them join 体系グループ to bring in the
 * group code and name. The two update methods each run a single UPDATE. Every method takes an
 * optional DBCommon: if one is passed, the call runs on it and leaves opening, closing and
 * committing to the caller, so several calls can share one connection or transaction; otherwise
 * the method uses a connection of its own and releases it before returning.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using ELDARO.NSA010.Controller.@base;
using ELDARO.NSA010.Model;

namespace ELDARO.NSA010.Controller
{
    /// <summary>
    /// The methods keep no fields of their own; each call builds its SQL text and parameter
    /// dictionary locally.
    /// </summary>
    public class PerfAttendanceMstController : PerfAttendanceMstBaseController
    {
        #region 画面初期表示

        /// <summary>
        /// 一括コードの取得（体系グループ）
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> SearchList(PerfAttendanceMstModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();

            var dbCommon = new DBCommon();
            // Records whether this call created the connection, so the finally block closes only a
            // connection opened here and leaves a caller's connection open for further calls.
            bool flgNull = false;

            StringBuilder sb = new StringBuilder();

            // Lists the master rows of one office across all its 体系グループ, one row per 精皆勤マスタ
            // record, with the group code and name alongside.
            sb.AppendLine("SELECT");
            sb.AppendLine(" A.CustomerId");
            sb.AppendLine(",A.事業所SEQ");
            sb.AppendLine(",A.体系グループSEQ");
            sb.AppendLine(",A.精皆勤SEQ");
            sb.AppendLine(",A.出勤使用フラグ");
            sb.AppendLine(",A.有給フラグ");
            sb.AppendLine(",A.特休フラグ");
            sb.AppendLine(",A.欠勤日数フラグ");
            sb.AppendLine(",A.遅早時間フラグ");
            sb.AppendLine(",A.遅早回数フラグ");
            // The four count columns are cast to VARCHAR, so the returned DataTable holds them as
            // strings under their original column names.
            sb.AppendLine(",CAST(A.出勤日数 AS VARCHAR) AS 出勤日数");
            sb.AppendLine(",CAST(A.欠勤日数 AS VARCHAR) AS 欠勤日数");
            sb.AppendLine(",CAST(A.遅早時間 AS VARCHAR) AS 遅早時間");
            sb.AppendLine(",CAST(A.遅早回数 AS VARCHAR) AS 遅早回数");
            sb.AppendLine(",A.掛率");
            sb.AppendLine(",A.削除フラグ");
            sb.AppendLine(",A.削除日時");
            sb.AppendLine(",A.削除者ID");
            sb.AppendLine(",A.作成日時");
            sb.AppendLine(",A.作成者ID");
            sb.AppendLine(",A.更新日時");
            sb.AppendLine(",A.更新者ID");
            sb.AppendLine(",B.体系グループSEQ");
            sb.AppendLine(",B.体系グループコード");
            sb.AppendLine(",B.体系グループ名称");
            sb.AppendLine("FROM 精皆勤マスタ AS A");
            // The INNER JOIN drops any master row that has no matching 体系グループ row; with the filter
            // on B below, it also drops rows whose group is logically deleted.
            sb.AppendLine("INNER JOIN 体系グループ AS B");
            sb.AppendLine("ON    A.CustomerId = B.CustomerId");
            sb.AppendLine("AND   A.事業所SEQ = B.事業所SEQ");
            sb.AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ");
            sb.AppendLine("WHERE A.CustomerId = @CustomerId");
            sb.AppendLine("AND   A.事業所SEQ = @事業所SEQ");
            // A NULL 削除フラグ counts as not deleted, and any value other than 1 keeps the row; each
            // table is filtered separately because the join does not check the group's flag.
            sb.AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            sb.AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            // Sorting on the code cast to INT gives numeric order: codes "2", "10" and "1" come
            // back as 1, 2, 10, not in the text order 1, 10, 2.
            sb.AppendLine("CAST(B.体系グループコード AS INT)");

            // Values are bound to the @ placeholders by name after conversion through NsConvert,
            // rather than being written into the SQL text.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) }
            };

            // Without a caller connection, the method creates and opens its own. A supplied
            // connection is used as given and is not opened here.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                return await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                // The finally block closes the method's own connection whether the query returns
                // or throws.
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }


        /// <summary>体系グループ毎、全てデータを取得する</summary>
        public async Task<DataTable> SearchTaikeiGpEvery(PerfAttendanceMstModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();

            bool flgNull = false;

            StringBuilder sb = new StringBuilder();

            // Unlike SearchList, this reads 精皆勤マスタ alone, so rows come back even when the group's
            // 体系グループ row is deleted or absent. Counts keep their stored types, and with no ORDER
            // BY the row order is not fixed.
            sb.AppendLine("SELECT * FROM 精皆勤マスタ");
            sb.AppendLine("WHERE  CustomerId = @CustomerId");
            sb.AppendLine("AND    事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND    体系グループSEQ = @体系グループSEQ");
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ) }
            };

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                return await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }


        /// <summary>
        /// 画面情報を取得
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> SearchDetail(PerfAttendanceMstModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();

            var dbCommon = new DBCommon();
            bool flgNull = false;

            StringBuilder sb = new StringBuilder();

            // Fetches the record matching all four keys: every column of A plus the group code and
            // name. An empty table means the record is deleted or absent, or its group is deleted.
            sb.AppendLine("SELECT");
            sb.AppendLine("A.*");
            sb.AppendLine(",B.体系グループコード");
            sb.AppendLine(",B.体系グループ名称");
            sb.AppendLine("FROM 精皆勤マスタ AS A");
            sb.AppendLine("INNER JOIN 体系グループ AS B");
            sb.AppendLine("ON    A.CustomerId = B.CustomerId");
            sb.AppendLine("AND   A.事業所SEQ = B.事業所SEQ");
            sb.AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ");
            sb.AppendLine("WHERE A.CustomerId = @CustomerId");
            sb.AppendLine("AND   A.事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND   A.体系グループSEQ = @体系グループSEQ");
            sb.AppendLine("AND   A.精皆勤SEQ = @精皆勤SEQ");
            sb.AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            sb.AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)");

            // The int keys default to 0 on the model, so a model whose keys were never set queries
            // for key 0.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ) },
                { "@精皆勤SEQ", NsConvert.ToDBInteger(model.精皆勤SEQ) }
            };

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                return await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

        /// <summary>
        /// 体系グループコードで画面情報を取得
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> SearchForCode(PerfAttendanceMstModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();

            var dbCommon = new DBCommon();
            bool flgNull = false;

            StringBuilder sb = new StringBuilder();

            // Finds the rows by 体系グループコード rather than 体系グループSEQ, reaching the code through the
            // join; SELECT * returns the columns of both A and B.
            sb.AppendLine("SELECT *");
            sb.AppendLine("FROM 精皆勤マスタ AS A");
            sb.AppendLine("INNER JOIN 体系グループ AS B");
            sb.AppendLine("ON    A.CustomerId = B.CustomerId");
            sb.AppendLine("AND   A.事業所SEQ = B.事業所SEQ");
            sb.AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ");
            sb.AppendLine("WHERE A.CustomerId = @CustomerId");
            sb.AppendLine("AND   A.事業所SEQ = @事業所SEQ");
            // The code is passed as text through ToDBString, not as an integer.
            sb.AppendLine("AND   B.体系グループコード = @体系グループコード");
            sb.AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            sb.AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループコード", NsConvert.ToDBString(model.体系グループコード) }
            };

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                return await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

        #endregion

        #region 画面更新処理
        /// <summary>
        /// 体系グループ内の有給フラグと特休フラグを更新する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        public async Task UpdateHolidayFlg(PerfAttendanceMstModel model, DBCommon con = null)
        {
            bool flgNull = false;

            StringBuilder sb = new StringBuilder();

            // Sets the same 有給フラグ and 特休フラグ on every non-deleted master row of one 体系グループ. 精皆勤SEQ
            // is not in the WHERE, so the model's value for it has no effect, and rows with 削除フラグ
            // 1 keep their old flags.
            sb.AppendLine("UPDATE 精皆勤マスタ SET");
            sb.AppendLine("有給フラグ = @有給フラグ,");
            sb.AppendLine("特休フラグ = @特休フラグ,");
            // 更新日時 and 更新者ID come from the model rather than being generated here, so the caller
            // must fill them in before the call.
            sb.AppendLine("更新日時 = @更新日時,");
            sb.AppendLine("更新者ID = @更新者ID");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 体系グループSEQ = @体系グループSEQ");
            sb.AppendLine("AND (削除フラグ IS NULL OR 削除フラグ != 1)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ) },
                { "@有給フラグ", NsConvert.ToDBString(model.有給フラグ) },
                { "@特休フラグ", NsConvert.ToDBString(model.特休フラグ) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
            };

            // With no connection passed, the method starts its own transaction. With a caller
            // connection, it neither begins, commits nor rolls back, so the update stays inside
            // the caller's transaction.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }
            try
            {
                // The number of affected rows is not checked, so a group with no live rows
                // completes without error.
                await con.ExecuteAsync(sb.ToString(), parameters, true);

                if (flgNull)
                {
                    // The commit comes only after the UPDATE has finished, and only for a
                    // transaction started here.
                    con.TransCommit();
                }
            }
            catch (Exception)
            {
                if (flgNull)
                {
                    // Rolls back the method's own transaction, then rethrows the original
                    // exception; with a caller connection, the exception passes straight up and
                    // the caller decides what to do.
                    con.TransRollback();
                }

                throw;
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

        /// <summary>精皆勤マスタを論理削除する</summary>
        public async Task DelLogicPerfAttendanceMst(PerfAttendanceMstModel model, DBCommon con = null)
        {
            bool flgNull = false;

            StringBuilder sb = new StringBuilder();

            // Marks one record as deleted by writing 削除フラグ, 削除日時 and 削除者ID. The row stays in the
            // table, and the searches above stop returning it once 削除フラグ equals 1.
            sb.AppendLine("UPDATE 精皆勤マスタ SET");
            sb.AppendLine("削除フラグ = @削除フラグ,");
            sb.AppendLine("削除日時 = @削除日時,");
            sb.AppendLine("削除者ID = @削除者ID,");
            sb.AppendLine("更新日時 = @更新日時,");
            sb.AppendLine("更新者ID = @更新者ID");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 体系グループSEQ = @体系グループSEQ");
            // Unlike the other statements, there is no 削除フラグ filter here: the row is matched by
            // its four keys whether or not it is already marked, and running the call again
            // overwrites the deletion stamp.
            sb.AppendLine("AND 精皆勤SEQ = @精皆勤SEQ");

            // The stored flag is whatever model.削除フラグ holds; the searches hide the row only when
            // that value equals 1.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ) },
                { "@精皆勤SEQ", NsConvert.ToDBInteger(model.精皆勤SEQ) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
            };

            // Uses the same transaction handling as UpdateHolidayFlg: an own transaction is
            // committed or rolled back here only when con is null.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }
            try
            {
                await con.ExecuteAsync(sb.ToString(), parameters, true);

                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            catch (Exception)
            {
                if (flgNull)
                {
                    con.TransRollback();
                }

                throw;
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }


        #endregion
    }
}
