/*
 * Reads and prunes one person's attendance values (給与データ勤怠値) for one customer, office, pay month
 * and structure group. GetKyDataKintaiValueList returns that person's rows in item order.
 * DeleteFromKyDataItem keeps only the rows whose item is still listed in 給与データ項目 with 項目分類 '1'
 * under the given pay setting. Both methods use DbOpen with the optional connection, the inherited
 * sql and parameters members, and DbClose in finally.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Galvetix.KyController
{
    /// <summary>
    ///  テーブル操作クラス
    /// </summary>
    public class KyDataKintaiValueController : KyDataKintaiValueBaseController
    {
        /// <summary>
        ///  給与データ勤怠値取得処理
        /// </summary>
        ///  DBオブジェクト（オプション）
        /// <param name="model">
        ///   KyDataKintaiValueModel型、KyDataKintaiValueのデータ保持クラス
        /// </param>
        /// <returns>
        ///  DataTable型、KyDataKintaiValueの全データを格納した一覧
        /// </returns>
        public async Task<System.Data.DataTable> GetKyDataKintaiValueList(KyModel.KyDataKintaiValueModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            // The try/finally guarantees DbClose even when the query fails.
            try
            {
                await DbOpen(con);

                // Five keys, including 個人SEQ, narrow the result to one person; rows come back
                // sorted by 項目SEQ, and a person with no values gives an empty table.
                sql = "SELECT * FROM 給与データ勤怠値 " +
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

                // Awaited inside try so the connection is not closed before the rows are read.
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

                // The value table is matched on five keys with no setting column of its own;
                // 給与設定SEQ only chooses which item list in 給与データ項目 counts as current. Example: if
                // setting 2 lists items 10 and 20 with 項目分類 '1' and the person has values for 10,
                // 20 and 30, only the row for item 30 is deleted.
                sql = "DELETE FROM 給与データ勤怠値 " +
                      "WHERE CustomerId = @CustomerId " +
                      "AND 事業所SEQ = @事業所SEQ " +
                      "AND 支給月度 = @支給月度 " +
                      "AND 個人SEQ = @個人SEQ " +
                      "AND 体系グループSEQ = @体系グループSEQ " +
                      "AND NOT EXISTS(SELECT 1 " +
                      "FROM 給与データ項目 AS X " +
                      "WHERE X.CustomerId = 給与データ勤怠値.CustomerId " +
                      "AND X.事業所SEQ = 給与データ勤怠値.事業所SEQ " +
                      "AND X.支給月度 = 給与データ勤怠値.支給月度 " +
                      "AND X.給与設定SEQ = @給与設定SEQ " +
                      "AND X.体系グループSEQ = 給与データ勤怠値.体系グループSEQ " +
                      "AND X.項目SEQ = 給与データ勤怠値.項目SEQ " +
                      "AND X.項目分類 = @項目分類)";
                // The model here is KyDataModel rather than the attendance-value model, since this
                // delete is keyed by a payroll-data record plus its pay setting.
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = Galvetix.Common.NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.支給月度);
                parameters["@個人SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.個人SEQ);
                parameters["@体系グループSEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.体系グループSEQ);
                parameters["@給与設定SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.給与設定SEQ);
                // The literal '1' is compared with X.項目分類 in the NOT EXISTS subquery.
                parameters["@項目分類"] = "1";

                // When every value row still has a matching item, no rows are deleted.
                await dbCon.ExecuteAsync(sql, parameters, true);

                return;
            }
            catch
            {
                throw;
            }
            finally
            {
                // DbClose runs here on both success and failure.
                DbClose();
            }
        }
    }
}
