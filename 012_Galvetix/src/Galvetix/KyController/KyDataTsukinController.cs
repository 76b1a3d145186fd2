/*
 * Reads one person's commuting-allowance rows (給与データ通勤手当) for a customer, office, pay month and
 * structure group. The rows are sorted by 通勤手当SEQ, and the connection is opened through DbOpen
 * with the optional con and closed by DbClose in finally.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Galvetix.KyController
{
    /// <summary>
    ///  テーブル操作クラス
    /// </summary>
    public class KyDataTsukinController : KyDataTsukinBaseController
    {
        /// <summary>
        ///  給与データ通勤手当取得処理
        /// </summary>
        ///  DBオブジェクト（オプション）
        /// <param name="model">
        ///   KyDataTsukinModel型、KyDataTsukinのデータ保持クラス
        /// </param>
        /// <returns>
        ///  DataTable型、KyDataTsukinの全データを格納した一覧
        /// </returns>
        public async Task<System.Data.DataTable> GetKyDataTsukinList(KyModel.KyDataTsukinModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                // All five keys must match, so only one person's rows are returned, in 通勤手当SEQ
                // order; no match yields an empty table.
                sql = "SELECT * FROM 給与データ通勤手当 " +
                      "WHERE CustomerId = @CustomerId " +
                      "AND 事業所SEQ = @事業所SEQ " +
                      "AND 支給月度 = @支給月度 " +
                      "AND 個人SEQ = @個人SEQ " +
                      "AND 体系グループSEQ = @体系グループSEQ " +
                      "ORDER BY CustomerId,事業所SEQ,支給月度,個人SEQ,体系グループSEQ,通勤手当SEQ";
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = Galvetix.Common.NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.支給月度);
                parameters["@個人SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.個人SEQ);
                parameters["@体系グループSEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.体系グループSEQ);

                // Awaited inside try so the finally block does not close the connection before the
                // rows are read.
                return await dbCon.GetDataAsync(sql, parameters);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on both success and exception.
                DbClose();
            }
        }
    }
}
