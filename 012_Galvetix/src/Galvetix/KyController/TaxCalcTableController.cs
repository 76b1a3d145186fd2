/*
 * Reads every undeleted 所得税計算テーブル row whose 適用開始日 equals the given date. The method awaits DbOpen,
 * builds the query and a new parameters dictionary, runs it through dbCon, and closes the
 * connection in finally.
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
    public class TaxCalcTableController : TaxCalcTableBaseController
    {
        /// <summary>
        /// 指定した給与適用開始日に合致する所得税計算テーブルのレコード一式を取得する
        /// </summary>
        /// <create>2019/01/04</create>
        public async Task<DataTable> GetTaxCalcTableList(TaxCalcTableModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                sql = "SELECT * " +
                            "FROM 所得税計算テーブル";
                // This is an exact match on the start date, with no customer key, so a date
                // between stored start dates returns no rows.
                sql = sql + " WHERE 適用開始日 = @適用開始日 ";
                sql = sql + "AND   削除フラグ = '0' ";
                // With the date fixed, rows are grouped by 表区分 and ordered by 連番 within each.
                sql = sql + "ORDER BY 適用開始日,表区分,連番 ";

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
