/*
 * Reads and writes rows of the 住居マスタ table, keyed by CustomerId, 事業所SEQ and 住居SEQ, and uses
 * HousingMstModel both as the search filter and as the record. Search runs a parameterised SELECT
 * that skips rows whose 削除フラグ is 1, and searchForModel passes its DataTable to getModelList, which
 * copies each DataRow into a new model. Update and Insert each build their SQL and parameter
 * dictionary, then run it in their own DBCommon transaction. That transaction is committed on
 * success, rolled back on any exception and closed afterwards. No connection is kept between
 * calls, because Search, Update and Insert each create and close their own DBCommon.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Text;
using Galvetix.Utility.Log;
using System;
using Ns.Common;
using TALROTIA.model;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
namespace HousingMst.BaseController
{
    /// <summary>
    /// Declares no fields, so one instance can serve any number of calls, and calls never see each
    /// other's state.
    /// </summary>
    public class HousingMstBaseController
    {
        /// <summary>
        /// SQLの実行
        /// </summary>
        public async Task<System.Data.DataTable> Search(HousingMstModel model)
        {
            var sb = new StringBuilder();
            // All three key columns must match. The deletion test keeps rows whose 削除フラグ is NULL
            // or anything other than 1, so a row counts as deleted only when the flag equals 1.
            sb.AppendLine("SELECT * FROM 住居マスタ")
            .AppendLine("WHERE CustomerId = @CustomerId")
.AppendLine("AND   事業所SEQ = @事業所SEQ")
.AppendLine("AND   住居SEQ = @住居SEQ")
.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
            .AppendLine("ORDER BY")
            .AppendLine("CustomerId")
.AppendLine(",事業所SEQ")
.AppendLine(",住居SEQ");
            // Each key must match an @ placeholder in the SQL above exactly, and model values
            // reach the query only through this dictionary, not through string building.
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId" , NsConvert.ToDBString(model.CustomerId) }
,                { "@事業所SEQ" , NsConvert.ToDBInteger(model.事業所SEQ) }
,                { "@住居SEQ" , NsConvert.ToDBInteger(model.住居SEQ) }
            };
            var dbCon = new DBCommon();
            // Close sits in finally, so the connection is released whether Open or GetDataAsync
            // throws. Because the result is awaited before returning, the DataTable is complete
            // before Close runs.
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
        public async Task Update(HousingMstModel model)
        {
            var sb = new StringBuilder();
            // Every column except the three keys is overwritten from the model, including 作成日時 and
            // 作成者ID. A model filled only with new values replaces the stored creation data, so
            // load the row through searchForModel before changing single fields.
            sb.AppendLine("UPDATE 住居マスタ SET")
            .AppendLine("住居コード = @住居コード,")
.AppendLine("住居名称 = @住居名称,")
.AppendLine("住居手当 = @住居手当,")
.AppendLine("削除フラグ = @削除フラグ,")
.AppendLine("削除日時 = @削除日時,")
.AppendLine("削除者ID = @削除者ID,")
.AppendLine("作成日時 = @作成日時,")
.AppendLine("作成者ID = @作成者ID,")
.AppendLine("更新日時 = @更新日時,")
.AppendLine("更新者ID = @更新者ID")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND 事業所SEQ = @事業所SEQ")
            .AppendLine("AND 住居SEQ = @住居SEQ");
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId" , NsConvert.ToDBString(model.CustomerId) }
,                { "@事業所SEQ" , NsConvert.ToDBInteger(model.事業所SEQ) }
,                { "@住居SEQ" , NsConvert.ToDBInteger(model.住居SEQ) }
,                { "@住居コード" , NsConvert.ToDBString(model.住居コード) }
,                { "@住居名称" , NsConvert.ToDBString(model.住居名称) }
,                { "@住居手当" , NsConvert.ToDBInteger(model.住居手当) }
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
            // dbCon is null at this point, so this branch runs on every call: flgNull becomes
            // true, and this method owns the new transaction that the commit, rollback and close
            // below act on.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                // The commit is reached only after the statement finishes without throwing, so a
                // failed UPDATE never gets committed.
                await dbCon.ExecuteAsync(sb.ToString(), parameters,true);

                //トランザクションを作った場合に閉める
                if (flgNull == true)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                // Any exception rolls the transaction back first, and then a bare throw rethrows
                // the original exception with its stack trace, so the caller sees the database
                // error.
                if (flgNull == true)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                // Runs after both the commit path and the rollback path, so the connection is
                // always released.
                if (flgNull == true)
                {
                    dbCon.Close(true);
                }
            }
        }
        /// <summary>
        /// 挿入処理
        /// </summary>
        public async Task Insert(HousingMstModel model)
        {
            var sb = new StringBuilder();
            // The column list and the VALUES list are matched by position, so adding a column
            // means adding it at the same place in both lists and adding a dictionary entry for
            // its placeholder.
            sb.AppendLine("INSERT INTO 住居マスタ (")
            .AppendLine("CustomerId,")

        .AppendLine("事業所SEQ,")

        .AppendLine("住居SEQ,")

        .AppendLine("住居コード,")

        .AppendLine("住居名称,")

        .AppendLine("住居手当,")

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

        .AppendLine("@住居SEQ,")

        .AppendLine("@住居コード,")

        .AppendLine("@住居名称,")

        .AppendLine("@住居手当,")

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
,                { "@住居SEQ" , NsConvert.ToDBInteger(model.住居SEQ) }
,                { "@住居コード" , NsConvert.ToDBString(model.住居コード) }
,                { "@住居名称" , NsConvert.ToDBString(model.住居名称) }
,                { "@住居手当" , NsConvert.ToDBInteger(model.住居手当) }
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
            // As in Update, dbCon begins as null, so Insert always opens, commits or rolls back,
            // and closes its own transaction.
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
        /// 同画面での検索モデル取得
        /// </summary>
        public object getPrimarySearchModel(object[] models, bool none = true)
        {
            // Returns the second element when there is one, and otherwise returns null by default
            // or the first element when none is false. For example, {a,b,c} gives b, {a} gives
            // null, and {a} with none=false gives a. An empty array with none=false throws
            // IndexOutOfRangeException.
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
        public async Task<HousingMstModel[]> searchForModel(HousingMstModel model)
        {
            // Search has already closed its connection when getModelList runs, so the conversion
            // works only on the in-memory DataTable.
            var dt = await Search(model);
            return getModelList(dt);
        }
        /// <summary>
        /// DataTableからModel一覧に変換する
        /// </summary>
        public HousingMstModel[] getModelList(System.Data.DataTable dt)
        {
            var ret = new HousingMstModel[0];
            // Row i-1 goes into ret[i], so slot 0 is never filled. For 3 rows the array grows to
            // 2, 3 and then 4 elements and is returned as {null, row0, row1, row2}. A null or
            // empty table gives an empty array.
            if(dt != null && dt.Rows.Count > 0)
            {
                for(int i = 1; i <= dt.Rows.Count; i++)
                {
                    Array.Resize(ref ret, i+1);
                    ret[i] = new HousingMstModel();
                    //各要素を取得したデータをもとに作成し置き換える
                    ret[i].CustomerId = NsConvert.toString(dt.Rows[i-1]["CustomerId"]);
                    ret[i].事業所SEQ = NsConvert.toInt(dt.Rows[i-1]["事業所SEQ"]);
                    ret[i].住居SEQ = NsConvert.toInt(dt.Rows[i-1]["住居SEQ"]);
                    ret[i].住居コード = NsConvert.toString(dt.Rows[i-1]["住居コード"]);
                    ret[i].住居名称 = NsConvert.toString(dt.Rows[i-1]["住居名称"]);
                    ret[i].住居手当 = NsConvert.toInt(dt.Rows[i-1]["住居手当"]);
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
