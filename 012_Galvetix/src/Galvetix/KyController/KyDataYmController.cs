/*
 * Records completion of a pay month for one structure group by updating its row in 給与データ月度. It
 * sets the completion flag, time and user and refreshes the update stamp. GetKyDataSetList in
 * KyDataSetController later reads these completion fields back. The connection is opened through
 * DbOpen with the optional con and closed by DbClose in finally.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Galvetix.KyController
{
    /// <summary>
    ///  テーブル操作クラス
    /// </summary>
    public class KyDataYmController : KyDataYmBaseController
    {
        /// <summary>
        ///  完了更新処理（締処理用）
        /// </summary>
        ///  DBオブジェクト（オプション）
        /// <param name="model">
        ///   KyDataYmModel型、KyDataYmのデータ保持クラス
        /// </param>
        public async Task UpdateForFin(KyModel.KyDataYmModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                // Matched on four keys with no 給与設定SEQ, so completion applies to the month and
                // group as a whole. Creation columns are left alone, and if no row matches,
                // nothing is updated and no row is inserted.
                sql = "UPDATE 給与データ月度 SET " +
                      "完了フラグ = @完了フラグ," +
                      "完了日時 = @完了日時," +
                      "完了者ID = @完了者ID," +
                      "更新日時 = @更新日時," +
                      "更新者ID = @更新者ID " +
                      "WHERE CustomerId = @CustomerId " +
                      "AND 事業所SEQ = @事業所SEQ " +
                      "AND 支給月度 = @支給月度 " +
                      "AND 体系グループSEQ = @体系グループSEQ";
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = Galvetix.Common.NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.支給月度);
                parameters["@体系グループSEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.体系グループSEQ);
                // Flag, time and user are taken as given from the model; this method sets no
                // values of its own.
                parameters["@完了フラグ"] = Galvetix.Common.NsConvert.ToDBString(model.完了フラグ);
                parameters["@完了日時"] = Galvetix.Common.NsConvert.ToDBDate(model.完了日時);
                parameters["@完了者ID"] = Galvetix.Common.NsConvert.ToDBString(model.完了者ID);
                parameters["@更新日時"] = Galvetix.Common.NsConvert.ToDBDate(model.更新日時);
                parameters["@更新者ID"] = Galvetix.Common.NsConvert.ToDBString(model.更新者ID);

                // The statement runs with the four key filters in its WHERE clause.
                await dbCon.ExecuteAsync(sql, parameters, true);

                return;
            }
            catch
            {
                throw;
            }
            finally
            {
                // DbClose runs whether or not the update threw.
                DbClose();
            }
        }
    }
}
