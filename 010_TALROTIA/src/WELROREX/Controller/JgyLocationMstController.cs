/*
 * Lists the live 事業場マスタ rows of one 事業所 for a customer, returning 事業場SEQ, 事業場コード and 事業場名称 in a
 * DataTable. Only CustomerId and 事業所SEQ are read from the model, as bound parameters. The
 * connection is opened per call and closed in finally whether the query succeeds or throws.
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
    public class JgyLocationMstController: JgyLocationMstBaseController
    {
        /// <summary>
        /// データロジック：事業場マスタメンテ_画面情報取得処理
        /// </summary>
        public async Task<DataTable> SearchList(JgyLocationMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("事業場SEQ,");
            sb.AppendLine("事業場コード,");
            sb.AppendLine("事業場名称");
            sb.AppendLine("FROM 事業場マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            // A row counts as deleted only when 削除フラグ is 1. NULL is tested separately because NULL
            // != 1 is not true in SQL.
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            // Casting to INT sorts '2' before '10', and it requires every live code to be numeric.
            sb.AppendLine("CAST(事業場コード AS INT)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) }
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
