/*
 * Reads the undeleted 非課税限度額テーブル rows of one customer whose 適用開始日 equals the given date. The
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
    public class NonTaxLimitTableController : NonTaxLimitTableBaseController
    {
        /// <summary>
        /// 指定した会社の指定した適用開始日の非課限度額テーブルのレコード一式を取得する
        /// </summary>
        /// <create>2019/04/28</create>
        public async Task<DataTable> GetNonTaxLimitTableList(NonTaxLimitTableModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                sql = "SELECT * " +
                            "FROM 非課税限度額テーブル";
                sql = sql + " WHERE CustomerId = @CustomerId ";

                // This is an exact match, so the caller must pass the start date of a stored
                // table; a date that falls between two start dates matches nothing.
                sql = sql + "AND   適用開始日 = @適用開始日 ";

                sql = sql + "AND   削除フラグ = '0' ";
                // Both sort keys are fixed by the filter, so the order of the returned rows is
                // left to the database.
                sql = sql + "ORDER BY CustomerId,適用開始日 ";

                parameters = new Dictionary<string, object>();

                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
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
