/*
 * Reads, updates, inserts and deletes rows of 事業所労保マスタ identified by CustomerId, 事業所SEQ and
 * 事業所労保SEQ, passing values between JgyRouhoMstModel and SQL parameters converted by NsConvert.
 * search returns a DataTable of matching rows whose 削除フラグ is not 1. searchForModel feeds that
 * table to getModelList, which maps each row onto a model in an array whose index 0 stays empty,
 * and getPrimarySearchModel takes index 1 from such an array. Update, Insert and delete each
 * create their own DBCommon, begin a transaction, run one statement, then commit or roll back and
 * close. No call order between methods is needed and no state is shared between calls.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using WELROREX.Model;
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace WELROREX.BaseController
{
	/// <summary>
	/// Holds no fields, so each call stands alone and one instance can be reused; the database
	/// methods each create their own DBCommon.
	/// </summary>
	public class JgyRouhoMstBaseController
	{
        /// <summary>
        /// Returns the rows that match all three key values exactly; callers that want models
        /// instead of a DataTable go through searchForModel.
        /// </summary>
        public async System.Threading.Tasks.Task<DataTable> search(JgyRouhoMstModel model)
        {
            StringBuilder commandText = new StringBuilder();
            commandText.AppendLine("SELECT * FROM 事業所労保マスタ");
            commandText.AppendLine("WHERE CustomerId = @CustomerId");
            commandText.AppendLine("AND   事業所SEQ = @事業所SEQ");
            commandText.AppendLine("AND   事業所労保SEQ = @事業所労保SEQ");
            // 削除フラグ != 1 on its own would drop rows where the flag is NULL, because a comparison
            // with NULL is not true in SQL; the IS NULL test keeps those rows as not deleted.
            commandText.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            // Every ORDER BY column is fixed by the WHERE clause, so this order only matters when
            // several rows share the same key.
            commandText.AppendLine("ORDER BY");
            commandText.AppendLine("CustomerId");
            commandText.AppendLine(",事業所SEQ");
            commandText.AppendLine(",事業所労保SEQ");

            // Each name must match an @ placeholder in the text exactly, and each value goes
            // through the NsConvert ToDB conversion that fits the column before it is bound.
            var parameters = new System.Collections.Generic.Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@事業所労保SEQ", NsConvert.ToDBInteger(model.事業所労保SEQ) }
            };

            // The connection is opened inside try and closed in finally, so it is released whether
            // the query returns or throws; no transaction is begun for this read.
            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open(false);
                return await dbCon.GetDataAsync(commandText.ToString(), parameters);
            }
            finally
            {
                dbCon.Close(true);
            }
        }

        /// <summary>
        /// Overwrites every non-key column with the model's values, including 作成日時 and 作成者ID, so
        /// the caller must load the existing row into the model first or those fields take whatever
        /// the model holds. The WHERE clause matches on the key only, not 削除フラグ, so rows hidden
        /// from search can still be updated, and this code does not check how many rows changed.
        /// </summary>
        public async System.Threading.Tasks.Task Update(JgyRouhoMstModel model)
        {
            StringBuilder commandText = new StringBuilder();
            commandText.AppendLine("UPDATE 事業所労保マスタ SET");
            commandText.AppendLine("事業所労保コード = @事業所労保コード,");
            commandText.AppendLine("労働保険名称 = @労働保険名称,");
            commandText.AppendLine("事業場SEQ = @事業場SEQ,");
            commandText.AppendLine("労保番号1 = @労保番号1,");
            commandText.AppendLine("労保番号2 = @労保番号2,");
            commandText.AppendLine("労保番号3 = @労保番号3,");
            commandText.AppendLine("労保番号4 = @労保番号4,");
            commandText.AppendLine("労保枝番号 = @労保枝番号,");
            commandText.AppendLine("労保末尾番号 = @労保末尾番号,");
            commandText.AppendLine("労保関係成立区分 = @労保関係成立区分,");
            commandText.AppendLine("労保関係成立年月日 = @労保関係成立年月日,");
            commandText.AppendLine("労保関係適用区分 = @労保関係適用区分,");
            commandText.AppendLine("労保関係計算区分 = @労保関係計算区分,");
            commandText.AppendLine("労保関係消滅年月日 = @労保関係消滅年月日,");
            commandText.AppendLine("労保関係消滅理由 = @労保関係消滅理由,");
            commandText.AppendLine("労保保険料支払区分 = @労保保険料支払区分,");
            commandText.AppendLine("労保担当者氏名 = @労保担当者氏名,");
            commandText.AppendLine("事務組合SEQ = @事務組合SEQ,");
            commandText.AppendLine("取引銀行SEQ = @取引銀行SEQ,");
            commandText.AppendLine("事務組合銀行SEQ = @事務組合銀行SEQ,");
            commandText.AppendLine("雇保事業所番号1 = @雇保事業所番号1,");
            commandText.AppendLine("雇保事業所番号2 = @雇保事業所番号2,");
            commandText.AppendLine("雇保事業所番号3 = @雇保事業所番号3,");
            commandText.AppendLine("安定所コード = @安定所コード,");
            commandText.AppendLine("雇保区分 = @雇保区分,");
            commandText.AppendLine("監督署コード = @監督署コード,");
            commandText.AppendLine("事業分類コード = @事業分類コード,");
            commandText.AppendLine("事業種類コード = @事業種類コード,");
            commandText.AppendLine("事業種類細目コード = @事業種類細目コード,");
            commandText.AppendLine("事業概要 = @事業概要,");
            commandText.AppendLine("削除フラグ = @削除フラグ,");
            commandText.AppendLine("削除日時 = @削除日時,");
            commandText.AppendLine("削除者ID = @削除者ID,");
            commandText.AppendLine("作成日時 = @作成日時,");
            commandText.AppendLine("作成者ID = @作成者ID,");
            commandText.AppendLine("更新日時 = @更新日時,");
            // The last SET item has no trailing comma; a column added after it needs a comma on
            // this line or the statement will not parse.
            commandText.AppendLine("更新者ID = @更新者ID");
            commandText.AppendLine("WHERE CustomerId = @CustomerId");
            commandText.AppendLine("AND 事業所SEQ = @事業所SEQ");
            commandText.AppendLine("AND 事業所労保SEQ = @事業所労保SEQ");

            // Every placeholder in the text needs an entry here under the same name, and the
            // converter must fit the column kind: ToDBString, ToDBInteger or ToDBDate.
            var parameters = new System.Collections.Generic.Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@事業所労保SEQ", NsConvert.ToDBInteger(model.事業所労保SEQ) },
                { "@事業所労保コード", NsConvert.ToDBString(model.事業所労保コード) },
                { "@労働保険名称", NsConvert.ToDBString(model.労働保険名称) },
                { "@事業場SEQ", NsConvert.ToDBInteger(model.事業場SEQ) },
                { "@労保番号1", NsConvert.ToDBString(model.労保番号1) },
                { "@労保番号2", NsConvert.ToDBString(model.労保番号2) },
                { "@労保番号3", NsConvert.ToDBString(model.労保番号3) },
                { "@労保番号4", NsConvert.ToDBString(model.労保番号4) },
                { "@労保枝番号", NsConvert.ToDBString(model.労保枝番号) },
                { "@労保末尾番号", NsConvert.ToDBString(model.労保末尾番号) },
                { "@労保関係成立区分", NsConvert.ToDBString(model.労保関係成立区分) },
                { "@労保関係成立年月日", NsConvert.ToDBDate(model.労保関係成立年月日) },
                { "@労保関係適用区分", NsConvert.ToDBString(model.労保関係適用区分) },
                { "@労保関係計算区分", NsConvert.ToDBString(model.労保関係計算区分) },
                { "@労保関係消滅年月日", NsConvert.ToDBDate(model.労保関係消滅年月日) },
                { "@労保関係消滅理由", NsConvert.ToDBString(model.労保関係消滅理由) },
                { "@労保保険料支払区分", NsConvert.ToDBString(model.労保保険料支払区分) },
                { "@労保担当者氏名", NsConvert.ToDBString(model.労保担当者氏名) },
                { "@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ) },
                { "@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ) },
                { "@事務組合銀行SEQ", NsConvert.ToDBInteger(model.事務組合銀行SEQ) },
                { "@雇保事業所番号1", NsConvert.ToDBString(model.雇保事業所番号1) },
                { "@雇保事業所番号2", NsConvert.ToDBString(model.雇保事業所番号2) },
                { "@雇保事業所番号3", NsConvert.ToDBString(model.雇保事業所番号3) },
                { "@安定所コード", NsConvert.ToDBString(model.安定所コード) },
                { "@雇保区分", NsConvert.ToDBString(model.雇保区分) },
                { "@監督署コード", NsConvert.ToDBString(model.監督署コード) },
                { "@事業分類コード", NsConvert.ToDBString(model.事業分類コード) },
                { "@事業種類コード", NsConvert.ToDBString(model.事業種類コード) },
                { "@事業種類細目コード", NsConvert.ToDBString(model.事業種類細目コード) },
                { "@事業概要", NsConvert.ToDBString(model.事業概要) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@作成日時", NsConvert.ToDBDate(model.作成日時) },
                { "@作成者ID", NsConvert.ToDBString(model.作成者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
            };

            // dbCon is always null at this check, so flgNull is always true and this method always
            // begins, finishes and closes its own transaction.
            DBCommon dbCon = null;
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(commandText.ToString(), parameters, true);
                // Commit runs only after ExecuteAsync completes; if it throws, control goes to the
                // catch block instead.
                if (flgNull)
                    dbCon.TransCommit();
            }
            catch
            {
                // Rolling back before the bare throw leaves the table as it was and passes the
                // original exception, with its stack trace, on to the caller.
                if (flgNull)
                    dbCon.TransRollback();
                throw;
            }
            finally
            {
                // The finally block runs after the commit or after the rollback and rethrow, so
                // the connection is closed on both paths.
                if (flgNull)
                    dbCon.Close(true);
            }
        }

        /// <summary>
        /// Adds one row with all 40 columns taken from the model, including the key, 削除フラグ and the
        /// 作成 and 更新 columns; nothing here fills a value in, so the caller must set them all. It
        /// does not look for an existing row with the same key first.
        /// </summary>
        public async System.Threading.Tasks.Task Insert(JgyRouhoMstModel model)
        {
            StringBuilder commandText = new StringBuilder();
            // The column list and the VALUES list must keep the same order and count, 40 each; a
            // new column goes at the same place in both and also needs a parameter entry under the
            // matching name.
            commandText.AppendLine("INSERT INTO 事業所労保マスタ (");
            commandText.AppendLine("CustomerId,");
            commandText.AppendLine("事業所SEQ,");
            commandText.AppendLine("事業所労保SEQ,");
            commandText.AppendLine("事業所労保コード,");
            commandText.AppendLine("労働保険名称,");
            commandText.AppendLine("事業場SEQ,");
            commandText.AppendLine("労保番号1,");
            commandText.AppendLine("労保番号2,");
            commandText.AppendLine("労保番号3,");
            commandText.AppendLine("労保番号4,");
            commandText.AppendLine("労保枝番号,");
            commandText.AppendLine("労保末尾番号,");
            commandText.AppendLine("労保関係成立区分,");
            commandText.AppendLine("労保関係成立年月日,");
            commandText.AppendLine("労保関係適用区分,");
            commandText.AppendLine("労保関係計算区分,");
            commandText.AppendLine("労保関係消滅年月日,");
            commandText.AppendLine("労保関係消滅理由,");
            commandText.AppendLine("労保保険料支払区分,");
            commandText.AppendLine("労保担当者氏名,");
            commandText.AppendLine("事務組合SEQ,");
            commandText.AppendLine("取引銀行SEQ,");
            commandText.AppendLine("事務組合銀行SEQ,");
            commandText.AppendLine("雇保事業所番号1,");
            commandText.AppendLine("雇保事業所番号2,");
            commandText.AppendLine("雇保事業所番号3,");
            commandText.AppendLine("安定所コード,");
            commandText.AppendLine("雇保区分,");
            commandText.AppendLine("監督署コード,");
            commandText.AppendLine("事業分類コード,");
            commandText.AppendLine("事業種類コード,");
            commandText.AppendLine("事業種類細目コード,");
            commandText.AppendLine("事業概要,");
            commandText.AppendLine("削除フラグ,");
            commandText.AppendLine("削除日時,");
            commandText.AppendLine("削除者ID,");
            commandText.AppendLine("作成日時,");
            commandText.AppendLine("作成者ID,");
            commandText.AppendLine("更新日時,");
            commandText.AppendLine("更新者ID");
            commandText.AppendLine(") VALUES (");
            commandText.AppendLine("@CustomerId,");
            commandText.AppendLine("@事業所SEQ,");
            commandText.AppendLine("@事業所労保SEQ,");
            commandText.AppendLine("@事業所労保コード,");
            commandText.AppendLine("@労働保険名称,");
            commandText.AppendLine("@事業場SEQ,");
            commandText.AppendLine("@労保番号1,");
            commandText.AppendLine("@労保番号2,");
            commandText.AppendLine("@労保番号3,");
            commandText.AppendLine("@労保番号4,");
            commandText.AppendLine("@労保枝番号,");
            commandText.AppendLine("@労保末尾番号,");
            commandText.AppendLine("@労保関係成立区分,");
            commandText.AppendLine("@労保関係成立年月日,");
            commandText.AppendLine("@労保関係適用区分,");
            commandText.AppendLine("@労保関係計算区分,");
            commandText.AppendLine("@労保関係消滅年月日,");
            commandText.AppendLine("@労保関係消滅理由,");
            commandText.AppendLine("@労保保険料支払区分,");
            commandText.AppendLine("@労保担当者氏名,");
            commandText.AppendLine("@事務組合SEQ,");
            commandText.AppendLine("@取引銀行SEQ,");
            commandText.AppendLine("@事務組合銀行SEQ,");
            commandText.AppendLine("@雇保事業所番号1,");
            commandText.AppendLine("@雇保事業所番号2,");
            commandText.AppendLine("@雇保事業所番号3,");
            commandText.AppendLine("@安定所コード,");
            commandText.AppendLine("@雇保区分,");
            commandText.AppendLine("@監督署コード,");
            commandText.AppendLine("@事業分類コード,");
            commandText.AppendLine("@事業種類コード,");
            commandText.AppendLine("@事業種類細目コード,");
            commandText.AppendLine("@事業概要,");
            commandText.AppendLine("@削除フラグ,");
            commandText.AppendLine("@削除日時,");
            commandText.AppendLine("@削除者ID,");
            commandText.AppendLine("@作成日時,");
            commandText.AppendLine("@作成者ID,");
            commandText.AppendLine("@更新日時,");
            commandText.AppendLine("@更新者ID");
            commandText.AppendLine(")");

            var parameters = new System.Collections.Generic.Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@事業所労保SEQ", NsConvert.ToDBInteger(model.事業所労保SEQ) },
                { "@事業所労保コード", NsConvert.ToDBString(model.事業所労保コード) },
                { "@労働保険名称", NsConvert.ToDBString(model.労働保険名称) },
                { "@事業場SEQ", NsConvert.ToDBInteger(model.事業場SEQ) },
                { "@労保番号1", NsConvert.ToDBString(model.労保番号1) },
                { "@労保番号2", NsConvert.ToDBString(model.労保番号2) },
                { "@労保番号3", NsConvert.ToDBString(model.労保番号3) },
                { "@労保番号4", NsConvert.ToDBString(model.労保番号4) },
                { "@労保枝番号", NsConvert.ToDBString(model.労保枝番号) },
                { "@労保末尾番号", NsConvert.ToDBString(model.労保末尾番号) },
                { "@労保関係成立区分", NsConvert.ToDBString(model.労保関係成立区分) },
                { "@労保関係成立年月日", NsConvert.ToDBDate(model.労保関係成立年月日) },
                { "@労保関係適用区分", NsConvert.ToDBString(model.労保関係適用区分) },
                { "@労保関係計算区分", NsConvert.ToDBString(model.労保関係計算区分) },
                { "@労保関係消滅年月日", NsConvert.ToDBDate(model.労保関係消滅年月日) },
                { "@労保関係消滅理由", NsConvert.ToDBString(model.労保関係消滅理由) },
                { "@労保保険料支払区分", NsConvert.ToDBString(model.労保保険料支払区分) },
                { "@労保担当者氏名", NsConvert.ToDBString(model.労保担当者氏名) },
                { "@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ) },
                { "@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ) },
                { "@事務組合銀行SEQ", NsConvert.ToDBInteger(model.事務組合銀行SEQ) },
                { "@雇保事業所番号1", NsConvert.ToDBString(model.雇保事業所番号1) },
                { "@雇保事業所番号2", NsConvert.ToDBString(model.雇保事業所番号2) },
                { "@雇保事業所番号3", NsConvert.ToDBString(model.雇保事業所番号3) },
                { "@安定所コード", NsConvert.ToDBString(model.安定所コード) },
                { "@雇保区分", NsConvert.ToDBString(model.雇保区分) },
                { "@監督署コード", NsConvert.ToDBString(model.監督署コード) },
                { "@事業分類コード", NsConvert.ToDBString(model.事業分類コード) },
                { "@事業種類コード", NsConvert.ToDBString(model.事業種類コード) },
                { "@事業種類細目コード", NsConvert.ToDBString(model.事業種類細目コード) },
                { "@事業概要", NsConvert.ToDBString(model.事業概要) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@作成日時", NsConvert.ToDBDate(model.作成日時) },
                { "@作成者ID", NsConvert.ToDBString(model.作成者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
            };

            // Same transaction handling as Update: the branch always runs, the insert is committed
            // on success, rolled back and rethrown on failure, and the connection is closed in
            // finally.
            DBCommon dbCon = null;
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(commandText.ToString(), parameters, true);
                if (flgNull)
                    dbCon.TransCommit();
            }
            catch
            {
                if (flgNull)
                    dbCon.TransRollback();
                throw;
            }
            finally
            {
                if (flgNull)
                    dbCon.Close(true);
            }
        }

        /// <summary>
        /// Physically removes the row with the given key inside its own transaction, whatever its
        /// 削除フラグ; only the three key properties of the model are read.
        /// </summary>
        public async System.Threading.Tasks.Task delete(JgyRouhoMstModel model)
        {
            StringBuilder commandText = new StringBuilder();
            commandText.AppendLine("DELETE FROM 事業所労保マスタ");
            commandText.AppendLine("WHERE CustomerId = @CustomerId");
            commandText.AppendLine("AND 事業所SEQ = @事業所SEQ");
            commandText.AppendLine("AND 事業所労保SEQ = @事業所労保SEQ");

            var parameters = new System.Collections.Generic.Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@事業所労保SEQ", NsConvert.ToDBInteger(model.事業所労保SEQ) }
            };

            // Transaction handling matches Update and Insert: commit on success, rollback and
            // rethrow on failure, close in finally.
            DBCommon dbCon = null;
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                await dbCon.ExecuteAsync(commandText.ToString(), parameters, true);
                if (flgNull)
                    dbCon.TransCommit();
            }
            catch
            {
                if (flgNull)
                    dbCon.TransRollback();
                throw;
            }
            finally
            {
                if (flgNull)
                    dbCon.Close(true);
            }
        }

        /// <summary>
        /// Expects an array laid out like getModelList's output, where index 0 is empty and the
        /// first real record sits at index 1, and returns that record or null. Example: two rows
        /// give length 3, so models[1] is returned; no rows give length 0 and the else branch
        /// decides.
        /// </summary>
        public object getPrimarySearchModel(object[] models, bool none = true)
        {
            // With no rows found the array is empty, so the else branch runs.
            if (models.Length > 1)
            {
                return models[1];
            }
            else
            {
                // When none is false, models[0] is returned, which from getModelList is always
                // null; an empty array gives null here.
                if (none)
                    return null;
                else
                    return models.Length > 0 ? models[0] : null;
            }
        }

        /// <summary>
        /// Runs search and maps its DataTable, so the result has getModelList's layout: zero-length
        /// when nothing matches, otherwise ret[0] is null and records start at index 1.
        /// </summary>
        public async System.Threading.Tasks.Task<JgyRouhoMstModel[]> searchForModel(JgyRouhoMstModel model)
        {
            var dt = await search(model);
            return getModelList(dt);
        }

        /// <summary>
        /// Builds a model array one slot longer than the row count, leaving index 0 null so that
        /// table row r becomes ret[r + 1]; a null or empty table gives a zero-length array.
        /// </summary>
        public JgyRouhoMstModel[] getModelList(DataTable dt)
        {
            int i = 0;
            JgyRouhoMstModel[] ret = new JgyRouhoMstModel[i];
            if (dt != null && dt.Rows.Count > 0)
            {
                // Starting i at 1 keeps slot 0 unused; the loop runs while i is at most the row
                // count and reads row i - 1. Example: with 2 rows ret is resized to length 2, then
                // 3, and ret[1] comes from Rows[0] and ret[2] from Rows[1].
                i = 1;
                while (i <= dt.Rows.Count)
                {
                    // Array.Resize allocates a new array and copies the existing elements on each
                    // pass, so the array grows by one slot per row.
                    Array.Resize(ref ret, i + 1);
                    ret[i] = new JgyRouhoMstModel();
                    // Each column is read by name; the DataRow indexer throws ArgumentException
                    // when the table lacks that column, so a table with different columns fails
                    // here.
                    ret[i].CustomerId = NsConvert.toString(dt.Rows[i - 1]["CustomerId"]);
                    ret[i].事業所SEQ = NsConvert.toInt(dt.Rows[i - 1]["事業所SEQ"]);
                    ret[i].事業所労保SEQ = NsConvert.toInt(dt.Rows[i - 1]["事業所労保SEQ"]);
                    ret[i].事業所労保コード = NsConvert.toString(dt.Rows[i - 1]["事業所労保コード"]);
                    ret[i].労働保険名称 = NsConvert.toString(dt.Rows[i - 1]["労働保険名称"]);
                    ret[i].事業場SEQ = NsConvert.toInt(dt.Rows[i - 1]["事業場SEQ"]);
                    ret[i].労保番号1 = NsConvert.toString(dt.Rows[i - 1]["労保番号1"]);
                    ret[i].労保番号2 = NsConvert.toString(dt.Rows[i - 1]["労保番号2"]);
                    ret[i].労保番号3 = NsConvert.toString(dt.Rows[i - 1]["労保番号3"]);
                    ret[i].労保番号4 = NsConvert.toString(dt.Rows[i - 1]["労保番号4"]);
                    ret[i].労保枝番号 = NsConvert.toString(dt.Rows[i - 1]["労保枝番号"]);
                    ret[i].労保末尾番号 = NsConvert.toString(dt.Rows[i - 1]["労保末尾番号"]);
                    ret[i].労保関係成立区分 = NsConvert.toString(dt.Rows[i - 1]["労保関係成立区分"]);
                    // Date columns are converted with toDateTime and the "D" argument, as are
                    // 労保関係消滅年月日, 削除日時, 作成日時 and 更新日時 below.
                    ret[i].労保関係成立年月日 = NsConvert.toDateTime(dt.Rows[i - 1]["労保関係成立年月日"], "D");
                    ret[i].労保関係適用区分 = NsConvert.toString(dt.Rows[i - 1]["労保関係適用区分"]);
                    ret[i].労保関係計算区分 = NsConvert.toString(dt.Rows[i - 1]["労保関係計算区分"]);
                    ret[i].労保関係消滅年月日 = NsConvert.toDateTime(dt.Rows[i - 1]["労保関係消滅年月日"], "D");
                    ret[i].労保関係消滅理由 = NsConvert.toString(dt.Rows[i - 1]["労保関係消滅理由"]);
                    ret[i].労保保険料支払区分 = NsConvert.toString(dt.Rows[i - 1]["労保保険料支払区分"]);
                    ret[i].労保担当者氏名 = NsConvert.toString(dt.Rows[i - 1]["労保担当者氏名"]);
                    ret[i].事務組合SEQ = NsConvert.toInt(dt.Rows[i - 1]["事務組合SEQ"]);
                    ret[i].取引銀行SEQ = NsConvert.toInt(dt.Rows[i - 1]["取引銀行SEQ"]);
                    ret[i].事務組合銀行SEQ = NsConvert.toInt(dt.Rows[i - 1]["事務組合銀行SEQ"]);
                    ret[i].雇保事業所番号1 = NsConvert.toString(dt.Rows[i - 1]["雇保事業所番号1"]);
                    ret[i].雇保事業所番号2 = NsConvert.toString(dt.Rows[i - 1]["雇保事業所番号2"]);
                    ret[i].雇保事業所番号3 = NsConvert.toString(dt.Rows[i - 1]["雇保事業所番号3"]);
                    ret[i].安定所コード = NsConvert.toString(dt.Rows[i - 1]["安定所コード"]);
                    ret[i].雇保区分 = NsConvert.toString(dt.Rows[i - 1]["雇保区分"]);
                    ret[i].監督署コード = NsConvert.toString(dt.Rows[i - 1]["監督署コード"]);
                    ret[i].事業分類コード = NsConvert.toString(dt.Rows[i - 1]["事業分類コード"]);
                    ret[i].事業種類コード = NsConvert.toString(dt.Rows[i - 1]["事業種類コード"]);
                    ret[i].事業種類細目コード = NsConvert.toString(dt.Rows[i - 1]["事業種類細目コード"]);
                    ret[i].事業概要 = NsConvert.toString(dt.Rows[i - 1]["事業概要"]);
                    ret[i].削除フラグ = NsConvert.toString(dt.Rows[i - 1]["削除フラグ"]);
                    ret[i].削除日時 = NsConvert.toDateTime(dt.Rows[i - 1]["削除日時"], "D");
                    ret[i].削除者ID = NsConvert.toString(dt.Rows[i - 1]["削除者ID"]);
                    ret[i].作成日時 = NsConvert.toDateTime(dt.Rows[i - 1]["作成日時"], "D");
                    ret[i].作成者ID = NsConvert.toString(dt.Rows[i - 1]["作成者ID"]);
                    ret[i].更新日時 = NsConvert.toDateTime(dt.Rows[i - 1]["更新日時"], "D");
                    ret[i].更新者ID = NsConvert.toString(dt.Rows[i - 1]["更新者ID"]);
                    i += 1;
                }
            }
            // When the if block is skipped, this is the zero-length array created at the start,
            // never null.
            return ret;
        }
    }
}
