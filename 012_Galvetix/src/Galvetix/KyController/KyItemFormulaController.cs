/*
 * Reads the undeleted 給与項目計算式 rows of one customer, office and 体系グループ, keeping only formulas whose
 * item in 給与項目 has 有効フラグ '1' and 削除フラグ '0'. The method awaits DbOpen, fills the inherited sql and
 * a new parameters dictionary, runs the query through dbCon, and closes the connection in finally.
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
    public class KyItemFormulaController : KyItemFormulaBaseController
    {
        /// <summary>
        /// モデルで指定した条件で給与項目計算式をＤＢから取得するＳＱＬと設定情報を返す
        /// </summary>
        public async Task<DataTable> GetKyItemFormulaList(KyItemFormulaModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                sql = "SELECT A.* " +
                            "FROM 給与項目計算式 AS A";
                // A comma join: the B conditions in WHERE work as an inner join on the four key
                // columns, so a formula whose item is inactive, deleted or missing is dropped.
                sql = sql + ", 給与項目 AS B ";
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
                // Customer, office and group are fixed, so rows are grouped by item and sorted by
                // 計算式SEQ within each item.
                sql = sql + "ORDER BY A.CustomerId,A.事業所SEQ,A.体系グループSEQ,A.項目SEQ,A.計算式SEQ ";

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
