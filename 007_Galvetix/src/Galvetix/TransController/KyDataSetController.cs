/*
 * Reads every 給与データ設定 row belonging to the customer in the model and returns them as a DataTable,
 * with no ordering. The connection comes from the base class's DbOpen and is released by DbClose
 * in finally, even when the query fails.
 */
using Ns.Common;
using System.Data;
using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与データ設定）
    /// </summary>
    public class KyDataSetController : KyDataSetBaseController
    {

        /// <summary>
        /// 給与データ設定を検索する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<DataTable> GetKyDataSetList(KyDataSetModel model, DBCommon con = null)
        {
            sql = "SELECT * FROM 給与データ設定 "
                + "WHERE CustomerId = @CustomerId "
                ;

            //プレースホルダーのパラメータを格納するDictionaryオフジェクトを作成
            parameters = new Dictionary<string, object>();
            parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);

            // The statement and parameters are built before the connection is opened, so only the
            // open and the read are inside try.
            try
            {
                await DbOpen(con);
                return await dbCon.GetDataAsync(sql, parameters);
            }
            finally
            {
                DbClose();
            }
        }
    }
}
