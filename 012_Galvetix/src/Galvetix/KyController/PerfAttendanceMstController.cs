/*
 * Reads the undeleted 精皆勤マスタ rows of one customer, office and 体系グループ, ordered by 精皆勤SEQ. The
 * method awaits DbOpen, builds the query and a new parameters dictionary, runs it through dbCon,
 * and closes the connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galvetix.Utility.Base;
using Galvetix.Utility.Provider.Common;
using Galvetix.KyModel;
using System.Data;
using Ns.Common;

namespace Galvetix.KyController
{
    public class PerfAttendanceMstController : PerfAttendanceMstBaseController
    {
        /// <summary>
        /// 精皆勤マスタデータのデータテーブルを返す
        /// </summary>
        public async Task<DataTable> GetPerfAttendanceList(PerfAttendanceMstModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                sql = "SELECT * FROM 精皆勤マスタ ";
                sql = sql + "WHERE CustomerId = @CustomerId ";
                sql = sql + "AND   事業所SEQ = @事業所SEQ ";
                sql = sql + "AND   体系グループSEQ = @体系グループSEQ ";
                // Rows with 削除フラグ other than '0' are left out.
                sql = sql + "AND   削除フラグ = '0' ";
                // The three leading keys are fixed by the filter, so rows come back in 精皆勤SEQ
                // order.
                sql = sql + "ORDER BY CustomerId,事業所SEQ,体系グループSEQ,精皆勤SEQ ";
  
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);

                return await dbCon.GetDataAsync(sql, parameters);

            }
            catch
            {
                throw;
            }
            finally
            {
                DbClose();
            }
        }
    }
}
