/*
 * Lists and logically deletes rows of 事業所社保情報, and picks the first model out of a list. The SQL
 * parameters live in an instance property rather than a local. Each query method assigns a fresh
 * dictionary to it before use, overwriting whatever the previous call left. Reads pass through
 * RunSelectAndCleanUp, which opens and closes its own connection when none is given. DeleteLogic
 * owns a transaction under the same condition.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace TALROTIA.BELMEMEX.Controller
{
    class JgySyahoMstController : JgySyahoMstBaseController
    {
        #region GetList
        /// <param name="dbCon"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> GetJgyMstList(global::BELMEMEX.Model.JgySyahoMstModel model, DBCommon dbCon = null)
        {
            // Returns all live rows of the customer across all 事業所, ordered by 事業所SEQ. Here 削除フラグ
            // is compared with the string '1'.
            var sb = new StringBuilder();

            sb.AppendLine("SELECT * FROM 事業所社保情報 AS A");
            sb.AppendLine(" WHERE A.CustomerId = @CustomerId");
            sb.AppendLine(" AND(A.削除フラグ IS NULL OR A.削除フラグ != '1')");
            sb.AppendLine(" ORDER BY");
            sb.AppendLine(" CustomerId");
            sb.AppendLine(",事業所SEQ");

            // Assigns to the instance property, not a local, replacing the dictionary an earlier
            // call stored there.
            parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) }
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }
        #endregion GetList

        #region DeleteLogic
        /// <summary>
        /// 事業所社保情報を論理削除する
        /// </summary>
        /// <returns></returns>
        public async Task DeleteLogic(global::BELMEMEX.Model.JgySyahoMstModel model, DBCommon dbCon = null)
        {
            // Flags every row matching CustomerId and 事業所SEQ as deleted and stamps the update
            // fields from the model. Nothing is physically removed.
            var sb = new StringBuilder();
            sb.AppendLine("UPDATE 事業所社保情報 SET");
            sb.AppendLine(" 削除フラグ = @削除フラグ");
            sb.AppendLine(",削除日時 = @削除日時");
            sb.AppendLine(",削除者ID = @削除者ID");
            sb.AppendLine(",更新日時 = @更新日時");
            sb.AppendLine(",更新者ID = @更新者ID");
            sb.AppendLine(" WHERE CustomerId = @CustomerId");
            sb.AppendLine(" AND 事業所SEQ = @事業所SEQ");

            parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
            };

            // The connection, transaction, commit, rollback and close are handled here only when
            // no connection is passed.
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

                if (flgNull)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }
        #endregion //DeleteLogic

        #region method
        /// <summary>
        /// Starts as an empty dictionary, and GetJgyMstList and DeleteLogic each replace it on
        /// every call.
        /// </summary>
        private Dictionary<string, object> parameters { get; set; } = new Dictionary<string, object>();

        /// <summary>
        /// モデルリストから先頭のモデルを取得する
        /// </summary>
        /// <param name="models"></param>
        /// <param name="none">コードがなければ、Nullを返す</param>
        /// <returns></returns>
        public global::BELMEMEX.Model.JgySyahoMstModel GetPrimaryModel(List<global::BELMEMEX.Model.JgySyahoMstModel> models, bool none = false)
        {
            // Returns the first element itself. models must not be null, since Count is read on it
            // directly.
            if (models.Count >= 1)
            {
                return models[0];
            }

            //コードがなければ、Nullを返す
            if (none)
            {
                // An empty list with none set yields null. Otherwise a new default model is
                // returned, so callers using none = false never need a null check.
                return null;
            }

            return new global::BELMEMEX.Model.JgySyahoMstModel();
        }
        #endregion method
        #region private method
        /// <summary>
        ///  SQLを実行してDataTableを取得する (RunSelectAndCleanUp)
        /// </summary>
        /// <param name="dbCon"></param>
        /// <param name="sb"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static async Task<DataTable> RunSelectAndCleanUp(
            DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
        {
            // Opens and closes its own connection only when none is passed, and turns a null
            // result into an empty DataTable.
            bool flgNull = false;
            if (dbCon == null)
            {
                //DBを開く
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open();
            }
            try
            {
                var dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
                return dt ?? new DataTable();
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }
        #endregion private method
    }
}
