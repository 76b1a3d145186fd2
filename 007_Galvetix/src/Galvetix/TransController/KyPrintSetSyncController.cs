/*
 * Returns all 給与印刷設定同期 rows for the model's customer as a DataTable, without ordering. DbOpen
 * supplies the connection, and DbClose in finally runs whether the read succeeds or throws.
 */
using Ns.Common;
using System.Data;
using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与明細出力設定連携）
    /// </summary>
    public class KyPrintSetSyncController : KyPrintSetSyncBaseController
    {

        /// <summary>
        /// 給与印刷設定同期を検索する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<DataTable> GetKyPrintSetSyncList(KyPrintSetSyncModel model, DBCommon con = null)
        {
            sql = "SELECT * FROM 給与印刷設定同期 "
                + "WHERE CustomerId = @CustomerId "
                ;

            //プレースホルダーのパラメータを格納するDictionaryオフジェクトを作成
            parameters = new Dictionary<string, object>();
            parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);

            // Only the open and the query are inside try. The statement and @CustomerId are
            // prepared beforehand.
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
