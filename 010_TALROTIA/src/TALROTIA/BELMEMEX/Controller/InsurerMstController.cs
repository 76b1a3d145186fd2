/*
 * Looks up insurer master rows for one customer and insurer code. It excludes rows whose insurer
 * kind equals the model's 保険者区分 and rows whose 削除フラグ is 1. SearchForCode builds the parameterised
 * query and hands it to RunSelectAndCleanUp, which opens its own connection only when the caller
 * passes none and closes only that connection.
 */
using BELMEMEX.Model;
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace TALROTIA.BELMEMEX.Controller
{
    public class InsurerMstController : InsurerMstBaseController
    {
        /// <summary>
        /// 保険者コードを指定して、該当する保険者情報を取得します。
        /// </summary>
        /// <remarks>
        /// 削除フラグが1(削除済)のデータは除外されます。
        /// </remarks>
        /// <param name="model">顧客IDと保険者コードを設定したInsurerMstModelを指定</param>
        /// <param name="dbCon">使用するDBCommonを指定</param>
        /// <returns>検索結果は Select * で DataTable で返します。見つからない場合は0件のDataTableが返ります。</returns>
        public async Task<DataTable> SearchForCode(InsurerMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 保険者マスタ")
                .AppendLine("WHERE CustomerId = @CustomerId")
                .AppendLine("AND   保険者コード = @保険者コード")
                .AppendLine("AND   保険者区分 <> @保険者区分")
                .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

            // Every value goes through NsConvert.ToDBString, and the three keys must match the @
            // names in the SQL text exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                {"@保険者コード",NsConvert.ToDBString(model.保険者コード)},
                {"@保険者区分",NsConvert.ToDBString(model.保険者区分)},
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        private static async Task<DataTable> RunSelectAndCleanUp(DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
        {
            // flgNull records whether this method owns the connection, so cleanup never closes a
            // connection the caller is still using.
            bool flgNull = false;
            if (null == dbCon)
            {
                flgNull = true;
                dbCon = new DBCommon();
                // 必ず読み取り専用指定でオープンしてください
                await dbCon.Open(false);
            }

            try
            {
                DataTable ret = await dbCon.GetDataAsync(sb.ToString(), parameters);
                // A null result from GetDataAsync becomes an empty DataTable, so callers can check
                // Rows.Count without a null test.
                return ret ?? new DataTable();
            }
            finally
            {
                // Runs on success and on exception; a caller-supplied dbCon is left open.
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }
    }
}
