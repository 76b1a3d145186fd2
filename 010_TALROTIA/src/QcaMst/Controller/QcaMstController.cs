/*
 * Adds three 資格マスタ queries on top of QcaMstBaseController and uses the same per-call DBCommon
 * pattern. SearchList returns every non-deleted row for one customer and 事業所SEQ. searchForCode
 * finds other rows that use a given 資格コード. delLogicQcaMst marks a row deleted by updating only its
 * deletion and update columns, which leaves the row in the table.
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

using QcaMst.BaseController;
namespace QcaMst.Controller
{
    public class QcaMstController : QcaMstBaseController
    {
        /// <summary>
        /// SQLの実行
        /// </summary>
        public async Task<System.Data.DataTable> SearchList(QcaMstModel model)
        {
            var sb = new StringBuilder();
            // Filters only by customer and 事業所SEQ, so every row of that office with 削除フラグ not 1 is
            // returned, sorted by 資格コード instead of by SEQ.
            sb.AppendLine("SELECT * FROM 資格マスタ")
            .AppendLine("WHERE CustomerId = @CustomerId")
.AppendLine("AND   事業所SEQ = @事業所SEQ")
.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
            .AppendLine("ORDER BY")
            .AppendLine("CustomerId")
.AppendLine(",事業所SEQ")
.AppendLine(",資格コード");
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId" , NsConvert.ToDBString(model.CustomerId) }
,                { "@事業所SEQ" , NsConvert.ToDBInteger(model.事業所SEQ) }
            };
            var dbCon = new DBCommon();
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
        /// SQLの実行
        /// </summary>
        public async Task<System.Data.DataTable> searchForCode(QcaMstModel model)
        {
            string strCondition = "";
            // A nonzero 資格SEQ excludes that row from the match. For example, with 資格SEQ 5 and code
            // A01, the query returns rows coded A01 other than SEQ 5. With 資格SEQ 0 the extra
            // condition is an empty line, and every row coded A01 is returned.
            if (NsConvert.toInt(model.資格SEQ) != 0)
            {

                strCondition = "AND   資格SEQ <> @資格SEQ";

            }
            var sb = new StringBuilder();
            // @資格SEQ is bound even when strCondition is empty, and the query then simply leaves it
            // unused.
            sb.AppendLine("SELECT * FROM 資格マスタ")
            .AppendLine("WHERE CustomerId = @CustomerId")
.AppendLine("AND   事業所SEQ = @事業所SEQ")
.AppendLine(strCondition)
.AppendLine("AND   資格コード = @資格コード")
.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId" , NsConvert.ToDBString(model.CustomerId) }
,                { "@事業所SEQ" , NsConvert.ToDBInteger(model.事業所SEQ) }
,                { "@資格SEQ" , NsConvert.ToDBInteger(model.資格SEQ) }
,                { "@資格コード" , NsConvert.ToDBString(model.資格コード) }
            };
            var dbCon = new DBCommon();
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
    /// 論理削除処理
    /// </summary>
    public async Task delLogicQcaMst(QcaMstModel model)
    {
    var sb = new StringBuilder();
    // Changes only the deletion and update columns, so the code, name, allowance and creation data
    // stay as stored. The search methods hide the row only when the 削除フラグ given here equals 1.
    sb.AppendLine("UPDATE 資格マスタ SET")
    .AppendLine("削除フラグ = @削除フラグ,")
.AppendLine("削除日時 = @削除日時,")
.AppendLine("削除者ID = @削除者ID,")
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
,                { "@削除フラグ" , NsConvert.ToDBString(model.削除フラグ) }
,                { "@削除日時" , NsConvert.ToDBDate(model.削除日時) }
,                { "@削除者ID" , NsConvert.ToDBString(model.削除者ID) }
,                { "@更新日時" , NsConvert.ToDBDate(model.更新日時) }
,                { "@更新者ID" , NsConvert.ToDBString(model.更新者ID) }
    };
    //トランザクションを作っていない場合に作る
    DBCommon dbCon = null;
    bool flgNull = false;
    // dbCon starts as null, so this method always opens, commits or rolls back, and closes its own
    // transaction.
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
    }
}
