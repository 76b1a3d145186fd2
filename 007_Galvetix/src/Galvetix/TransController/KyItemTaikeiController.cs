/*
 * Derives the item-set-per-group table 給与項目体系 from 給与項目 for one customer. One method returns the
 * grouped rows for inspection; the other inserts the same grouping directly with INSERT ...
 * SELECT. Both use the base class connection via DbOpen and release it with DbClose in finally.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与項目体系）
    /// </summary>
    public class KyItemTaikeiController : KyItemTaikeiBaseController
    {

        /// <summary>
        /// 給与項目体系を検索する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<DataTable> GetKyItemTaikeiList(KyItemTaikeiModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                // Undeleted 給与項目 rows are collapsed to one row per customer, office, item set, set
                // sequence and 体系グループSEQ. Every other column is reduced with MAX. MAX(削除フラグ) is
                // always '0' here because deleted rows are filtered out. MAX of the audit columns
                // may take values from different source rows within the same group.
                sql = "SELECT   CustomerId "
                    + ",事業所SEQ "
                    + ",項目セットID "
                    + ",項目セット連番 "
                    + ",体系グループSEQ "
                    + ",MAX(有効フラグ) AS 有効フラグ "
                    + ",MAX(削除フラグ) AS 削除フラグ "
                    + ",MAX(削除日時) AS 削除日時 "
                    + ",MAX(削除者ID) AS 削除者ID "
                    + ",MAX(作成日時) AS 作成日時 "
                    + ",MAX(作成者ID) AS 作成者ID "
                    + ",MAX(更新日時) AS 更新日時 "
                    + ",MAX(更新者ID) AS 更新者ID "
                    + "FROM 給与項目 " 
                    + "WHERE CustomerId = @CustomerId "
                    + "AND 削除フラグ = '0' "
                    + "GROUP BY CustomerId,事業所SEQ,項目セットID,項目セット連番,体系グループSEQ "
                    + "ORDER BY CustomerId,事業所SEQ,項目セットID,項目セット連番,体系グループSEQ";
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);

                // Rows come back in the same key order as the GROUP BY.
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
        /// データ移行を行う
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<bool> Transfer(KyItemTaikeiModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                // The grouping keys match the list query. MAX(有効フラグ) gives '1' for a group if any
                // of its undeleted items has '1', and '0' only if all have '0'. The delete columns
                // are reset to '0', NULL and an empty string, and audit columns come from the
                // model rather than the source rows.
                sql = "INSERT INTO 給与項目体系 ( "
                    + " CustomerId "
                    + ",事業所SEQ "
                    + ",項目セットID "
                    + ",項目セット連番 "
                    + ",体系グループSEQ "
                    + ",有効フラグ "
                    + ",削除フラグ "
                    + ",削除日時 "
                    + ",削除者ID "
                    + ",作成日時 "
                    + ",作成者ID "
                    + ",更新日時 "
                    + ",更新者ID "
                    + ")SELECT  "
                    + " CustomerId "
                    + ",事業所SEQ "
                    + ",項目セットID "
                    + ",項目セット連番 "
                    + ",体系グループSEQ "
                    + ",MAX(有効フラグ) AS 有効フラグ "
                    + ",'0' "
                    + ",NULL "
                    + ",'' "
                    + ",@作成日時 "
                    + ",@作成者ID "
                    + ",@更新日時 "
                    + ",@更新者ID "
                    + "FROM 給与項目 "
                    + "WHERE CustomerId = @CustomerId "
                    + "AND 削除フラグ = '0' "
                    + "GROUP BY CustomerId,事業所SEQ,項目セットID,項目セット連番,体系グループSEQ";

                parameters = new Dictionary<string, object>();
                // @CustomerId limits the source 給与項目 rows. The audit values are applied
                // identically to every inserted row.
                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
                parameters["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
                parameters["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
                parameters["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);

                // Affected rows are not counted; true means only that no exception was raised.
                await dbCon.ExecuteAsync(sql, parameters, false);

                return true;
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
