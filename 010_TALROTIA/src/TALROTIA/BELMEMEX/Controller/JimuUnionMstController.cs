/*
 * Reads one customer's 事務組合マスタ rows, either as a list of live entries or by looking up a code.
 * Both methods build SQL text with named parameters and run it through RunSelectAndCleanUp, which
 * opens and closes a connection only when none is passed. Rows whose 削除フラグ equals 1 are excluded,
 * and NULL counts as live.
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
    public class JimuUnionMstController : JimuUnionMstBaseController
    {
        #region 事務組合情報の取得
        /// <summary>
        /// 事務組合マスタのリストを取得する
        /// </summary>
        /// <returns></returns>
        public async Task<DataTable> SearchList(JimuUnionMstModel model, DBCommon dbCon = null)
        {
            // Returns only SEQ, code and name, ordered by the code read as an integer, so "10"
            // comes after "2".
            var sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("事務組合SEQ,");
            sb.AppendLine("事務組合コード,");
            sb.AppendLine("事務組合名称");
            sb.AppendLine("FROM 事務組合マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CAST(事務組合コード AS INT)");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", Ns.Common.NsConvert.ToDBString(
                    model.CustomerId) }
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }
        #endregion 事務組合情報の取得

        #region 指定コードの事務組合マスタを取得する
        /// <summary>
        /// 指定コードの事務組合マスタを取得する
        /// </summary>
        /// <param name="dbCon"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> SearchJimuByCode(JimuUnionMstModel model, DBCommon dbCon = null)
        {
            // Matches the code as an exact string, so "1" and "01" are different codes. The table
            // may come back empty.
            var sb = new StringBuilder();
            sb.AppendLine("SELECT *");
            sb.AppendLine("FROM 事務組合マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事務組合コード = @事務組合コード");
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

            // Both values go through ToDBString, and each key must match its placeholder in the
            // SQL text.
            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", Ns.Common.NsConvert.ToDBString(
                    model.CustomerId) },
                { "@事務組合コード", Ns.Common.NsConvert.ToDBString(
                    model.事務組合コード) }
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        #endregion //指定コードの事務組合マスタを取得する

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
            // A connection opened here is closed in finally. One supplied by the caller is left
            // open.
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
                // A null result becomes an empty DataTable, so callers can check Rows.Count
                // directly.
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
