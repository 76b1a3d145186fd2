/*
 * Lists the 事務組合労働保険情報 rows of one customer through RunSelectAndCleanUp. That helper opens and
 * closes its own connection when none is passed, and returns an empty table instead of null.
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
    public class JimuUnionRohoInfoController : JimuUnionRohoInfoBaseController
    {
        #region SearchList:取得
        /// <summary>
        /// 事務組合労働保険情報の一覧を取得する
        /// </summary>
        /// <returns></returns>
        public async Task<DataTable> SearchList(JimuUnionRohoInfoModel model, DBCommon dbCon = null)
        {
            // No 削除フラグ condition is applied, so every row of the customer is returned. Rows are
            // ordered by 事務組合SEQ and then by 事務組合労働保険末尾区分.
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 事務組合労働保険情報");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");
            sb.AppendLine(",事務組合SEQ");
            sb.AppendLine(",事務組合労働保険末尾区分");

            var parameters = new Dictionary<string, object>
            {
				{ "@CustomerId", Ns.Common.NsConvert.ToDBString(
					model.CustomerId)
				}
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }
        #endregion //SearchList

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
            // Only a connection created here is closed in finally. One passed by the caller stays
            // open for further calls, and a null query result is replaced with an empty DataTable.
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
