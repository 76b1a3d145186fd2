/*
 * Lists the non-deleted 体系グループ rows of one CustomerId and 事業所SEQ, returning their SEQ, code and
 * name as a DataTable. It runs on the caller's DBCommon if one is given, or else on a connection
 * opened and closed within the call.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using ELDARO.NSA010.Controller.@base;
using ELDARO.NSA010.Model;

namespace ELDARO.NSA010.Controller
{
    public class TaikeiGroupController : TaikeiGroupBaseController
    {
        public async Task<DataTable> SearchList(TaikeiGroupModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();

            bool flgNull = false;

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT 体系グループSEQ, 体系グループコード, 体系グループ名称");
            sb.AppendLine("FROM 体系グループ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            // A NULL 削除フラグ counts as live; only the value 1 hides a group.
            sb.AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");
            sb.AppendLine(",事業所SEQ");
            // CustomerId and 事業所SEQ are fixed by the WHERE, so in effect the sort rests on the
            // code cast to INT, e.g. "2" comes before "10".
            sb.AppendLine(",CAST(体系グループコード AS INT)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) }
            };

            // Only a connection created here is opened here and closed in the finally block.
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
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }
    }
}
