/*
 * Reads, updates, inserts and deletes rows of 精皆勤マスタ, each row identified by CustomerId, 事業所SEQ,
 * 体系グループSEQ and 精皆勤SEQ taken from a PerfAttendanceMstModel. Every database method accepts an
 * optional DBCommon: when none is given it creates one, and the write methods also begin, commit
 * or roll back their own transaction, while a passed connection is left open and its transaction
 * untouched. searchForModel chains Search into getModelList, which returns an array whose data
 * starts at index 1, and getPrimarySearchModel picks that first data element out of such an array.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using ELDARO.NSA010.Model;
using System.Data;
using System.Text;

namespace ELDARO.NSA010.Controller.@base
{
    /// <summary>
    /// 精皆勤マスタの基本コントローラです。
    /// </summary>
    public class PerfAttendanceMstBaseController
    {
        /// <summary>
        /// Returns the rows matching all four key values exactly, ordered by the key columns, with
        /// rows whose 削除フラグ is 1 excluded and NULL counted as not deleted.
        /// </summary>
        public async Task<DataTable> Search(PerfAttendanceMstModel model, DBCommon con = null!)
        {
            DataTable dt = new DataTable();
            DBCommon cons = new DBCommon();
            bool flgNull = false;

            StringBuilder sb = new StringBuilder();
            // SELECT * returns every column, which getModelList later reads by name, so the table
            // must keep the columns listed there.
            sb.AppendLine("SELECT * FROM 精皆勤マスタ")
                .AppendLine("WHERE CustomerId = @CustomerId")
                .AppendLine("AND   事業所SEQ = @事業所SEQ")
                .AppendLine("AND   体系グループSEQ = @体系グループSEQ")
                .AppendLine("AND   精皆勤SEQ = @精皆勤SEQ")
                .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
                .AppendLine("ORDER BY")
                .AppendLine("CustomerId")
                .AppendLine(",事業所SEQ")
                .AppendLine(",体系グループSEQ")
                .AppendLine(",精皆勤SEQ");
            Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                    {"@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ)},
                    {"@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ)},
                    {"@精皆勤SEQ", NsConvert.ToDBInteger(model.精皆勤SEQ)},
                };
            // With no caller connection the method opens one itself without a transaction and
            // records this in flgNull, so that only its own connection is closed.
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
                // Closes only a connection created here; a caller's connection stays open.
                if (flgNull)
                    con.Close(true);
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row with the given key from the model, including
        /// 削除フラグ, 作成日時 and 作成者ID, so the model must carry the existing values for columns the
        /// caller does not mean to change.
        /// </summary>
        public async Task Update(PerfAttendanceMstModel model, DBCommon con = null!)
        {
            bool flgNull = false;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE 精皆勤マスタ SET")
                .AppendLine("出勤使用フラグ = @出勤使用フラグ,")
                .AppendLine("有給フラグ = @有給フラグ,")
                .AppendLine("特休フラグ = @特休フラグ,")
                .AppendLine("欠勤日数フラグ = @欠勤日数フラグ,")
                .AppendLine("遅早時間フラグ = @遅早時間フラグ,")
                .AppendLine("遅早回数フラグ = @遅早回数フラグ,")
                .AppendLine("出勤日数 = @出勤日数,")
                .AppendLine("欠勤日数 = @欠勤日数,")
                .AppendLine("遅早時間 = @遅早時間,")
                .AppendLine("遅早回数 = @遅早回数,")
                .AppendLine("掛率 = @掛率,")
                .AppendLine("削除フラグ = @削除フラグ,")
                .AppendLine("削除日時 = @削除日時,")
                .AppendLine("削除者ID = @削除者ID,")
                .AppendLine("作成日時 = @作成日時,")
                .AppendLine("作成者ID = @作成者ID,")
                .AppendLine("更新日時 = @更新日時,")
                .AppendLine("更新者ID = @更新者ID")
                .AppendLine("WHERE CustomerId = @CustomerId")
                .AppendLine("AND 事業所SEQ = @事業所SEQ")
                .AppendLine("AND 体系グループSEQ = @体系グループSEQ")
                .AppendLine("AND 精皆勤SEQ = @精皆勤SEQ");

            // The four key parameters select the row; all others supply its new values, with 掛率
            // sent as a decimal and the three timestamps passed through ToDBDate.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                    {"@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ)},
                    {"@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ)},
                    {"@精皆勤SEQ", NsConvert.ToDBInteger(model.精皆勤SEQ)},
                    {"@出勤使用フラグ", NsConvert.ToDBString(model.出勤使用フラグ)},
                    {"@有給フラグ", NsConvert.ToDBString(model.有給フラグ)},
                    {"@特休フラグ", NsConvert.ToDBString(model.特休フラグ)},
                    {"@欠勤日数フラグ", NsConvert.ToDBString(model.欠勤日数フラグ)},
                    {"@遅早時間フラグ", NsConvert.ToDBString(model.遅早時間フラグ)},
                    {"@遅早回数フラグ", NsConvert.ToDBString(model.遅早回数フラグ)},
                    {"@出勤日数", NsConvert.ToDBString(model.出勤日数)},
                    {"@欠勤日数", NsConvert.ToDBString(model.欠勤日数)},
                    {"@遅早時間", NsConvert.ToDBString(model.遅早時間)},
                    {"@遅早回数", NsConvert.ToDBString(model.遅早回数)},
                    {"@掛率", NsConvert.ToDBDecimal(model.掛率)},
                    {"@削除フラグ", NsConvert.ToDBString(model.削除フラグ)},
                    {"@削除日時", NsConvert.ToDBDate(model.削除日時)},
                    {"@削除者ID", NsConvert.ToDBString(model.削除者ID)},
                    {"@作成日時", NsConvert.ToDBDate(model.作成日時)},
                    {"@作成者ID", NsConvert.ToDBString(model.作成者ID)},
                    {"@更新日時", NsConvert.ToDBDate(model.更新日時)},
                    {"@更新者ID", NsConvert.ToDBString(model.更新者ID)},
                };
            // When the caller gives no connection, the method creates one and starts a transaction
            // on it; with a caller connection, committing or rolling back is left to the caller.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }
            try
            {
                await con.ExecuteAsync(sb.ToString(), parameters, true);
                // Commits only the transaction this method began.
                if (flgNull)
                    con.TransCommit();
            }
            catch (Exception)
            {
                // On any exception a transaction begun here is rolled back, and the bare throw
                // rethrows the original exception with its stack trace.
                if (flgNull)
                    con.TransRollback();
                throw;
            }
            finally
            {
                // Runs after commit or rollback, closing only a connection created here.
                if (flgNull)
                    con.Close(true);
            }
        }

        /// <summary>
        /// Inserts one full row from the model, including the four key values and the audit
        /// columns, so the caller sets 作成日時, 更新日時 and the IDs before calling.
        /// </summary>
        public async Task Insert(PerfAttendanceMstModel model, DBCommon con = null!)
        {
            bool flgNull = false;
            
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO 精皆勤マスタ (")
                .AppendLine("CustomerId,")
                .AppendLine("事業所SEQ,")
                .AppendLine("体系グループSEQ,")
                .AppendLine("精皆勤SEQ,")
                .AppendLine("出勤使用フラグ,")
                .AppendLine("有給フラグ,")
                .AppendLine("特休フラグ,")
                .AppendLine("欠勤日数フラグ,")
                .AppendLine("遅早時間フラグ,")
                .AppendLine("遅早回数フラグ,")
                .AppendLine("出勤日数,")
                .AppendLine("欠勤日数,")
                .AppendLine("遅早時間,")
                .AppendLine("遅早回数,")
                .AppendLine("掛率,")
                .AppendLine("削除フラグ,")
                .AppendLine("削除日時,")
                .AppendLine("削除者ID,")
                .AppendLine("作成日時,")
                .AppendLine("作成者ID,")
                .AppendLine("更新日時,")
                .AppendLine("更新者ID")
                .AppendLine(") VALUES (")
                .AppendLine("@CustomerId,")
                .AppendLine("@事業所SEQ,")
                .AppendLine("@体系グループSEQ,")
                .AppendLine("@精皆勤SEQ,")
                .AppendLine("@出勤使用フラグ,")
                .AppendLine("@有給フラグ,")
                .AppendLine("@特休フラグ,")
                .AppendLine("@欠勤日数フラグ,")
                .AppendLine("@遅早時間フラグ,")
                .AppendLine("@遅早回数フラグ,")
                .AppendLine("@出勤日数,")
                .AppendLine("@欠勤日数,")
                .AppendLine("@遅早時間,")
                .AppendLine("@遅早回数,")
                .AppendLine("@掛率,")
                .AppendLine("@削除フラグ,")
                .AppendLine("@削除日時,")
                .AppendLine("@削除者ID,")
                .AppendLine("@作成日時,")
                .AppendLine("@作成者ID,")
                .AppendLine("@更新日時,")
                .AppendLine("@更新者ID")
                .AppendLine(")");

            // Parameter names match the VALUES list one to one; adding a column means adding it to
            // the column list, the VALUES list and this dictionary together.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                    {"@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ)},
                    {"@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ)},
                    {"@精皆勤SEQ", NsConvert.ToDBInteger(model.精皆勤SEQ)},
                    {"@出勤使用フラグ", NsConvert.ToDBString(model.出勤使用フラグ)},
                    {"@有給フラグ", NsConvert.ToDBString(model.有給フラグ)},
                    {"@特休フラグ", NsConvert.ToDBString(model.特休フラグ)},
                    {"@欠勤日数フラグ", NsConvert.ToDBString(model.欠勤日数フラグ)},
                    {"@遅早時間フラグ", NsConvert.ToDBString(model.遅早時間フラグ)},
                    {"@遅早回数フラグ", NsConvert.ToDBString(model.遅早回数フラグ)},
                    {"@出勤日数", NsConvert.ToDBString(model.出勤日数)},
                    {"@欠勤日数", NsConvert.ToDBString(model.欠勤日数)},
                    {"@遅早時間", NsConvert.ToDBString(model.遅早時間)},
                    {"@遅早回数", NsConvert.ToDBString(model.遅早回数)},
                    {"@掛率", NsConvert.ToDBDecimal(model.掛率)},
                    {"@削除フラグ", NsConvert.ToDBString(model.削除フラグ)},
                    {"@削除日時", NsConvert.ToDBDate(model.削除日時)},
                    {"@削除者ID", NsConvert.ToDBString(model.削除者ID)},
                    {"@作成日時", NsConvert.ToDBDate(model.作成日時)},
                    {"@作成者ID", NsConvert.ToDBString(model.作成者ID)},
                    {"@更新日時", NsConvert.ToDBDate(model.更新日時)},
                    {"@更新者ID", NsConvert.ToDBString(model.更新者ID)},
                };
            // Same ownership rule as Update: a transaction is begun only on a connection created
            // here.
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
                    con.TransCommit();
            }
            catch (Exception)
            {
                // A failed insert rolls back its own transaction, and the exception is still
                // passed on to the caller.
                if (flgNull)
                    con.TransRollback();
                throw;
            }
            finally
            {
                if (flgNull)
                    con.Close(true);
            }
        }

        /// <summary>
        /// Physically removes the row with the given key rather than setting 削除フラグ, so the row no
        /// longer exists for Search or any other reader.
        /// </summary>
        public async Task Delete(PerfAttendanceMstModel model, DBCommon con = null!)
        {
            bool flgNull = false;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE FROM 精皆勤マスタ")
                .AppendLine("WHERE CustomerId = @CustomerId")
                .AppendLine("AND 事業所SEQ = @事業所SEQ")
                .AppendLine("AND 体系グループSEQ = @体系グループSEQ")
                .AppendLine("AND 精皆勤SEQ = @精皆勤SEQ");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                    {"@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ)},
                    {"@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ)},
                    {"@精皆勤SEQ", NsConvert.ToDBInteger(model.精皆勤SEQ)},
                };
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
                    con.TransCommit();
            }
            catch (Exception)
            {
                if (flgNull)
                    con.TransRollback();
                throw;
            }
            finally
            {
                if (flgNull)
                    con.Close(true);
            }
        }

        /// <summary>
        /// Picks the first data element from an array laid out like getModelList's result, where
        /// index 0 is unused. With three rows the array has length 4 and models[1], the first row,
        /// is returned. With length 0 or 1 it returns null when none is true, and models[0] when
        /// none is false, which throws IndexOutOfRangeException for an empty array.
        /// </summary>
        public object getPrimarySearchModel(object[] models,bool none = true)
        {
            if (models.Length > 1)
            {
                return models[1];
            }
            else if(none)
            {
                return null!;
            }
            else
            {
                return models[0];
            }
        }

        /// <summary>
        /// Calls Search without a connection, so the query uses a connection opened and closed
        /// inside Search, then converts the rows to models.
        /// </summary>
        public async Task<PerfAttendanceMstModel[]> searchForModel(PerfAttendanceMstModel model)
        {
            DataTable dt = await Search(model);
            return getModelList(dt);
        }

        /// <summary>
        /// Converts each DataTable row into a model, storing row r at index r+1 and leaving index 0
        /// null.
        /// </summary>
        public PerfAttendanceMstModel[] getModelList(DataTable dt)
        {
            int i = 0;
            // A null or empty table returns this zero-length array.
            PerfAttendanceMstModel[] models = new PerfAttendanceMstModel[i];
            if (dt != null && dt.Rows.Count > 0)
            {
                i = 1;
                // The array is resized to i+1 on each pass. With two rows, i=1 gives length 2 with
                // row 0 at index 1, and i=2 gives length 3 with row 1 at index 2, so the result is
                // [null, row0, row1].
                for (; i <= dt.Rows.Count; i++)
                {
                    System.Array.Resize(ref models, i + 1);
                    models[i] = new PerfAttendanceMstModel();
                    models[i].CustomerId = NsConvert.toString(dt.Rows[i - 1]["CustomerId"]);
                    // Each column is read by name, so a column missing from the table makes the
                    // DataRow indexer throw ArgumentException.
                    models[i].事業所SEQ = NsConvert.toInt(dt.Rows[i - 1]["事業所SEQ"]);
                    models[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i - 1]["体系グループSEQ"]);
                    models[i].精皆勤SEQ = NsConvert.toInt(dt.Rows[i - 1]["精皆勤SEQ"]);
                    models[i].出勤使用フラグ = NsConvert.toString(dt.Rows[i - 1]["出勤使用フラグ"]);
                    models[i].有給フラグ = NsConvert.toString(dt.Rows[i - 1]["有給フラグ"]);
                    models[i].特休フラグ = NsConvert.toString(dt.Rows[i - 1]["特休フラグ"]);
                    models[i].欠勤日数フラグ = NsConvert.toString(dt.Rows[i - 1]["欠勤日数フラグ"]);
                    models[i].遅早時間フラグ = NsConvert.toString(dt.Rows[i - 1]["遅早時間フラグ"]);
                    models[i].遅早回数フラグ = NsConvert.toString(dt.Rows[i - 1]["遅早回数フラグ"]);
                    models[i].出勤日数 = NsConvert.toInt(dt.Rows[i - 1]["出勤日数"]);
                    models[i].欠勤日数 = NsConvert.toInt(dt.Rows[i - 1]["欠勤日数"]);
                    models[i].遅早時間 = NsConvert.toInt(dt.Rows[i - 1]["遅早時間"]);
                    models[i].遅早回数 = NsConvert.toInt(dt.Rows[i - 1]["遅早回数"]);
                    models[i].掛率 = NsConvert.toDecimal(dt.Rows[i - 1]["掛率"]);
                    models[i].削除フラグ = NsConvert.toString(dt.Rows[i - 1]["削除フラグ"]);
                    models[i].削除日時 = NsConvert.toDateTime(dt.Rows[i - 1]["削除日時"],"D");
                    models[i].削除者ID = NsConvert.toString(dt.Rows[i - 1]["削除者ID"]);
                    models[i].作成日時 = NsConvert.toDateTime(dt.Rows[i - 1]["作成日時"],"D");
                    models[i].作成者ID = NsConvert.toString(dt.Rows[i - 1]["作成者ID"]);
                    models[i].更新日時 = NsConvert.toDateTime(dt.Rows[i - 1]["更新日時"],"D");
                    models[i].更新者ID = NsConvert.toString(dt.Rows[i - 1]["更新者ID"]);
                }
            }
            // Callers indexing the result start at 1 and use Length - 1 as the row count.
            return models;
        }
    }
}
