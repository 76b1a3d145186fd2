/*
 * Returns the live 事務組合マスタ rows of one customer as a DataTable of 事務組合SEQ, 事務組合コード and 事務組合名称,
 * ordered by the code read as an integer. Only CustomerId is read from the model. The connection
 * opens per call and is closed in finally even when the query throws.
 */
using Ns.Common;
using NLog;
using Galvetix.Utility.Logic;
using Galvetix.Utility.Provider.Common;
using WELROREX.BaseController;
using WELROREX.BaseModel;
using WELROREX.Model;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Threading.Tasks;

namespace WELROREX.Controller
{
    public class JimuUnionMstController: JimuUnionMstBaseController
    {
        public async Task<DataTable> SearchList(JimuUnionMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("事務組合SEQ,");
            sb.AppendLine("事務組合コード,");
            sb.AppendLine("事務組合名称");
            sb.AppendLine("FROM 事務組合マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            // NULL is tested separately because a NULL flag fails the != 1 comparison in SQL, so
            // only rows flagged 1 are hidden.
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            // Every live 事務組合コード must cast to INT for this ordering to run.
            sb.AppendLine("CAST(事務組合コード AS INT)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) }
            };

            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open(useOleDb: false);
                return await dbCon.GetDataAsync(sb.ToString(), parameters: parameters);
            }
            finally
            {
                dbCon.Close(attemptCalcWalSize: true);
            }
        }
    }
}
