/*
 * Reads and writes rows of the 給与明細備考 table for one customer through DBCommon, using parameterised
 * SQL built from a KyMeisaiCommentModel. Every method takes an optional connection. When one is
 * passed, the caller owns its opening, transaction and closing. When none is passed, the method
 * opens its own and closes it before returning. The three reads leave out soft-deleted rows. When
 * the write methods create their own connection, they run in a transaction that is committed on
 * success and rolled back on any exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using NSA012.Model;

namespace NSA012.Controller
{
    internal class KyMeisaiCommentController : KyMeisaiCommentBaseController
    {
        /// <summary>
        /// SELECT
        /// </summary>
        public async Task<DataTable> GetKyMeisaiCommentList(KyMeisaiCommentModel param, DBCommon con = null)
        {
            var dicParam = new Dictionary<string, object>();
            var dt = new DataTable();

            string sql = "";
            bool flgNull = false;

            sql = @" SELECT * ";
            sql += " FROM ";
            sql += " 給与明細備考 ";
            // Rows whose 削除フラグ is 1 count as deleted and are left out; a NULL flag counts as live,
            // so rows inserted without a flag still show up.
            sql += " WHERE CustomerId = @CustomerId AND (削除フラグ IS NULL OR 削除フラグ != 1)";
            // Ordering by CustomerId and then 給与明細備考コード gives a stable, code-ordered list for the
            // customer.
            sql += " ORDER BY " +
                    "  CustomerId";
            sql += " ,給与明細備考コード ";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);

            // A null con means this call owns the connection; flgNull records that, so the finally
            // block closes only a connection created here, and a caller's shared connection stays
            // open for its next statement.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                // The return sits inside try, so the finally block still closes an owned
                // connection even when the query throws.
                return await con.GetDataAsync(sql, dicParam);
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
        /// SELECT
        /// </summary>
        public async Task<DataTable> GetTargetKyMeisaiComment(KyMeisaiCommentModel param, DBCommon con = null)
        {
            var dicParam = new Dictionary<string, object>();
            var dt = new DataTable();

            string sql = "";
            bool flgNull = false;

            sql = @" SELECT * ";
            sql += " FROM ";
            sql += " 給与明細備考 ";
            // Selects by 給与明細備考SEQ within the customer; the soft-delete filter still applies, so a
            // deleted row yields an empty table rather than its data.
            sql += " WHERE CustomerId = @CustomerId AND 給与明細備考SEQ = @給与明細備考SEQ AND (削除フラグ IS NULL OR 削除フラグ != 1)";
            sql += " ORDER BY " +
                    "  CustomerId";
            sql += " ,給与明細備考コード ";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@給与明細備考SEQ"] = NsConvert.ToDBInteger(param.給与明細備考SEQ);

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                return await con.GetDataAsync(sql, dicParam);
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
        /// SELECT
        /// </summary>
        public async Task<DataTable> GetTargetKyMeisaiCommentListFromCode(KyMeisaiCommentModel param, DBCommon con = null)
        {
            var dicParam = new Dictionary<string, object>();
            var dt = new DataTable();

            string sql = "";
            bool flgNull = false;

            sql = @" SELECT * ";
            sql += " FROM ";
            sql += " 給与明細備考 ";
            // Matches on 給与明細備考コード rather than SEQ, so the result can hold several rows if the
            // code repeats within the customer; an empty table means no live row carries that
            // code.
            sql += " WHERE CustomerId = @CustomerId AND 給与明細備考コード = @給与明細備考コード AND (削除フラグ IS NULL OR 削除フラグ != 1)";
            sql += " ORDER BY " +
                    "  CustomerId";
            sql += " ,給与明細備考コード ";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            // The code is passed through ToDBInteger here, whereas Insert and Update pass the same
            // field through ToDBString.
            dicParam["@給与明細備考コード"] = NsConvert.ToDBInteger(param.給与明細備考コード);

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                return await con.GetDataAsync(sql, dicParam);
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
        /// INSERT
        /// </summary>
        public async Task Insert(KyMeisaiCommentModel param, DBCommon con = null)
        {
            var dicParam = new Dictionary<string, object>();

            string sql = "";
            bool flgNull = false;

            // Every column, including the deletion and audit fields, is written straight from
            // param, and nothing is defaulted or generated here, so the caller must fill 給与明細備考SEQ
            // and the timestamps and IDs before calling.
            sql = " INSERT INTO ";
            sql += "  給与明細備考 ";
            sql += " ( ";
            sql += "   CustomerId ";
            sql += "  ,給与明細備考SEQ ";
            sql += "  ,給与明細備考コード ";
            sql += "  ,給与明細備考 ";
            sql += "  ,削除フラグ ";
            sql += "  ,削除日時 ";
            sql += "  ,削除者ID ";
            sql += "  ,作成日時 ";
            sql += "  ,作成者ID ";
            sql += "  ,更新日時 ";
            sql += "  ,更新者ID ";
            sql += " ) VALUES( ";
            sql += "   @CustomerId";
            sql += "  ,@給与明細備考SEQ";
            sql += "  ,@給与明細備考コード";
            sql += "  ,@給与明細備考";
            sql += "  ,@削除フラグ";
            sql += "  ,@削除日時";
            sql += "  ,@削除者ID";
            sql += "  ,@作成日時";
            sql += "  ,@作成者ID";
            sql += "  ,@更新日時";
            sql += "  ,@更新者ID";
            sql += " )";

            dicParam = new Dictionary<string, object>();
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@給与明細備考SEQ"] = NsConvert.ToDBInteger(param.給与明細備考SEQ);
            dicParam["@給与明細備考コード"] = NsConvert.ToDBString(param.給与明細備考コード);
            dicParam["@給与明細備考"] = NsConvert.ToDBString(param.給与明細備考);
            dicParam["@削除フラグ"] = NsConvert.ToDBString(param.削除フラグ);
            dicParam["@削除日時"] = NsConvert.ToDBDate(param.削除日時);
            dicParam["@削除者ID"] = NsConvert.ToDBString(param.削除者ID);
            dicParam["@作成日時"] = NsConvert.ToDBDate(param.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(param.作成者ID);
            dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);

            // With no connection supplied, the insert runs in its own transaction; with a supplied
            // connection, committing or rolling back is left to the caller, so several inserts and
            // updates can be grouped into one unit.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }
            try
            {
                await con.ExecuteAsync(sql.ToString(), dicParam, true);
                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            catch(Exception)
            {
                // Rollback only touches a transaction begun here, and the exception is rethrown
                // unchanged so callers still see the failure.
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

        /// <summary>
        /// UPDATE
        /// </summary>
        public async Task Update(KyMeisaiCommentModel param, DBCommon con = null)
        {
            var dicParam = new Dictionary<string, object>();

            string sql = "";
            bool flgNull = false;

            sql = @" UPDATE ";
            sql += "  給与明細備考  ";
            sql += " SET ";
            sql += "  給与明細備考コード = @給与明細備考コード";
            sql += "  ,給与明細備考 = @給与明細備考";
            sql += "  ,削除フラグ = @削除フラグ";
            sql += "  ,削除日時 = @削除日時";
            sql += "  ,削除者ID = @削除者ID";
            // 作成日時 and 作成者ID are overwritten as well, so param must carry the row's original
            // creation values or they are replaced.
            sql += "  ,作成日時 = @作成日時";
            sql += "  ,作成者ID = @作成者ID";
            sql += "  ,更新日時 = @更新日時";
            sql += "  ,更新者ID = @更新者ID";
            // The WHERE clause has no 削除フラグ condition, so soft-deleted rows are updated too, and
            // this method can set 削除フラグ to mark a row deleted or live again.
            sql += " WHERE CustomerId = @CustomerId AND 給与明細備考SEQ = @給与明細備考SEQ";

            dicParam = new Dictionary<string, object>();
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@給与明細備考SEQ"] = NsConvert.ToDBInteger(param.給与明細備考SEQ);
            dicParam["@給与明細備考コード"] = NsConvert.ToDBString(param.給与明細備考コード);
            dicParam["@給与明細備考"] = NsConvert.ToDBString(param.給与明細備考);
            dicParam["@削除フラグ"] = NsConvert.ToDBString(param.削除フラグ);
            dicParam["@削除日時"] = NsConvert.ToDBDate(param.削除日時);
            dicParam["@削除者ID"] = NsConvert.ToDBString(param.削除者ID);
            dicParam["@作成日時"] = NsConvert.ToDBDate(param.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(param.作成者ID);
            dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);

            // Follows the same ownership rule as Insert: a transaction is begun only when no
            // connection is passed, and only then is it committed or rolled back and closed here.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try
            {
                await con.ExecuteAsync(sql.ToString(), dicParam, true);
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
    }
}
