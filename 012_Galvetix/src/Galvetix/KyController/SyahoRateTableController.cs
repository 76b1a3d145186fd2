/*
 * Finds the 社会保険料率テーブル row for one 社保料率区分 and 都道府県コード whose validity period contains the given
 * date, and returns it as a SyahoRateTableModel. The method awaits DbOpen, builds the query and a
 * new parameters dictionary, reads a DataTable through dbCon, converts it with GetModel, and
 * closes the connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galvetix.Utility.Base;
using Galvetix.Utility.Provider.Common;
using Galvetix.KyModel;
using Ns.Common;

namespace Galvetix.KyController
{
    /// <summary>
    /// 社会保険料率テーブル取得のコントローラです
    /// </summary>
    public class SyahoRateTableController : SyahoRateTableBaseController
    {
        /// <summary>
        /// 指定した社保料率区分・都道府県コード・適用開始日に紐づく社会保険料率テーブル情報を返す
        /// </summary>
        /// <param name="model">社保料率区分・都道府県コード・適用開始日</param>
        public async Task<SyahoRateTableModel> GetSyahoRateTableModel(SyahoRateTableModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                sql = "SELECT ";
                sql = sql + "* ";
                sql = sql + "FROM 社会保険料率テーブル ";
                sql = sql + "WHERE 社保料率区分 = @社保料率区分 ";
                sql = sql + "AND 都道府県コード = @都道府県コード ";
                // Unlike the exact-match table queries, this is a range test: a row applies when
                // 適用開始日 <= the given date <= 適用終了日, with both ends included. Example: a row valid
                // from April to the next March matches a date in October.
                sql = sql + "AND 適用開始日 <= @適用開始日 ";
                sql = sql + "AND 適用終了日 >= @適用開始日 ";
                sql = sql + "ORDER BY ";
                // If periods overlap, the row with the earliest 適用開始日 comes first in the table
                // handed to GetModel.
                sql = sql + "社保料率区分,都道府県コード,適用開始日 ";

                parameters = new Dictionary<string, object>();
                parameters["@社保料率区分"] = NsConvert.ToDBString(model.社保料率区分);
                parameters["@都道府県コード"] = NsConvert.ToDBString(model.都道府県コード);
                parameters["@適用開始日"] = NsConvert.ToDBString(model.適用開始日);

                var dtData = await dbCon.GetDataAsync(sql, parameters);

                // The model that GetModel builds from the fetched table is what the caller
                // receives.
                return GetModel(dtData, true);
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
