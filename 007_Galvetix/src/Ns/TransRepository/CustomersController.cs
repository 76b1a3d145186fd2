/*
 * Reads and updates single Customers rows by CustomerId through the sql, parameters and dbCon
 * members inherited from TransBaseController. Each method overwrites sql and parameters, opens
 * with the passed DBCommon via DbOpen, and runs one statement. DbClose is called in finally, so
 * the close also happens when the statement throws.
 */
using Ns.Common;
using Galvetix.TransController;
using Galvetix.TransModel;
using Galvetix.Utility.Provider.Common;

namespace Ns.TransRepository
{
    /// <summary>
    /// お客様情報（Customers）の検索とデータ移行状況の更新
    /// </summary>
    public class CustomersController : TransBaseController<CustomersModel>
    {
        /// <summary>
        /// お客様番号でお客様情報を検索する
        /// </summary>
        /// <param name="model">CustomerId を設定した条件</param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns>お客様情報（該当なしは null）</returns>
        public async Task<CustomersModel> SearchForModel(CustomersModel model, DBCommon con = null)
        {
            sql = "SELECT * FROM Customers WHERE CustomerId = @CustomerId";
            parameters = new Dictionary<string, object>();
            parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
            try
            {
                await DbOpen(con);
                // GetModelList maps every returned row and FirstOrDefault keeps the first one, so
                // no match yields null.
                return GetModelList(await dbCon.GetDataAsync(sql, parameters)).FirstOrDefault();
            }
            finally
            {
                DbClose();
            }
        }

        /// <summary>
        /// お客様情報のデータ移行状況を更新する
        /// </summary>
        /// <param name="model">CustomerId とデータ移行状況を設定した条件</param>
        /// <param name="con">DbCommon接続プール</param>
        public async Task<bool> UpdateForDataConvSts(CustomersModel model, DBCommon con = null)
        {
            sql = "UPDATE Customers SET データ移行状況 = @データ移行状況 WHERE CustomerId = @CustomerId";
            parameters = new Dictionary<string, object>();
            parameters["@データ移行状況"] = NsConvert.ToDBString(model.データ移行状況);
            parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
            try
            {
                await DbOpen(con);
                await dbCon.ExecuteAsync(sql, parameters, false);
                // true is returned whenever ExecuteAsync completes, even if no row has that
                // CustomerId; failures surface as exceptions, not as false.
                return true;
            }
            finally
            {
                DbClose();
            }
        }
    }
}
