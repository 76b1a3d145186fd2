/*
 * Reads rows of 給与項目基礎計算根拠 (an item and the item its calculation is based on), each paired with
 * the 給与データ項目 rows of both items for one customer, office, pay month, 体系グループ and 給与設定. The one
 * method awaits DbOpen, writes the query into the inherited sql field and a new parameters
 * dictionary, runs it through dbCon, and calls DbClose in finally.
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
    public class KyItemCalcBasisController : KyItemCalcBasisBaseController
    {
        /// <summary>
        ///	モデルで指定した条件で計算根拠基礎をＤＢから取得するＳＱＬと設定情報を返す
        /// </summary>
        public async Task<DataTable> GetKyItemCalcBasisList(KyItemCalcBasisModel model, DBCommon con = null)
        {
            try
            {
                // Awaited before dbCon is used; the optional con argument is passed through as
                // given.
                await DbOpen(con);

                // 計算根拠基礎と計算依存項目が使用されている給与項目を取得する。
                sql = "SELECT A.*,D.項目SEQ,D.項目名称,E.項目SEQ AS 計算根拠項目SEQ,E.項目名称 AS 計算根拠項目名称 " +
                            "FROM 給与項目基礎計算根拠 AS A ";
                sql = sql + "INNER JOIN 給与項目基礎 AS B ";
                sql = sql + "ON B.項目分類 = A.項目分類 ";
                sql = sql + "AND B.項目タイプ = A.項目タイプ ";
                sql = sql + "INNER JOIN 給与項目基礎 AS C ";
                sql = sql + "ON C.項目分類 = A.計算根拠項目分類 ";
                sql = sql + "AND C.項目タイプ = A.計算根拠項目タイプ ";
                // 給与データ項目 is joined twice: D must hold the row's own 項目分類/項目タイプ and E the basis
                // pair, so a basis row is dropped unless both items are in the chosen pay data.
                sql = sql + "INNER JOIN 給与データ項目 AS D ";
                sql = sql + "ON   D.CustomerId = @CustomerId ";
                sql = sql + "AND   D.事業所SEQ = @事業所SEQ ";
                sql = sql + "AND   D.支給月度 = @支給月度 ";
                sql = sql + "AND   D.体系グループSEQ = @体系グループSEQ ";
                sql = sql + "AND   D.給与設定SEQ = @給与設定SEQ ";
                sql = sql + "AND   D.項目分類 = A.項目分類 ";
                sql = sql + "AND   D.項目タイプ = A.項目タイプ ";
                sql = sql + "INNER JOIN 給与データ項目 AS E ";
                sql = sql + "ON   E.CustomerId = @CustomerId ";
                sql = sql + "AND   E.事業所SEQ = @事業所SEQ ";
                sql = sql + "AND   E.支給月度 = @支給月度 ";
                sql = sql + "AND   E.体系グループSEQ = @体系グループSEQ ";
                sql = sql + "AND   E.給与設定SEQ = @給与設定SEQ ";
                sql = sql + "AND   E.項目分類 = A.計算根拠項目分類 ";
                sql = sql + "AND   E.項目タイプ = A.計算根拠項目タイプ ";
                // Both master rows B and C must also be undeleted, so a basis row is dropped if
                // either item's 給与項目基礎 row has 削除フラグ other than '0'.
                sql = sql + "WHERE   A.削除フラグ = '0' ";
                sql = sql + "AND   B.削除フラグ = '0' ";
                sql = sql + "AND   C.削除フラグ = '0' ";
                // Sorting by B.計算順 and then C.計算順 returns rows in the items' calculation order.
                sql = sql + "ORDER BY B.計算順,C.計算順,A.項目分類,A.項目タイプ,A.計算根拠項目分類,A.計算根拠項目タイプ ";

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
                // Runs whether the query returned or threw, so the connection opened above is
                // closed on both paths.
                DbClose();
            }
        }

    }
}
