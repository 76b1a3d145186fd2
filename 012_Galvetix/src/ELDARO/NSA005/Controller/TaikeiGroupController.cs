/*
 * Lists the non-deleted 体系グループ rows of one customer and office, returning only sequence, code and
 * name, and opens its own connection only when none is passed.
 */
using System.Data;
using System.Text;
using ELDARO.NSA005.Model;
using Galvetix.Utility.Provider.Common;

namespace ELDARO.NSA005.Controller
{

    public class TaikeiGroupController : @base.TaikeiGroupBaseController
    {

        public async Task<DataTable> searchList(TaikeiGroupModel model, DBCommon? con = null)
        {

            var dt = new DataTable();

            var flgNull = false;

            #region SQL

            var sb = new StringBuilder();

            // Sorting through CAST to INT orders codes numerically, so code 2 comes before 10
            // instead of after it as a string comparison would place it.
            sb.AppendLine("SELECT 体系グループSEQ, 体系グループコード, 体系グループ名称")
            .AppendLine("FROM 体系グループ")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND   事業所SEQ = @事業所SEQ")
            .AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)")
            .AppendLine("ORDER BY")
            .AppendLine("CustomerId")
            .AppendLine(",事業所SEQ")
            .AppendLine(",CAST(体系グループコード AS INT)")
            ;

            var parameters = new Dictionary<string, Object?>
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId)}
                ,{"@事業所SEQ", Ns.Common.NsConvert.ToDBInteger(model.事業所SEQ)}
            };

            #endregion

            // A null con means this call opens a connection for the read alone and closes it in
            // finally, even if GetDataAsync throws.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {

                #region 実行

                dt = await con.GetDataAsync(sb.ToString(), parameters);
                
                return dt;

                #endregion

            }
            finally
            {
                if (flgNull)
                {
                    con.Close();
                }
            }
        }
    }
}
