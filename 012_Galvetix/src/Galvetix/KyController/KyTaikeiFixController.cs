/*
 * Reads the 給与体系固定 rows of one customer, office and 体系グループ. The method awaits DbOpen, builds the
 * query and a new parameters dictionary, runs it through dbCon, and closes the connection in
 * finally.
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
    public class KyTaikeiFixController : KyTaikeiFixBaseController
    {
        /// <summary>
        /// 給与体系固定検索
        /// </summary>
        public async Task<DataTable> GetKyTaikeiFixList(KyTaikeiFixModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                // No 削除フラグ condition is applied, so every row of the group is returned.
                sql = "SELECT * ";
                sql = sql + "FROM 給与体系固定 ";
                sql = sql + "WHERE CustomerId = @CustomerId ";
                sql = sql + "AND   事業所SEQ = @事業所SEQ ";
                sql = sql + "AND   体系グループSEQ = @体系グループSEQ ";
                // The three leading keys are fixed by the parameters, so in effect rows come back
                // in 項目SEQ order.
                sql = sql + "ORDER BY CustomerId,事業所SEQ,体系グループSEQ,項目SEQ ";
                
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
