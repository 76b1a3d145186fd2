/*
 * Copies one customer's payroll item formulas into the payroll-data formula table with a single
 * INSERT ... SELECT, so the database moves the rows and the C# side only builds the statement,
 * binds five parameters and runs it. Every copied row gets the audit timestamps and user IDs
 * carried by the model. The query runs on the connection prepared by the base class's DbOpen, and
 * DbClose runs in finally whether the insert succeeds or throws.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与データ項目計算式）
    /// </summary>
    public class KyDataItemFormulaController : KyDataItemFormulaBaseController
    {

        /// <summary>
        /// データ移行を行う
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<bool> Transfer(KyDataItemFormulaModel model, DBCommon con = null)
        {
            // DbClose is reached on success and on failure. The catch only rethrows, so any
            // database exception reaches the caller unchanged.
            try
            {
                await DbOpen(con);

                // The join to 給与データ設定 matches only on customer, office and 体系グループSEQ, so each
                // formula is inserted once per matching setting row and takes that row's 支給月度 and
                // 給与設定SEQ. For example, a formula whose group has setting rows for two months
                // yields two inserted rows, and a formula with no matching setting row yields
                // none. The join to 給与項目 adds no columns; it only drops formulas whose item row is
                // absent.
                sql = "INSERT INTO 給与データ項目計算式 "
                    + "(                                  "
                    + " CustomerId                        "
                    + ",事業所SEQ                         "
                    + ",支給月度                          "
                    + ",体系グループSEQ                   "
                    + ",給与設定SEQ                       "
                    + ",項目SEQ                           "
                    + ",計算式SEQ                         "
                    + ",条件式有無                        "
                    + ",条件式                            "
                    + ",計算式                            "
                    + ",作成日時                          "
                    + ",作成者ID                          "
                    + ",更新日時                          "
                    + ",更新者ID                          "
                    + ")                                  "

                    + "SELECT                             "
                    + " A.CustomerId                      "
                    + ",A.事業所SEQ                       "
                    + ",C.支給月度                        "
                    + ",A.体系グループSEQ                 "
                    + ",C.給与設定SEQ                     "
                    + ",A.項目SEQ                         "
                    + ",A.計算式SEQ                       "
                    + ",A.条件式有無                      "
                    + ",A.条件式                          "
                    + ",A.計算式                          "
                    + ",@作成日時                         "
                    + ",@作成者ID                         "
                    + ",@更新日時                         "
                    + ",@更新者ID                         "
                    + "FROM 給与項目計算式 AS A           "

                    + "INNER JOIN 給与項目 AS B           "
                    + "ON  B.CustomerId = A.CustomerId    "
                    + "AND B.事業所SEQ = A.事業所SEQ      "
                    + "AND B.体系グループSEQ = A.体系グループSEQ "
                    + "AND B.項目SEQ = A.項目SEQ          "

                    + "INNER JOIN 給与データ設定 AS C     "
                    + "ON  C.CustomerId = A.CustomerId    "
                    + "AND C.事業所SEQ = A.事業所SEQ      "
                    + "AND C.体系グループSEQ = A.体系グループSEQ "
                    + "WHERE A.CustomerId = @CustomerId                         "
                    ;

                parameters = new Dictionary<string, object>();
                // CustomerId is the only filter value. The four audit values are written unchanged
                // into every inserted row, so all rows from one call share the same timestamps and
                // user IDs.
                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
                parameters["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
                parameters["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
                parameters["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);

                // The affected-row count is not examined. The method returns true whenever no
                // exception occurs, including when the SELECT matched nothing and zero rows were
                // inserted.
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
