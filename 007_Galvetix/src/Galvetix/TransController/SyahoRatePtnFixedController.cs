/*
 * Returns the entire 社保料率パターン固定 table, with no customer filter and no use of the model. Rows are
 * ordered by pattern SEQ, then 負担区分, then 適用開始日. The connection comes from DbOpen and is released
 * in finally.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（社保料率パターン固定）
    /// </summary>
    public class SyahoRatePtnFixedController : SyahoRatePtnFixedBaseController
    {
        /// <summary>
        /// 社保料率パターン固定を検索する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> GetSyahoRatePtnFixedList(SyahoRatePtnFixedModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                // Rows for one pattern and 負担区分 come out in start-date order, so consecutive rows
                // show how that rate changes over time.
                sql = "SELECT * FROM 社保料率パターン固定 ORDER BY 社保料率パターンSEQ,負担区分,適用開始日";

                parameters = new Dictionary<string, object>();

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
