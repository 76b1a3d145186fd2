/*
 * Reads and prunes one person's deduction values (給与データ控除値) for one customer, office, pay month
 * and structure group. GetKyDataKoujyoValueList returns the person's rows sorted by item.
 * DeleteFromKyDataItem removes value rows whose item no longer appears in 給与データ項目 with 項目分類 '1'
 * for the given pay setting. Both methods open through DbOpen with the optional connection, use
 * the inherited sql and parameters members, and close through DbClose in finally.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Galvetix.KyController
{
    /// <summary>
    ///  テーブル操作クラス
    /// </summary>
    public class KyDataKoujyoValueController : KyDataKoujyoValueBaseController
    {
        /// <summary>
        ///  給与データ控除値取得処理
        /// </summary>
        ///  DBオブジェクト（オプション）
        /// <param name="model">
        ///   KyDataKoujyoValueModel型、KyDataKoujyoValueのデータ保持クラス
        /// </param>
        /// <returns>
        ///  DataTable型、KyDataKoujyoValueの全データを格納した一覧
        /// </returns>
        public async Task<System.Data.DataTable> GetKyDataKoujyoValueList(KyModel.KyDataKoujyoValueModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            // The finally block closes the connection whether the query succeeds or throws.
            try
            {
                await DbOpen(con);

                // Filtering on 個人SEQ as well as the other four keys limits the result to one
                // person, ordered by 項目SEQ; no match yields an empty table.
                sql = "SELECT * FROM 給与データ控除値 " +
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

                // Awaited inside try so DbClose waits until the rows are read.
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

                // The correlated subquery refers to the outer table by its full name. A deduction
                // row survives only if 給与データ項目 holds the same item for its customer, office, month
                // and group under @給与設定SEQ with 項目分類 '1'. Example: the list holds items 3 and 4
                // and the person has rows 3, 4 and 9; only row 9 is removed.
                sql = "DELETE FROM 給与データ控除値 " +
                      "WHERE CustomerId = @CustomerId " +
                      "AND 事業所SEQ = @事業所SEQ " +
                      "AND 支給月度 = @支給月度 " +
                      "AND 個人SEQ = @個人SEQ " +
                      "AND 体系グループSEQ = @体系グループSEQ " +
                      "AND NOT EXISTS(SELECT 1 " +
                      "FROM 給与データ項目 AS X " +
                      "WHERE X.CustomerId = 給与データ控除値.CustomerId " +
                      "AND X.事業所SEQ = 給与データ控除値.事業所SEQ " +
                      "AND X.支給月度 = 給与データ控除値.支給月度 " +
                      "AND X.給与設定SEQ = @給与設定SEQ " +
                      "AND X.体系グループSEQ = 給与データ控除値.体系グループSEQ " +
                      "AND X.項目SEQ = 給与データ控除値.項目SEQ " +
                      "AND X.項目分類 = @項目分類)";
                // Keys come from KyDataModel; its 給与設定SEQ is used only inside the subquery, not
                // against the value table.
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = Galvetix.Common.NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.支給月度);
                parameters["@個人SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.個人SEQ);
                parameters["@体系グループSEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.体系グループSEQ);
                parameters["@給与設定SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.給与設定SEQ);
                // The same literal '1' is compared with X.項目分類 in the NOT EXISTS subquery.
                parameters["@項目分類"] = "1";

                // If every row still has a listed item, the statement deletes nothing.
                await dbCon.ExecuteAsync(sql, parameters, true);

                return;
            }
            catch
            {
                throw;
            }
            finally
            {
                // The connection is closed here on every path.
                DbClose();
            }
        }
    }
}
