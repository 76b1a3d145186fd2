/*
 * Lists the non-deleted pay-structure groups in 体系グループ for one office, returning only their SEQ,
 * code and name. CustomerId and 事業所SEQ are bound as parameters. The method uses the caller's
 * connection when given, and otherwise opens one and closes it in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.Sql;


using ELDARO.NSA006.Model;

namespace ELDARO.NSA006.Controller
{
    public class TaikeiGroupController : ELDARO.NSA006.Controller.@base.TaikeiGroupBaseController
    {
        //---------------------------------------------------------------------
        // SELECT
        //---------------------------------------------------------------------

        /// <summary>
        /// 一覧表示
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<System.Data.DataTable> searchList(TaikeiGroupModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();
            bool flgNull = false;

            #region SQLMake
            StringBuilder sb = new StringBuilder();
            // CustomerId and 事業所SEQ are fixed by the WHERE, so the order is in effect by code cast
            // to INT. A non-numeric code makes SQL Server raise a conversion error.
            sb.AppendLine("SELECT 体系グループSEQ, 体系グループコード, 体系グループ名称")
              .AppendLine("FROM 体系グループ")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事業所SEQ = @事業所SEQ")
              .AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)")
              .AppendLine("ORDER BY")
              .AppendLine("CustomerId")
              .AppendLine(",事業所SEQ")
              .AppendLine(",CAST(体系グループコード AS INT)");

            // SQLパラメータを定義
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId"                 , NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ"                  , NsConvert.ToDBInteger(model.事業所SEQ) }
            };
            #endregion

            #region 処理
            // A connection opened here is closed in finally even when the query fails; a passed-in
            // one is left open for the caller.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open();
            }
            try
            {
                // DBから基本幹事を取得する
                dt = await con.GetDataAsync(sb.ToString(), parameters);

            }
            finally
            {
                if (flgNull) { con.Close(); }
            }
            #endregion
            return dt;
        }
    }
}
