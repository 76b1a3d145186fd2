/*
 * Provides key-based reads and writes on the 役職マスタ table and maps result rows into JobPostMstModel
 * arrays. search reads live rows for one CustomerId, 事業所SEQ and 役職SEQ, and searchForModel passes
 * that DataTable through getModelList. update, Insert and delete each build a parameterized
 * statement and run it on a new DBCommon inside their own transaction. They commit on success,
 * roll back and rethrow on failure, and close the connection in finally. getPrimarySearchModel
 * only picks an element from the array it is given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using JobPostMst.Model;
using Ns.Common;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;

namespace JobPostMst.BaseController
{
    /// <summary>
    ///     役職マスタベースコントローラ
    /// </summary>
    public class JobPostMstBaseController
    {
        /// <summary>
        ///     検索
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> search(JobPostMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // A row whose 削除フラグ is 1 is excluded even when its key matches, so a logically deleted
            // position reads as not found. A NULL flag counts as live, because "!= 1" alone is
            // unknown for NULL.
            sb.AppendLine("SELECT * FROM 役職マスタ")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事業所SEQ = @事業所SEQ")
              .AppendLine("AND   役職SEQ = @役職SEQ")              
              .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")              
              .AppendLine("ORDER BY")
              .AppendLine("CustomerId")
              .AppendLine(",事業所SEQ")
              .AppendLine(",役職SEQ");

            // The parameter names must match the @ placeholders in the SQL exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@役職SEQ", NsConvert.ToDBInteger(model.役職SEQ) }
            };

            // A new connection serves only this query and is closed in finally even if the query
            // throws.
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
        ///     更新
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task update(JobPostMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // Every data column is overwritten, including 作成日時 and 作成者ID. The caller must
            // therefore load the stored creation values into the model first, or they are replaced
            // with whatever the model holds.
            sb.AppendLine("UPDATE 役職マスタ SET")
              .AppendLine("役職コード = @役職コード,")
              .AppendLine("役職名称 = @役職名称,")
              .AppendLine("役職手当 = @役職手当,")
              .AppendLine("削除フラグ = @削除フラグ,")
              .AppendLine("削除日時 = @削除日時,")
              .AppendLine("削除者ID = @削除者ID,")
              .AppendLine("作成日時 = @作成日時,")
              .AppendLine("作成者ID = @作成者ID,")
              .AppendLine("更新日時 = @更新日時,")
              .AppendLine("更新者ID = @更新者ID")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND 事業所SEQ = @事業所SEQ")
              .AppendLine("AND 役職SEQ = @役職SEQ");          

            // There is one entry for each SET and WHERE placeholder. A column added to the SQL
            // needs a matching entry here.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@役職SEQ", NsConvert.ToDBInteger(model.役職SEQ) },
                { "@役職コード", NsConvert.ToDBString(model.役職コード) },
                { "@役職名称", NsConvert.ToDBString(model.役職名称) },
                { "@役職手当", NsConvert.ToDBInteger(model.役職手当) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@作成日時", NsConvert.ToDBDate(model.作成日時) },
                { "@作成者ID", NsConvert.ToDBString(model.作成者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) },
            };

            // dbConが呼出し元からnullで来た場合は、フラグを建てて、自分でdbConをインスタンスと
            // トランザクション開始を行う
            DBCommon dbCon = null;
            // dbCon is set to null just above, so this branch runs on every call, and each update
            // runs in its own new connection and transaction.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction();
            }
            try
            {
                // When no row matches the key, nothing is changed.
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                // フラグが立っている場合は呼ばれた初回であるので、コミットを行う
                if (flgNull)
                {
                    dbCon.TransCommit();
                }
            } catch (Exception e)
            {
                // The method rolls back its own transaction and then rethrows, so the caller sees
                // the original error.
                if (flgNull)
                {
                    dbCon.TransRollback();
                }
                throw;
            } finally
            {
                // finally closes the connection after a commit, and also after a rollback.
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }

        /// <summary>
        ///     登録
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task Insert(JobPostMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // The column list and the VALUES list are in the same order; a new column needs an
            // entry in both lists and in the parameter dictionary. 役職SEQ is taken from the model,
            // and nothing here generates it.
            sb.AppendLine("INSERT INTO 役職マスタ (")
              .AppendLine("CustomerId,")
              .AppendLine("事業所SEQ,")
              .AppendLine("役職SEQ,")
              .AppendLine("役職コード,")
              .AppendLine("役職名称,")
              .AppendLine("役職手当,")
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
              .AppendLine("@役職SEQ,")
              .AppendLine("@役職コード,")
              .AppendLine("@役職名称,")
              .AppendLine("@役職手当,")
              .AppendLine("@削除フラグ,")
              .AppendLine("@削除日時,")
              .AppendLine("@削除者ID,")
              .AppendLine("@作成日時,")
              .AppendLine("@作成者ID,")
              .AppendLine("@更新日時,")
              .AppendLine("@更新者ID")           
              .AppendLine(")");

            // Deletion fields are inserted as the model holds them, so a new row is live only when
            // 削除フラグ is not 1.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@役職SEQ", NsConvert.ToDBInteger(model.役職SEQ) },
                { "@役職コード", NsConvert.ToDBString(model.役職コード) },
                { "@役職名称", NsConvert.ToDBString(model.役職名称) },
                { "@役職手当", NsConvert.ToDBInteger(model.役職手当) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@作成日時", NsConvert.ToDBDate(model.作成日時) },
                { "@作成者ID", NsConvert.ToDBString(model.作成者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) },
            };

            // dbConが呼出し元からnullで来た場合は、フラグを建てて、自分でdbConをインスタンスと
            // トランザクション開始を行う
            DBCommon dbCon = null;
            bool flgNull = false;
            // As in update, dbCon is null here on every call, so each insert commits or rolls back
            // on its own.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction();
            }
            try
            {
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
                throw;
            } finally
            {
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }

        /// <summary>
        ///     削除
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task delete(JobPostMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // This physically deletes the row. delLogicJobPostMst in JobPostMstController only
            // sets the deletion columns and keeps the row.
            sb.AppendLine("DELETE FROM 役職マスタ")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND 事業所SEQ = @事業所SEQ")
              .AppendLine("AND 役職SEQ = @役職SEQ");         

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@役職SEQ", NsConvert.ToDBInteger(model.役職SEQ) },              
            };

            // dbConが呼出し元からnullで来た場合は、フラグを建てて、自分でdbConをインスタンスと
            // トランザクション開始を行う
            DBCommon dbCon = null;
            // Each call gets its own connection and transaction, committed on success and rolled
            // back and rethrown on failure.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction();
            }
            try
            {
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
                throw;
            } finally
            {
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }

        /// <summary>
        /// 主検索を行い、検索条件モデルが存在する場合は、
        /// その検索条件モデルを返し、それ以外の場合は、
        /// 主検索モデルを返します。
        /// </summary>
        /// <param name="models">検索モデルの配列</param>
        /// <param name="none">バリデートでエラーになった時、null値を返すか</param>
        /// <returns>主検索モデルor検索条件モデル</returns>
        public object getPrimarySearchModel(object[] models,bool none = true)
        {
            // Example: with two or more models it returns models[1]; with one model and none true
            // it returns null; with one model and none false it returns models[0]. An empty array
            // with none true returns null, but with none false it throws IndexOutOfRangeException
            // at models[0].
            if(models.Length > 1)
            {
                return models[1];
            }
            else if(none)
            {
                return null;
            }
            
            return models[0];
        }

        /// <summary>
        /// 検索を行い、結果をモデルの配列で返します。
        /// </summary>
        /// <param name="model">JobPostMstModel</param>
        /// <returns>JobPostMstModel[]</returns>
        public async Task<JobPostMstModel[]> searchForModel(JobPostMstModel model)
        {
            // The query runs first, and only its finished DataTable is mapped into models.
            DataTable dt = await search(model);
            return getModelList(dt);
        }

        /// <summary>
        /// DataTableからモデルの配列を返します。
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>JobPostMstModel[]</returns>
        public JobPostMstModel[] getModelList(DataTable dt)
        {
            int index = 0;
            // It starts as a zero-length array, which is what is returned when dt is null or has
            // no rows.
            JobPostMstModel[] retAry = new JobPostMstModel[index];

            if (dt != null && dt.Rows.Count > 0)
            {
                index = 1;
                for (; index <= dt.Rows.Count; index++)
                {
                    Array.Resize(ref retAry, index + 1);
                    retAry[index] = new JobPostMstModel();

                    retAry[index].CustomerId = NsConvert.toString(dt.Rows[index - 1]["CustomerId"]);
                    retAry[index].事業所SEQ = NsConvert.toInt(dt.Rows[index - 1]["事業所SEQ"]);
                    retAry[index].役職SEQ = NsConvert.toInt(dt.Rows[index - 1]["役職SEQ"]);
                    retAry[index].役職コード = NsConvert.toString(dt.Rows[index - 1]["役職コード"]);
                    retAry[index].役職名称 = NsConvert.toString(dt.Rows[index - 1]["役職名称"]);
                    retAry[index].役職手当 = NsConvert.toInt(dt.Rows[index - 1]["役職手当"]);
                    retAry[index].削除フラグ = NsConvert.toString(dt.Rows[index - 1]["削除フラグ"]);
                    retAry[index].削除日時 = NsConvert.toDateTime(dt.Rows[index - 1]["削除日時"],"D");
                    retAry[index].削除者ID = NsConvert.toString(dt.Rows[index - 1]["削除者ID"]);
                    retAry[index].作成日時 = NsConvert.toDateTime(dt.Rows[index - 1]["作成日時"],"D");
                    retAry[index].作成者ID = NsConvert.toString(dt.Rows[index - 1]["作成者ID"]);
                    retAry[index].更新日時 = NsConvert.toDateTime(dt.Rows[index - 1]["更新日時"],"D");
                    retAry[index].更新者ID = NsConvert.toString(dt.Rows[index - 1]["更新者ID"]);

                }
            }

            return retAry;
        }

    }
}
