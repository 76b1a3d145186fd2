/*
 * Looks up live 健保組合マスタ rows by customer and 健保組合コード. The query runs through RunSelectAndCleanUp,
 * which manages a connection only when the caller passes none.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using BELMEMEX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace TALROTIA.BELMEMEX.Controller
{
    public class KenpoUnionMstController : KenpoUnionMstBaseController
    {
        #region SearchForCode:指定コードの健保組合情報を取得する
        /// <summary>
        /// 指定コードの健保組合情報を取得する
        /// </summary>
        /// <param name="dbCon"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> SearchForCode(KenpoUnionMstModel model, DBCommon dbCon = null)
        {
            // The code is matched as an exact string. Rows whose 削除フラグ equals 1 are skipped and
            // NULL counts as live, so the result may hold zero or more rows.
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 健保組合マスタ")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND   健保組合コード = @健保組合コード")
            .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

            // Both values are converted with ToDBString, and each key must match its placeholder
            // in the SQL text.
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", Ns.Common.NsConvert.ToDBString(
                    model.CustomerId)
                },
                { "@健保組合コード", Ns.Common.NsConvert.ToDBString(
                    model.健保組合コード)
                }
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        #endregion // SearchForCode:指定コードの健保組合情報を取得する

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
            // flgNull marks a connection created here. It is closed in finally whether the query
            // succeeds or throws, while a caller's connection is left open.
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
                // A null result becomes an empty DataTable.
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
