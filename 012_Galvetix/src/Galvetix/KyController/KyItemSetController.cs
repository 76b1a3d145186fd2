/*
 * Lists the distinct item sets used by the 給与データ項目 rows of one customer, office, pay month, 体系グループ
 * and 給与設定. The method awaits DbOpen, builds the query in the inherited sql field with a new
 * parameters dictionary, runs it through dbCon, and closes the connection in finally.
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
    public class KyItemSetController : KyItemSetBaseController
    {
        /// <summary>
        /// 給与データ内の項目分類でグループ化された項目セットを取得する
        /// </summary>
        public async Task<DataTable> GetKyItemSetListForKyDataItem(KyItemSetModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                // DISTINCT is needed because every data item of a set gives one joined row;
                // without it, a set with ten data items would appear ten times.
                sql = "SELECT DISTINCT ";
                sql = sql + "A.項目セットID, ";
                sql = sql + "A.項目セット連番, ";
                sql = sql + "A.項目セット名称, ";
                sql = sql + "A.項目分類, ";
                sql = sql + "A.項目選択可否, ";
                sql = sql + "A.項目固定有無, ";
                sql = sql + "A.デフォルト有無, ";
                sql = sql + "A.複数設定可否 ";
                sql = sql + "FROM 給与項目セット AS A ";
                sql = sql + "INNER JOIN 給与データ項目 AS B ";
                sql = sql + "ON    B.項目セットID = A.項目セットID ";
                sql = sql + "AND   B.項目セット連番 = A.項目セット連番 ";

                // The pay-data keys filter B, and only the set row A is checked for 削除フラグ '0'.
                sql = sql + "WHERE B.CustomerId = @CustomerId ";
                sql = sql + "AND   B.事業所SEQ = @事業所SEQ ";
                sql = sql + "AND   B.支給月度 = @支給月度 ";
                sql = sql + "AND   B.体系グループSEQ = @体系グループSEQ ";
                sql = sql + "AND   B.給与設定SEQ = @給与設定SEQ ";
                sql = sql + "AND   A.削除フラグ = '0' ";
                // Sets come back in their 並び順 first, with 項目分類, ID and 連番 breaking ties.
                sql = sql + "ORDER BY A.並び順,A.項目分類,A.項目セットID,A.項目セット連番 ";
 
                parameters = new Dictionary<string, object>();

                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@支給月度"] = NsConvert.ToDBString(model.支給月度);
                parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
                parameters["@給与設定SEQ"] = NsConvert.ToDBInteger(model.給与設定SEQ);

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
