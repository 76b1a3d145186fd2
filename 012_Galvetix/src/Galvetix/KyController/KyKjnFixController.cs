/*
 * Reads the 給与個人固定 rows of one person (個人SEQ) within a customer, office and 体系グループ. The method
 * awaits DbOpen, builds the query and a new parameters dictionary, runs it through dbCon, and
 * closes the connection in finally.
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
    public class KyKjnFixController : KyKjnFixBaseController
    {
        /// <summary>
        /// 給与個人固定検索
        /// </summary>
        public async Task<DataTable> GetKyKjnFixList(KyKjnFixModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                // The query has no 削除フラグ condition, so rows come back whatever their flag value.
                sql = "SELECT * ";
                sql = sql + "FROM 給与個人固定 ";
                sql = sql + "WHERE CustomerId = @CustomerId ";
                sql = sql + "AND   事業所SEQ = @事業所SEQ ";
                sql = sql + "AND   個人SEQ = @個人SEQ ";
                sql = sql + "AND   体系グループSEQ = @体系グループSEQ ";
                // All four leading sort keys are fixed by the parameters, so in effect the rows
                // are ordered by 項目SEQ.
                sql = sql + "ORDER BY CustomerId,事業所SEQ,個人SEQ,体系グループSEQ,項目SEQ ";
                
                parameters = new Dictionary<string, object>();
  
                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@個人SEQ"] = NsConvert.ToDBInteger(model.個人SEQ);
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
