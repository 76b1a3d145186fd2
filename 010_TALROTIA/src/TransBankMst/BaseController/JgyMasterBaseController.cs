/*
 * Reads the office master rows for one customer ID and office sequence. It skips rows whose delete
 * flag is 1 by building a parameterised SELECT. It runs the query on a DBCommon connection that is
 * opened and closed within the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

using Ns.Common;
using Galvetix.Utility;

using TransBankMst.Model;

namespace TransBankMst.BaseController
{
    public class JgyMasterBaseController
    {
        /// <summary>
        /// データ取得
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> search(JgyMasterModel model)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 事業所マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            // A NULL delete flag counts as not deleted, so rows that were never flagged are still
            // returned.
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");
            sb.AppendLine(",事業所SEQ");

            Dictionary<string, object> parameters = new();
            parameters.Add("@CustomerId", NsConvert.ToDBString(model.CustomerId));
            parameters.Add("@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ));

            Galvetix.Utility.Provider.Common.DBCommon dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
            DataTable dt;

            // Open sits inside the try, so the finally block closes the connection even when
            // opening or querying fails. The bare rethrow hands the original exception to the
            // caller unchanged.
            try
            {
                await dbCon.Open(false);
                dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbCon.Close(true);
            }

        }

    }
}
