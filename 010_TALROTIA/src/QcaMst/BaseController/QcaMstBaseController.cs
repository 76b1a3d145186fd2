/*
 * Reads, inserts, updates and physically deletes rows of the 資格マスタ table, keyed by CustomerId,
 * 事業所SEQ and 資格SEQ, with QcaMstModel as both filter and record. search returns a DataTable of
 * matching rows whose 削除フラグ is not 1, and searchForModel turns it into models through
 * getModelList. update, Insert and delete each run one statement in a transaction they open
 * themselves, commit on success, roll back and rethrow on error, and close in finally.
 * QcaMstController derives from this class and adds list, code-lookup and logical-delete queries.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Text;
using Galvetix.Utility.Log;
using System;
using Ns.Common;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using QcaMst.Model;
namespace QcaMst.BaseController
{
    /// <summary>
    /// Has no fields, so the derived controller and any caller can reuse one instance freely.
    /// </summary>
    public class QcaMstBaseController
    {
        /// <summary>
        /// SQLの実行
        /// </summary>
        public async Task<System.Data.DataTable> search(QcaMstModel model)
        {
            var sb = new StringBuilder();
            // A row is returned only when all three key columns match and 削除フラグ is NULL or not
            // equal to 1. Rows marked with 1 stay invisible here even though they remain in the
            // table.
            sb.AppendLine("SELECT * FROM 資格マスタ")
            .AppendLine("WHERE CustomerId = @CustomerId")
.AppendLine("AND   事業所SEQ = @事業所SEQ")
.AppendLine("AND   資格SEQ = @資格SEQ")
.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
            .AppendLine("ORDER BY")
            .AppendLine("CustomerId")
.AppendLine(",事業所SEQ")
.AppendLine(",資格SEQ");
            // Only the three key values are bound, and their names must match the @ placeholders
            // in the SQL exactly.
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId" , NsConvert.ToDBString(model.CustomerId) }
,                { "@事業所SEQ" , NsConvert.ToDBInteger(model.事業所SEQ) }
,                { "@資格SEQ" , NsConvert.ToDBInteger(model.資格SEQ) }
            };
            var dbCon = new DBCommon();
            // The finally block closes the connection even when Open or GetDataAsync throws. The
            // awaited result is fully read before that happens.
            try
            {
                await dbCon.Open( false);
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                dbCon.Close(true);
            }
        }
        /// <summary>
        /// 更新処理
        /// </summary>
        public async Task update(QcaMstModel model)
        {
            var sb = new StringBuilder();
            // Overwrites every non-key column, including the creation columns 作成日時 and 作成者ID.
            // Whatever the model holds for them is written, so start from a model loaded by
            // searchForModel when only some fields should change.
            sb.AppendLine("UPDATE 資格マスタ SET")
            .AppendLine("資格コード = @資格コード,")
.AppendLine("資格名称 = @資格名称,")
.AppendLine("資格手当 = @資格手当,")
.AppendLine("削除フラグ = @削除フラグ,")
.AppendLine("削除日時 = @削除日時,")
.AppendLine("削除者ID = @削除者ID,")
.AppendLine("作成日時 = @作成日時,")
.AppendLine("作成者ID = @作成者ID,")
.AppendLine("更新日時 = @更新日時,")
.AppendLine("更新者ID = @更新者ID")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND 事業所SEQ = @事業所SEQ")
            .AppendLine("AND 資格SEQ = @資格SEQ");
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId" , NsConvert.ToDBString(model.CustomerId) }
,                { "@事業所SEQ" , NsConvert.ToDBInteger(model.事業所SEQ) }
,                { "@資格SEQ" , NsConvert.ToDBInteger(model.資格SEQ) }
,                { "@資格コード" , NsConvert.ToDBString(model.資格コード) }
,                { "@資格名称" , NsConvert.ToDBString(model.資格名称) }
,                { "@資格手当" , NsConvert.ToDBInteger(model.資格手当) }
,                { "@削除フラグ" , NsConvert.ToDBString(model.削除フラグ) }
,                { "@削除日時" , NsConvert.ToDBDate(model.削除日時) }
,                { "@削除者ID" , NsConvert.ToDBString(model.削除者ID) }
,                { "@作成日時" , NsConvert.ToDBDate(model.作成日時) }
,                { "@作成者ID" , NsConvert.ToDBString(model.作成者ID) }
,                { "@更新日時" , NsConvert.ToDBDate(model.更新日時) }
,                { "@更新者ID" , NsConvert.ToDBString(model.更新者ID) }
            };
            //トランザクションを作っていない場合に作る
            DBCommon dbCon = null;
            bool flgNull = false;
            // dbCon was just set to null, so this block runs on each call: the method opens and
            // owns the transaction, and flgNull makes the commit, rollback and close below apply.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                // The commit follows only a statement that completed without throwing.
                await dbCon.ExecuteAsync(sb.ToString(), parameters,true);

                //トランザクションを作った場合に閉める
                if (flgNull == true)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                // Rolls back before the bare throw, so the change is undone and the caller
                // receives the original exception with its stack trace.
                if (flgNull == true)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                // Releases the connection on both the commit and the rollback path.
                if (flgNull == true)
                {
                    dbCon.Close(true);
                }
            }
        }
        /// <summary>
        /// 挿入処理
        /// </summary>
        public async Task Insert(QcaMstModel model)
        {
            var sb = new StringBuilder();
            // The columns and the VALUES placeholders pair up by position, so any new column needs
            // a matching entry in both lists and in the parameter dictionary.
            sb.AppendLine("INSERT INTO 資格マスタ (")
            .AppendLine("CustomerId,")

        .AppendLine("事業所SEQ,")

        .AppendLine("資格SEQ,")

        .AppendLine("資格コード,")

        .AppendLine("資格名称,")

        .AppendLine("資格手当,")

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

        .AppendLine("@資格SEQ,")

        .AppendLine("@資格コード,")

        .AppendLine("@資格名称,")

        .AppendLine("@資格手当,")

        .AppendLine("@削除フラグ,")

        .AppendLine("@削除日時,")

        .AppendLine("@削除者ID,")

        .AppendLine("@作成日時,")

        .AppendLine("@作成者ID,")

        .AppendLine("@更新日時,")

        .AppendLine("@更新者ID")
            .AppendLine(")");
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId" , NsConvert.ToDBString(model.CustomerId) }
,                { "@事業所SEQ" , NsConvert.ToDBInteger(model.事業所SEQ) }
,                { "@資格SEQ" , NsConvert.ToDBInteger(model.資格SEQ) }
,                { "@資格コード" , NsConvert.ToDBString(model.資格コード) }
,                { "@資格名称" , NsConvert.ToDBString(model.資格名称) }
,                { "@資格手当" , NsConvert.ToDBInteger(model.資格手当) }
,                { "@削除フラグ" , NsConvert.ToDBString(model.削除フラグ) }
,                { "@削除日時" , NsConvert.ToDBDate(model.削除日時) }
,                { "@削除者ID" , NsConvert.ToDBString(model.削除者ID) }
,                { "@作成日時" , NsConvert.ToDBDate(model.作成日時) }
,                { "@作成者ID" , NsConvert.ToDBString(model.作成者ID) }
,                { "@更新日時" , NsConvert.ToDBDate(model.更新日時) }
,                { "@更新者ID" , NsConvert.ToDBString(model.更新者ID) }
            };
            //トランザクションを作っていない場合に作る
            DBCommon dbCon = null;
            bool flgNull = false;
            // dbCon is null here, so Insert always uses its own new transaction.
            if (dbCon == null) { 
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false); 
            }
            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters,true);
                //トランザクションを作った場合に閉める
                if (flgNull == true)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull == true)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull == true)
                {
                    dbCon.Close(true);
                }
            }
        }

        /// <summary>
        /// 削除処理
        /// </summary>
        public async Task delete(QcaMstModel model)
        {
            var sb = new StringBuilder();
            // Removes the row from the table, whereas delLogicQcaMst in QcaMstController only
            // fills the deletion columns. The WHERE clause has no 削除フラグ test, so already-flagged
            // rows are deleted too.
            sb.AppendLine("DELETE FROM 資格マスタ")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND 事業所SEQ = @事業所SEQ")
            .AppendLine("AND 資格SEQ = @資格SEQ");
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId" , NsConvert.ToDBString(model.CustomerId) }
,                { "@事業所SEQ" , NsConvert.ToDBInteger(model.事業所SEQ) }
,                { "@資格SEQ" , NsConvert.ToDBInteger(model.資格SEQ) }
            };
            //トランザクションを作っていない場合に作る
            DBCommon dbCon = null;
            bool flgNull = false;
            // As in the other writers, the transaction is always created and owned by this call.
            if (dbCon == null) { 
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false); 
            }
            try 
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true );

                //トランザクションを作った場合に閉める
                if( flgNull == true )
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                // A failed DELETE is rolled back and rethrown unchanged.
                if( flgNull == true )
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if( flgNull == true )
                {
                    dbCon.Close(true);
                }
            }
        }
        /// <summary>
        /// 同画面での検索モデル取得
        /// </summary>
        public object getPrimarySearchModel(object[] models, bool none = true)
        {
            // Chooses models[1] when the array has at least two elements. With fewer, it returns
            // null unless none is false, in which case it returns models[0]. For example, {x}
            // gives null, {x} with none=false gives x, and {x,y} gives y.
            if (models.Length > 1)
            {
                return models[1];
            }
            if (none)
            {
                return null;
            }
            return models[0];
        }
        /// <summary>
        /// Modelでの検索
        /// </summary>
        public async Task<QcaMstModel[]> searchForModel(QcaMstModel model)
        {
            // The DataTable comes back with its connection already closed, so the mapping below
            // needs no database access.
            var dt = await search(model);
            return getModelList(dt);
        }
        /// <summary>
        /// DataTableからModel一覧に変換する
        /// </summary>
        public QcaMstModel[] getModelList(System.Data.DataTable dt)
        {
            var ret = new QcaMstModel[0];
            // The loop is 1-based, so ret[0] stays null and row i-1 fills ret[i]. Two rows give a
            // length-3 array {null, row0, row1}, and a null or empty table gives a length-0 array.
            if(dt != null && dt.Rows.Count > 0)
            {
                for(int i = 1; i <= dt.Rows.Count; i++)
                {
                    Array.Resize(ref ret, i+1);
                    ret[i] = new QcaMstModel();
                    //各要素を取得したデータをもとに作成し置き換える
                    ret[i].CustomerId = NsConvert.toString(dt.Rows[i-1]["CustomerId"]);
                    ret[i].事業所SEQ = NsConvert.toInt(dt.Rows[i-1]["事業所SEQ"]);
                    ret[i].資格SEQ = NsConvert.toInt(dt.Rows[i-1]["資格SEQ"]);
                    ret[i].資格コード = NsConvert.toString(dt.Rows[i-1]["資格コード"]);
                    ret[i].資格名称 = NsConvert.toString(dt.Rows[i-1]["資格名称"]);
                    ret[i].資格手当 = NsConvert.toInt(dt.Rows[i-1]["資格手当"]);
                    ret[i].削除フラグ = NsConvert.toString(dt.Rows[i-1]["削除フラグ"]);
                    ret[i].削除日時 = NsConvert.toDateTime(dt.Rows[i-1]["削除日時"], "D");
                    ret[i].削除者ID = NsConvert.toString(dt.Rows[i-1]["削除者ID"]);
                    ret[i].作成日時 = NsConvert.toDateTime(dt.Rows[i-1]["作成日時"], "D");
                    ret[i].作成者ID = NsConvert.toString(dt.Rows[i-1]["作成者ID"]);
                    ret[i].更新日時 = NsConvert.toDateTime(dt.Rows[i-1]["更新日時"], "D");
                    ret[i].更新者ID = NsConvert.toString(dt.Rows[i-1]["更新者ID"]);
                }
            }
            return ret;
        }
    }
}
