/*
 * Reads and prunes one person's payment values (給与データ支給値) for one customer, office, pay month and
 * structure group. GetKyDataShikyuValueList returns those rows sorted by item.
 * DeleteFromKyDataItem drops the rows whose item is no longer listed in 給与データ項目 with 項目分類 '1'
 * under the given pay setting. Both methods go through DbOpen with the optional connection, the
 * inherited sql and parameters members, and DbClose in finally.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Galvetix.KyController
{
    /// <summary>
    ///  テーブル操作クラス
    /// </summary>
    public class KyDataShikyuValueController : KyDataShikyuValueBaseController
    {
        /// <summary>
        ///  給与データ支給値取得処理
        /// </summary>
        ///  DBオブジェクト（オプション）
        /// <param name="model">
        ///   KyDataShikyuValueModel型、KyDataShikyuValueのデータ保持クラス
        /// </param>
        /// <returns>
        ///  DataTable型、KyDataShikyuValueの全データを格納した一覧
        /// </returns>
        public async Task<System.Data.DataTable> GetKyDataShikyuValueList(KyModel.KyDataShikyuValueModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            // The try/finally ensures DbClose runs even when the database call throws.
            try
            {
                await DbOpen(con);

                // 個人SEQ with the other four keys limits the rows to one person, sorted by 項目SEQ;
                // an empty table comes back when nothing matches.
                sql = "SELECT * FROM 給与データ支給値 " +
                      "WHERE CustomerId = @CustomerId " +
                      "AND 事業所SEQ = @事業所SEQ " +
                      "AND 支給月度 = @支給月度 " +
                      "AND 個人SEQ = @個人SEQ " +
                      "AND 体系グループSEQ = @体系グループSEQ " +
                      "ORDER BY CustomerId,事業所SEQ,支給月度,個人SEQ,体系グループSEQ,項目SEQ";
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = Galvetix.Common.NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.支給月度);
                parameters["@個人SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.個人SEQ);
                parameters["@体系グループSEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.体系グループSEQ);

                // Awaited inside try so the finally block runs only after the data is read.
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

        /// <summary>
        ///  削除処理（データ項目更新用）
        /// </summary>
        ///  DBオブジェクト（オプション）
        /// <param name="model">
        ///   KyDataModel型、KyDataのデータ保持クラス
        /// </param>
        public async Task DeleteFromKyDataItem(KyModel.KyDataModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                // A payment row is kept only while 給与データ項目 has its item, for the same customer,
                // office, month and group, under @給与設定SEQ with 項目分類 '1'. Example: the list holds
                // items 1 and 2 and the person has rows 1, 2 and 5; the row for item 5 is deleted.
                sql = "DELETE FROM 給与データ支給値 " +
                      "WHERE CustomerId = @CustomerId " +
                      "AND 事業所SEQ = @事業所SEQ " +
                      "AND 支給月度 = @支給月度 " +
                      "AND 個人SEQ = @個人SEQ " +
                      "AND 体系グループSEQ = @体系グループSEQ " +
                      "AND NOT EXISTS(SELECT 1 " +
                      "FROM 給与データ項目 AS X " +
                      "WHERE X.CustomerId = 給与データ支給値.CustomerId " +
                      "AND X.事業所SEQ = 給与データ支給値.事業所SEQ " +
                      "AND X.支給月度 = 給与データ支給値.支給月度 " +
                      "AND X.給与設定SEQ = @給与設定SEQ " +
                      "AND X.体系グループSEQ = 給与データ支給値.体系グループSEQ " +
                      "AND X.項目SEQ = 給与データ支給値.項目SEQ " +
                      "AND X.項目分類 = @項目分類)";
                // KyDataModel supplies the keys; its 給与設定SEQ only steers the subquery, since the
                // value table itself is not filtered by setting.
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = Galvetix.Common.NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.支給月度);
                parameters["@個人SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.個人SEQ);
                parameters["@体系グループSEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.体系グループSEQ);
                parameters["@給与設定SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.給与設定SEQ);
                // As in the other value controllers, X.項目分類 is compared with '1' in the NOT EXISTS
                // subquery.
                parameters["@項目分類"] = "1";

                // Rows whose items are all still listed remain untouched.
                await dbCon.ExecuteAsync(sql, parameters, true);

                return;
            }
            catch
            {
                throw;
            }
            finally
            {
                // DbClose is reached whether the delete succeeded or threw.
                DbClose();
            }
        }
    }
}
