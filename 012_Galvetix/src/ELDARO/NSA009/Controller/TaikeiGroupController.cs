/*
 * Reads the non-deleted 体系グループ rows of one customer and 事業所 as a DataTable of SEQ, code and name,
 * using either a connection the caller passes in or one it opens and closes itself.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using ELDARO.NSA009.Controller.@base;
using ELDARO.NSA009.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace ELDARO.NSA009.Controller
{
    /// <summary>
    /// 体系グループのコントローラです。
    /// </summary>
    public class TaikeiGroupController : TaikeiGroupBaseController
    {
        /// <summary>
        /// 体系グループモデルを基に体系グループの一覧を照会します。
        /// </summary>
        /// <param name="model">体系グループモデル。</param>
        /// <param name="con">db接続共通クラス。</param>
        /// <returns>（体系グループSEQ,体系グループコード,体系グループ名称）から成る体系グループのデータテーブル</returns>
        public async Task<DataTable> searchList(TaikeiGroupModel model, DBCommon con = null!)
        {
            DataTable dt = new DataTable();
            bool flgNull = false;

            StringBuilder sb = new StringBuilder();
            // Rows whose 削除フラグ is 1 are left out, while NULL counts as not deleted; codes are
            // sorted as integers, so code "2" comes before "10" instead of after it.
            sb.AppendLine("SELECT 体系グループSEQ, 体系グループコード, 体系グループ名称")
                .AppendLine("FROM 体系グループ")
                .AppendLine("WHERE CustomerId = @CustomerId")
                .AppendLine("AND   事業所SEQ = @事業所SEQ")
                .AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)")
                .AppendLine("ORDER BY")
                .AppendLine("CustomerId")
                .AppendLine(",事業所SEQ")
                .AppendLine(",CAST(体系グループコード AS INT)");
            Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
                    {"@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ)},
                };
            // Without a caller connection the method opens its own and marks it in flgNull, so
            // that only a connection it created is closed afterwards.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                return await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                // Runs whether the query succeeds or throws; a caller-supplied connection stays
                // open for the caller's further use.
                if (flgNull)
                    con.Close(true);
            }
        }
    }
}
