/*
 * Lists the live 体系グループ rows of one customer and office, returning only their SEQ, code and name.
 * It extends the empty TaikeiGroupBaseController and, like the other controllers, opens and closes
 * its own DBCommon only when no connection is passed in.
 */
using System.Text;
using System.Collections.Generic;
using System.Data;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using ELDARO.NSA011.Controller.@base;
using ELDARO.NSA011.Model;
using System;
using System.Threading.Tasks;

namespace ELDARO.NSA011.Controller
{
    /// <summary>
    /// 体系グループを取り扱う処理を定義する
    /// </summary>
    public class TaikeiGroupController : TaikeiGroupBaseController
    {
        /// <summary>
        /// リストデータを取得する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<System.Data.DataTable> SearchList(TaikeiGroupModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();
            bool flgNull = false;

            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            sbSql.AppendLine("SELECT 体系グループSEQ, 体系グループコード, 体系グループ名称");
            sbSql.AppendLine("FROM 体系グループ");
            sbSql.AppendLine("WHERE CustomerId = @CustomerId");
            sbSql.AppendLine("AND   事業所SEQ = @事業所SEQ");
            // Rows whose 削除フラグ is 1 are excluded; NULL and any other value count as live.
            sbSql.AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)");
            sbSql.AppendLine("ORDER BY");
            sbSql.AppendLine("CustomerId");
            sbSql.AppendLine(",事業所SEQ");
            // Casting the code to INT sorts the groups numerically, so "2" comes before "10", the
            // reverse of a plain string sort.
            sbSql.AppendLine(",CAST(体系グループコード AS INT)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", model.CustomerId.ToDBString()},
                {"@事業所SEQ", model.事業所SEQ.ToDBInteger()},
            };
            // flgNull marks a connection created here, so only that one is closed in finally; a
            // passed-in con stays open.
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
        
    }
}
