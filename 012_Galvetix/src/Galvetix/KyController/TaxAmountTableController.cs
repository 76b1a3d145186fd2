/*
 * Reads every undeleted 源泉徴収税額表テーブル row whose 適用開始日 equals the given date, ordered by 等級. The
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
    public class TaxAmountTableController : TaxAmountTableBaseController
    {
        /// <summary>
        /// 指定した給与適用開始日に合致する、源泉徴収税額表のレコード一式を取得する
        /// </summary>
        /// <create>2019/01/04</create>
        public async Task<DataTable> GetTaxAmountTableList(TaxAmountTableModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                sql = "SELECT * " +
                            "FROM 源泉徴収税額表テーブル";
                // This is an exact match on the start date, with no customer key, so the caller
                // must pass a start date that is stored in the table.
                sql = sql + " WHERE 適用開始日 = @適用開始日 ";
                sql = sql + "AND   削除フラグ = '0' ";
                // With the date fixed, rows come back in 等級 order.
                sql = sql + "ORDER BY 適用開始日,等級 ";

                parameters = new Dictionary<string, object>();
                parameters["@適用開始日"] = NsConvert.ToDBString(model.適用開始日);
 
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
