/*
 * Queries and logically deletes rows of 事業所地方公共団体マスタ, keyed by CustomerId, 事業所SEQ and 団体コード,
 * adding to what JgyLocalGovOrgMstBaseController provides. Two searches inner-join 地方公共団体マスタ to
 * add 団体名, and two read the table alone without the deletion filter. Each search opens a DBCommon
 * and closes it in finally. delLogicJgyLocalGovOrgMst writes the deletion and update values from
 * the model inside a transaction of its own.
 */
using JgyLocalGovOrgMst.BaseController;
using JgyLocalGovOrgMst.Model;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace JgyLocalGovOrgMst.Controller
{
    /// <summary>
    /// 事業所地方公共団体マスタ制御用Controllerクラス
    /// </summary>
    public class JgyLocalGovOrgMstController : JgyLocalGovOrgMstBaseController
    {
        /// <summary>
        /// 事業所地方公共団体マスタ及び地方公共団マスタをJOINをかけたものを検索する処理
        /// </summary>
        /// <param name="model">地方公共団体モデル</param>
        /// <returns>検索データ</returns>
        public async Task<DataTable> searchJoinData(JgyLocalGovOrgMstModel model)
        {
            // The inner join drops any row whose 団体コード has no match in 地方公共団体マスタ. Only A's 削除フラグ
            // is checked, so a deleted master row still supplies 団体名, and the query has no ORDER
            // BY.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.*, B.団体名")
                .AppendLine("FROM 事業所地方公共団体マスタ AS A")
                .AppendLine("INNER JOIN 地方公共団体マスタ AS B")
                .AppendLine("ON    A.団体コード = B.団体コード")
                .AppendLine("WHERE A.CustomerId = @CustomerId")
                .AppendLine("AND   A.事業所SEQ = @事業所SEQ")
                .AppendLine("AND   A.団体コード = @団体コード")
                .AppendLine("AND   (A.削除フラグ IS NULL OR A.削除フラグ != 1)");

            var parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@団体コード", NsConvert.ToDBString(model.団体コード) },
            };

            DBCommon dbCon = new DBCommon();

            try
            {
                await dbCon.Open(false);
                // The result of GetDataAsync is returned as is; unlike the JgyMaster searches,
                // there is no fallback to an empty DataTable.
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                dbCon.Close(true);
            }
        }

        /// <summary>
        /// 事業所地方公共団体マスタ及び地方公共団体マスタ情報を結合し、事業所地方公共団体マスタの一覧情報を取得する。
        /// <para>ただし、事業所地方公共団体マスタの削除フラグが立っていないデータが条件。</para>
        /// </summary>
        /// <param name="model">事業所地方公共団体マスタModel</param>
        /// <returns>取得結果</returns>
        public async Task<DataTable> searchList(JgyLocalGovOrgMstModel model)
        {
            // Unlike searchJoinData, this query filters on the 削除フラグ of both tables. Sorting casts
            // 団体コード to INT so codes order numerically, e.g. '2' before '10', rather than as text.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.*, B.団体名")
              .AppendLine("FROM 事業所地方公共団体マスタ AS A")
              .AppendLine("INNER JOIN 地方公共団体マスタ AS B")
              .AppendLine("ON    A.団体コード = B.団体コード")
              .AppendLine("WHERE A.CustomerId = @CustomerId")
              .AppendLine("AND   A.事業所SEQ = @事業所SEQ")
              .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)")
              .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)")
              .AppendLine("ORDER BY")
              .AppendLine("A.CustomerId")
              .AppendLine(",A.事業所SEQ")
              .AppendLine(",CAST(A.団体コード AS INT)");

            // Only CustomerId and 事業所SEQ are bound, so every 団体コード row of the office is listed.
            var parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
            };

            DBCommon dbCon = new DBCommon();

            try
            {
                await dbCon.Open(false);
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                dbCon.Close(true);
            }
        }

        /// <summary>
        /// 削除データ込で事業所地方公共団体マスタの一覧情報を取得する。
        /// </summary>
        /// <param name="model">事業所地方公共団体マスタModel</param>
        /// <returns>取得結果</returns>
        public async Task<DataTable> searchListIncludeDel(JgyLocalGovOrgMstModel model)
        {
            // There is no 削除フラグ condition, so logically deleted rows are returned too. There is
            // also no join, so 団体名 is absent and rows without a matching 地方公共団体マスタ entry are kept.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT *")
              .AppendLine("FROM 事業所地方公共団体マスタ")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事業所SEQ = @事業所SEQ")              
              .AppendLine("ORDER BY")
              .AppendLine("CustomerId")
              .AppendLine(",事業所SEQ")
              .AppendLine(",CAST(団体コード AS INT)");

            var parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
            };

            DBCommon dbCon = new DBCommon();

            try
            {
                await dbCon.Open(false);
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                dbCon.Close(true);
            }
        }

        /// <summary>
        /// 削除データ込みで事業所地方公共団体マスタ情報を検索する。
        /// </summary>
        /// <param name="model">事業所地方公共団体マスタModel</param>
        /// <returns>取得結果</returns>
        public async Task<DataTable> searchDetailIncludeDel(JgyLocalGovOrgMstModel model)
        {
            // This query matches the full key with no deletion filter, so a logically deleted row
            // for the given 団体コード is still found.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT *")
              .AppendLine("FROM 事業所地方公共団体マスタ")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事業所SEQ = @事業所SEQ")
              .AppendLine("AND   団体コード = @団体コード");

            var parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@団体コード", NsConvert.ToDBString(model.団体コード) },
            };

            DBCommon dbCon = new DBCommon();

            try
            {
                await dbCon.Open(false);
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                dbCon.Close(true);
            }
        }

        /// <summary>
        /// 事業所地方公共団体マスタ情報の論理削除を行います。
        /// </summary>
        /// <param name="model">事業所地方公共団体ModelのModel</param>
        public async Task delLogicJgyLocalGovOrgMst(JgyLocalGovOrgMstModel model)
        {
            // Only the deletion and update columns change, and the method sets none of their
            // values itself. The caller must put the flag, timestamps and user IDs on the model,
            // and the three key columns pick the row.
            var sb = new StringBuilder();
            sb.AppendLine("UPDATE 事業所地方公共団体マスタ SET")
              .AppendLine("削除フラグ = @削除フラグ,")
              .AppendLine("削除日時 = @削除日時,")
              .AppendLine("削除者ID = @削除者ID,")
              .AppendLine("更新日時 = @更新日時,")
              .AppendLine("更新者ID = @更新者ID")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND 事業所SEQ = @事業所SEQ")
              .AppendLine("AND 団体コード = @団体コード");
            var parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@団体コード", NsConvert.ToDBString(model.団体コード) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) },
            };

            // dbCon starts as null here, so the branch always runs. Each call opens its own
            // DBCommon, begins a transaction, commits on success, rolls back and rethrows on
            // failure, and closes the connection in finally.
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
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if (flgNull) { dbCon.TransCommit(); }                
            }
            catch
            {
                // The exception is rethrown after the rollback so the caller still sees the
                // failure.
                if (flgNull) { dbCon.TransRollback(); }
                throw;
            }
            finally
            {
                if (flgNull) { dbCon.Close(true); }
            }
        }
    }
}
