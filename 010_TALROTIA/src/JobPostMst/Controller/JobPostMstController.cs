/*
 * Adds list, duplicate-code and logical-delete operations on the 役職マスタ table to those in
 * JobPostMstBaseController. The two read methods bind CustomerId and 事業所SEQ, and use a new
 * DBCommon that is closed in finally. The logical delete runs in its own transaction, which it
 * commits, or rolls back and rethrows, before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using JobPostMst.Model;
using JobPostMst.BaseController;
using Ns.Common;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Common;
using Galvetix.Utility.Controller;

namespace JobPostMst.Controller
{
    /// <summary>
    ///     役職マスタコントローラ
    /// </summary>
    public class JobPostMstController : JobPostMstBaseController
    {
        /// <summary>
        ///     検索一覧を取得
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> searchList(JobPostMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // Returns every live position for the customer and office, sorted by 役職コード as stored.
            sb.AppendLine("SELECT * FROM 役職マスタ")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事業所SEQ = @事業所SEQ")
              .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")     
              .AppendLine("ORDER BY")
              .AppendLine("CustomerId")
              .AppendLine(",事業所SEQ")
              .AppendLine(",役職コード");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },       
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },     
           
            };
            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open();
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            } finally
            {
                dbCon.Close();
            }
        }

        /// <summary>
        ///     役職コードで検索
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> searchForCode(JobPostMstModel model)
        {
            string addQuery = "";
            // When 役職SEQ is nonzero, that record is excluded, so editing a position does not
            // collide with its own code. When it is 0, any live row with the code counts, so a
            // non-empty result means the code is already used.
            if (NsConvert.toInt(model.役職SEQ) != 0)
            {
                addQuery = "AND   役職SEQ <> @役職SEQ";
            }

            StringBuilder sb = new StringBuilder();
            // An empty addQuery only adds a blank line to the SQL.
            sb.AppendLine("SELECT * FROM 役職マスタ")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事業所SEQ = @事業所SEQ")
              .AppendLine(addQuery)
              .AppendLine("AND   役職コード = @役職コード")
              .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
              ;            

            // @役職SEQ is bound in both cases; it is referenced only when addQuery contains it.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@役職SEQ", NsConvert.ToDBInteger(model.役職SEQ) },
                { "@役職コード", NsConvert.ToDBString(model.役職コード) },              
            };

            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open();
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            } finally
            {
                dbCon.Close();
            }
        }

        /// <summary>
        ///    論理削除
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task delLogicJobPostMst(JobPostMstModel model)
        {  
            StringBuilder sb = new StringBuilder();
            // The row is marked rather than removed, using the model's 削除フラグ value. searchList and
            // searchForCode skip it only when that value is 1, so a code freed this way can be
            // reused.
            sb.AppendLine("UPDATE 役職マスタ SET")
              .AppendLine("削除フラグ = @削除フラグ,")
              .AppendLine("削除日時 = @削除日時,")
              .AppendLine("削除者ID = @削除者ID,")
              .AppendLine("更新日時 = @更新日時,")
              .AppendLine("更新者ID = @更新者ID")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND 事業所SEQ = @事業所SEQ")
              .AppendLine("AND 役職SEQ = @役職SEQ")
              ;          

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@役職SEQ", NsConvert.ToDBInteger(model.役職SEQ) },         
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },              
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) },
            };

            // dbConが呼出し元からnullで来た場合は、フラグを建てて、自分でdbConをインスタンスと
            // トランザクション開始を行う
            DBCommon dbCon = null;
            bool flgNull = false;
            // dbCon is null here, so every call creates, commits and closes its own connection and
            // transaction. This method cannot join a caller's transaction.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction();
            }
            try
            {
                // Commit happens only after the update returns without error.
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                // フラグが立っている場合は呼ばれた初回であるので、コミットを行う
                if (flgNull)
                {
                    dbCon.TransCommit();
                }
            } catch (Exception e)
            {
                if (flgNull)
                {
                    dbCon.TransRollback();
                }
                // The rollback has already run before "throw;" rethrows the original exception,
                // and finally then closes the connection.
                throw;
            } finally
            {
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }
    }
}
