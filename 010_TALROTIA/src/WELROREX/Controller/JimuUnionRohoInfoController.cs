/*
 * Returns every column of all 事務組合労働保険情報 rows for one customer, ordered by 事務組合SEQ and then by
 * 事務組合労働保険末尾区分. There is no deletion filter, so each stored row of the customer comes back. Only
 * CustomerId is read from the model, and the per-call connection is closed in finally.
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
    public class JimuUnionRohoInfoController: JimuUnionRohoInfoBaseController
    {
        public async Task<DataTable> SearchList(JimuUnionRohoInfoModel model)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 事務組合労働保険情報");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("ORDER BY");
            // CustomerId leads the ORDER BY even though WHERE already fixes it, so the effective
            // order is 事務組合SEQ and then 末尾区分.
            sb.AppendLine("CustomerId");
            sb.AppendLine(",事務組合SEQ");
            sb.AppendLine(",事務組合労働保険末尾区分");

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
