/*
 * Provides the single-table operations on 家族手当マスタ, keyed by CustomerId, 事業所SEQ and 体系グループSEQ: a
 * filtered read, a full-row update, an insert, a physical delete, and mapping of read results into
 * FmAllowanceMstModel arrays. searchForModel chains search into getModelList. getModelList leaves
 * slot 0 of its array empty and puts the rows at 1..n, and getPrimarySearchModel reads that layout
 * by taking index 1. Each database method creates its own DBCommon only when con is null, reads
 * through Open and writes through a transaction, and closes only a connection it created.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Data;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using ELDARO.NSA011.Model;

namespace ELDARO.NSA011.Controller.@base
{
    /// <summary>
    /// 家族手当マスタを取り扱う処理を定義
    /// </summary>
    public class FmAllowanceMstBaseController
    {
    	/// <summary>
        /// 検索処理
        /// </summary>
        /// <returns></returns>
        public async Task<DataTable> search(FmAllowanceMstModel model, DBCommon con = null)
        {
			DataTable dt = new DataTable();
			bool flgNull = false;
			
			StringBuilder sbSql = new StringBuilder();
			
			sbSql.AppendLine("SELECT * FROM 家族手当マスタ");
			sbSql.AppendLine("WHERE CustomerId = @CustomerId");
			sbSql.AppendLine("AND   事業所SEQ = @事業所SEQ");
			sbSql.AppendLine("AND   体系グループSEQ = @体系グループSEQ");
			// Soft-deleted rows (削除フラグ = 1) are excluded, so models built through searchForModel
			// never include them.
			sbSql.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
			sbSql.AppendLine("ORDER BY");
			sbSql.AppendLine("CustomerId");
			sbSql.AppendLine(",事業所SEQ");
			sbSql.AppendLine(",体系グループSEQ");

			Dictionary<string, object> parameters = new Dictionary<string, object>()
		    {
		        {"@CustomerId", model.CustomerId.ToDBString()},
		        {"@事業所SEQ", model.事業所SEQ.ToDBInteger()},
		        {"@体系グループSEQ", model.体系グループSEQ.ToDBInteger()},
		    };
            
            // An owned connection is opened here and closed in finally; a caller's con is used and
            // left open.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                dt = await con.GetDataAsync(sbSql.ToString(), parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
            return dt;
        }

        /// <summary>
        /// 更新処理
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        public async Task Update(FmAllowanceMstModel model, DBCommon con = null)
        {
            bool flgNull = false;

            StringBuilder sbSql = new StringBuilder();
			// Every data and audit column is overwritten, including 作成日時, 作成者ID and 削除フラグ. The
			// model must therefore carry the existing values for these (for example, taken from
			// getModelList), or they are replaced with whatever the model holds.
			sbSql.AppendLine("UPDATE 家族手当マスタ SET");
			sbSql.AppendLine("家族手当配偶者 = @家族手当配偶者,");
			sbSql.AppendLine("家族手当第1子 = @家族手当第1子,");
			sbSql.AppendLine("家族手当第2子以降 = @家族手当第2子以降,");
			sbSql.AppendLine("家族手当その他 = @家族手当その他,");
			sbSql.AppendLine("削除フラグ = @削除フラグ,");
			sbSql.AppendLine("削除日時 = @削除日時,");
			sbSql.AppendLine("削除者ID = @削除者ID,");
			sbSql.AppendLine("作成日時 = @作成日時,");
			sbSql.AppendLine("作成者ID = @作成者ID,");
			sbSql.AppendLine("更新日時 = @更新日時,");
			sbSql.AppendLine("更新者ID = @更新者ID");
			sbSql.AppendLine("WHERE CustomerId = @CustomerId");
			sbSql.AppendLine("AND 事業所SEQ = @事業所SEQ");
			sbSql.AppendLine("AND 体系グループSEQ = @体系グループSEQ");

			Dictionary<string, object> parameters = new Dictionary<String, Object>
		        {
                    {"@CustomerId", model.CustomerId.ToDBString()},
                    {"@事業所SEQ", model.事業所SEQ.ToDBInteger()},
                    {"@体系グループSEQ", model.体系グループSEQ.ToDBInteger()},
                    {"@家族手当配偶者", model.家族手当配偶者.ToDBInteger()},
                    {"@家族手当第1子", model.家族手当第1子.ToDBInteger()},
                    {"@家族手当第2子以降", model.家族手当第2子以降.ToDBInteger()},
                    {"@家族手当その他", model.家族手当その他.ToDBInteger()},
                    {"@削除フラグ", model.削除フラグ.ToDBString()},
                    {"@削除日時", model.削除日時.ToDBDate()},
                    {"@削除者ID", model.削除者ID.ToDBString()},
                    {"@作成日時", model.作成日時.ToDBDate()},
                    {"@作成者ID", model.作成者ID.ToDBString()},
                    {"@更新日時", model.更新日時.ToDBDate()},
                    {"@更新者ID", model.更新者ID.ToDBString()},
                };
            
            // With no con, the update runs in its own transaction: it commits after ExecuteAsync,
            // rolls back and rethrows on any exception, and closes in finally.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }
            try
            {
                await con.ExecuteAsync(sbSql.ToString(),parameters,true);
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

        /// <summary>
        /// 新規登録処理
        /// </summary>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task Insert(FmAllowanceMstModel model, DBCommon con = null)
        {
            bool flgNull = false;

            StringBuilder sbSql = new StringBuilder();
			// The column list and the VALUES list must stay in the same order. Both name all
			// fourteen columns, and the parameter dictionary supplies one entry for each
			// placeholder.
			sbSql.AppendLine("INSERT INTO 家族手当マスタ (");
			sbSql.AppendLine("CustomerId,");
			sbSql.AppendLine("事業所SEQ,");
			sbSql.AppendLine("体系グループSEQ,");
			sbSql.AppendLine("家族手当配偶者,");
			sbSql.AppendLine("家族手当第1子,");
			sbSql.AppendLine("家族手当第2子以降,");
			sbSql.AppendLine("家族手当その他,");
			sbSql.AppendLine("削除フラグ,");
			sbSql.AppendLine("削除日時,");
			sbSql.AppendLine("削除者ID,");
			sbSql.AppendLine("作成日時,");
			sbSql.AppendLine("作成者ID,");
			sbSql.AppendLine("更新日時,");
			sbSql.AppendLine("更新者ID");
			sbSql.AppendLine(") VALUES (");
			sbSql.AppendLine("@CustomerId,");
			sbSql.AppendLine("@事業所SEQ,");
			sbSql.AppendLine("@体系グループSEQ,");
			sbSql.AppendLine("@家族手当配偶者,");
			sbSql.AppendLine("@家族手当第1子,");
			sbSql.AppendLine("@家族手当第2子以降,");
			sbSql.AppendLine("@家族手当その他,");
			sbSql.AppendLine("@削除フラグ,");
			sbSql.AppendLine("@削除日時,");
			sbSql.AppendLine("@削除者ID,");
			sbSql.AppendLine("@作成日時,");
			sbSql.AppendLine("@作成者ID,");
			sbSql.AppendLine("@更新日時,");
			sbSql.AppendLine("@更新者ID");
			sbSql.AppendLine(")");

			// The model's date fields are DateTime values, so a date never assigned on the model
			// is DateTime.MinValue when it reaches ToDBDate.
			Dictionary<string, object> parameters = new Dictionary<String, Object>
		        {
                    {"@CustomerId", model.CustomerId.ToDBString()},
                    {"@事業所SEQ", model.事業所SEQ.ToDBInteger()},
                    {"@体系グループSEQ", model.体系グループSEQ.ToDBInteger()},
                    {"@家族手当配偶者", model.家族手当配偶者.ToDBInteger()},
                    {"@家族手当第1子", model.家族手当第1子.ToDBInteger()},
                    {"@家族手当第2子以降", model.家族手当第2子以降.ToDBInteger()},
                    {"@家族手当その他", model.家族手当その他.ToDBInteger()},
                    {"@削除フラグ", model.削除フラグ.ToDBString()},
                    {"@削除日時", model.削除日時.ToDBDate()},
                    {"@削除者ID", model.削除者ID.ToDBString()},
                    {"@作成日時", model.作成日時.ToDBDate()},
                    {"@作成者ID", model.作成者ID.ToDBString()},
                    {"@更新日時", model.更新日時.ToDBDate()},
                    {"@更新者ID", model.更新者ID.ToDBString()},
                };
            
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }
            try
            {
                await con.ExecuteAsync(sbSql.ToString(),parameters,true);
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

        /// <summary>
        /// 削除処理
        /// </summary>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task Delete(FmAllowanceMstModel model, DBCommon con = null)
        {
            bool flgNull = false;

            StringBuilder sbSql = new StringBuilder();
			// This is a physical delete and removes the row. DelLogicFmAllowanceMst in
			// FmAllowanceMstController, by contrast, only sets the deletion columns.
			sbSql.AppendLine("DELETE FROM 家族手当マスタ");
			sbSql.AppendLine("WHERE CustomerId = @CustomerId");
			sbSql.AppendLine("AND 事業所SEQ = @事業所SEQ");
			sbSql.AppendLine("AND 体系グループSEQ = @体系グループSEQ");

			Dictionary<string, object> parameters = new Dictionary<String, Object>
		        {
                    {"@CustomerId", model.CustomerId.ToDBString()},
                    {"@事業所SEQ", model.事業所SEQ.ToDBInteger()},
                    {"@体系グループSEQ", model.体系グループSEQ.ToDBInteger()},
                };
            
            // Follows the same ownership rule as Insert and Update: only an owned transaction is
            // committed, rolled back or closed here.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }
            try
            {
                await con.ExecuteAsync(sbSql.ToString(),parameters,true);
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
	    /// <summary>
	    /// 検索画面にて利用されるモデルでモデルリストに
	    /// 最初の検索条件が存在する場合それを返す処理。
	    /// </summary>
	    /// <param name="models">引数のモデルリスト</param>
	    /// <param name="none">存在しない場合nullまたは配列の1つ目のモデルが返る</param>
	    /// <returns>該当するモデル</returns>
	    public object getPrimarySearchModel(object[] models, bool none = true) {
	    	// Index 1 holds the first real model in arrays built by getModelList, because slot 0
	    	// is left empty. Any array of length 2 or more therefore returns its element 1.
	    	if (models.Length > 1) {
	    		return models[1];
	    } else if (none) {
	    		return null;
	    }
			return models[0];
	    }
	    /// <summary>
	    /// 検索画面より受け取ったモデルで検索を行う処理
	    /// </summary>
	    /// <param name="model">検索条件を含んだFmAllowanceMstModelのインスタンス</param>
	    /// <returns>モデルリストで検索結果を返す</returns>
	    public async Task<FmAllowanceMstModel[]> searchForModel(FmAllowanceMstModel model) {
	    	// search is called without con, so it opens and closes its own connection.
	    	var dt = await search(model);
	    	return getModelList(dt);
	    }
	    /// <summary>
	    /// データテーブルを受け取りFmAllowanceMstModelのインスタンスを
	    /// 格納したモデルリストを返す処理
	    /// システム上リストを必要としない場合の第1インデックス故意に空を返す
	    /// </summary>
	    /// <param name="dt">検索結果</param>
	    /// <returns>モデルリスト</returns>
	    public FmAllowanceMstModel[] getModelList(DataTable dt) {
            // Starts as a zero-length array, so a null or rowless table returns length 0 rather
            // than null.
            int index = 0;
	    	FmAllowanceMstModel[] models = new FmAllowanceMstModel[index];
	    	if (dt != null && dt.Rows.Count > 0)
	    	{
	    		index = 1;
	    		// index runs from 1 to Rows.Count and reads row index - 1, and each pass grows the
	    		// array by one so that index fits. Example: 2 rows give an array of length 3, with
	    		// models[0] null, models[1] from row 0 and models[2] from row 1.
	    		for ( ; index <= dt.Rows.Count; index++)
	    		{
	    			Array.Resize(ref models, index + 1);
	    			models[index] = new FmAllowanceMstModel();
	    			// Columns are read by name, so the table must contain every column listed
	    			// here, as the SELECT * in search does.
	    			models[index].CustomerId = dt.Rows[index - 1]["CustomerId"].toString() ;
	    			models[index].事業所SEQ = dt.Rows[index - 1]["事業所SEQ"].toInt() ;
	    			models[index].体系グループSEQ = dt.Rows[index - 1]["体系グループSEQ"].toInt() ;
	    			models[index].家族手当配偶者 = dt.Rows[index - 1]["家族手当配偶者"].toInt() ;
	    			models[index].家族手当第1子 = dt.Rows[index - 1]["家族手当第1子"].toInt() ;
	    			models[index].家族手当第2子以降 = dt.Rows[index - 1]["家族手当第2子以降"].toInt() ;
	    			models[index].家族手当その他 = dt.Rows[index - 1]["家族手当その他"].toInt() ;
	    			models[index].削除フラグ = dt.Rows[index - 1]["削除フラグ"].toString() ;
	    			models[index].削除日時 = dt.Rows[index - 1]["削除日時"].toDateTime("D") ;
	    			models[index].削除者ID = dt.Rows[index - 1]["削除者ID"].toString() ;
	    			models[index].作成日時 = dt.Rows[index - 1]["作成日時"].toDateTime("D") ;
	    			models[index].作成者ID = dt.Rows[index - 1]["作成者ID"].toString() ;
	    			models[index].更新日時 = dt.Rows[index - 1]["更新日時"].toDateTime("D") ;
	    			models[index].更新者ID = dt.Rows[index - 1]["更新者ID"].toString() ;
	    		}
	    	}
	    	return models;
	    }
	
    }
}
