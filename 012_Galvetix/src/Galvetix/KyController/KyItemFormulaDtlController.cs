/*
 * Reads the undeleted 給与項目計算式詳細 rows of one customer, office and 体系グループ. A row is kept only if its
 * item in 給与項目 has 有効フラグ '1' and 削除フラグ '0' and its parent 給与項目計算式 row is undeleted. The method
 * awaits DbOpen, fills the inherited sql and a new parameters dictionary, runs the query through
 * dbCon, and closes the connection in finally.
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
    public class KyItemFormulaDtlController : KyItemFormulaDtlBaseController
    {
        /// <summary>
        /// モデルで指定した条件で給与項目計算式詳細をＤＢから取得するＳＱＬと設定情報を返す
        /// </summary>
        public async Task<DataTable> GetKyItemFormulaDtlList(KyItemFormulaDtlModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                sql = "SELECT A.* " +
                            "FROM 給与項目計算式詳細 AS A";
                // Comma joins: the B and C conditions in WHERE work as inner joins, so a detail
                // row with no matching item or formula is dropped.
                sql = sql + ", 給与項目 AS B ";
                sql = sql + ", 給与項目計算式 AS C ";
                sql = sql + "WHERE   A.CustomerId = @CustomerId ";
                sql = sql + "AND   A.事業所SEQ = @事業所SEQ ";
                sql = sql + "AND   A.体系グループSEQ = @体系グループSEQ ";
                sql = sql + "AND   A.削除フラグ = '0' ";
                sql = sql + "AND   B.CustomerId = A.CustomerId ";
                sql = sql + "AND   B.事業所SEQ = A.事業所SEQ ";
                sql = sql + "AND   B.体系グループSEQ = A.体系グループSEQ ";
                sql = sql + "AND   B.項目SEQ = A.項目SEQ ";
                sql = sql + "AND   B.有効フラグ = '1' ";
                sql = sql + "AND   B.削除フラグ = '0' ";
                // C matches on item and 計算式SEQ, so the details of a deleted formula are left out
                // even when their own 削除フラグ is '0'.
                sql = sql + "AND   C.CustomerId = A.CustomerId ";
                sql = sql + "AND   C.事業所SEQ = A.事業所SEQ ";
                sql = sql + "AND   C.体系グループSEQ = A.体系グループSEQ ";
                sql = sql + "AND   C.項目SEQ = A.項目SEQ ";
                sql = sql + "AND   C.計算式SEQ = A.計算式SEQ ";
                sql = sql + "AND   C.削除フラグ = '0' ";
                // Rows are grouped by item and formula, then ordered by 式区分 and 計算式詳細SEQ, so each
                // formula's parts come out in sequence.
                sql = sql + "ORDER BY A.CustomerId,A.事業所SEQ,A.体系グループSEQ,A.項目SEQ,A.計算式SEQ,A.式区分,A.計算式詳細SEQ ";

                parameters = new Dictionary<string, object>();

                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
 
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
