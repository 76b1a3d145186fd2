/*
 * Copies one customer's payroll formula detail rows into the payroll-data formula detail table
 * with one INSERT ... SELECT, stamping each row with the model's audit values. Data flows entirely
 * inside the database. The C# code builds the statement, binds the customer filter and audit
 * parameters, runs the statement on the base class connection, and closes it in finally.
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
    /// 送信コントローラクラス（給与データ項目計算式詳細）
    /// </summary>
    public class KyDataItemFormulaDtlController : KyDataItemFormulaDtlBaseController
    {

        /// <summary>
        /// データ移行を行う
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<bool> Transfer(KyDataItemFormulaDtlModel model, DBCommon con = null)
        {
            // finally guarantees DbClose after the insert or after a failure. The bare catch
            // rethrows without changing the exception.
            try
            {
                await DbOpen(con);

                // Three inner joins decide which detail rows are copied and how often. B keeps
                // only details whose 給与項目 row exists. C keeps only details whose parent 給与項目計算式
                // row exists, matched on item and 計算式SEQ. D fans each detail out once per 給与データ設定
                // row of the same customer, office and 体系グループSEQ, supplying 支給月度 and 給与設定SEQ. For
                // example, a detail whose group has three setting rows is inserted three times.
                // The join on D uses the same keys as the formula transfer, so each copied detail
                // gets the same 支給月度/給与設定SEQ combinations as its copied formula.
                sql = "INSERT INTO 給与データ項目計算式詳細 "
                    + "(                                    "
                    + " CustomerId                          "
                    + ",事業所SEQ                           "
                    + ",支給月度                            "
                    + ",体系グループSEQ                     "
                    + ",給与設定SEQ                         "
                    + ",項目SEQ                             "
                    + ",計算式SEQ                           "
                    + ",式区分                              "
                    + ",計算式詳細SEQ                       "
                    + ",行番号                              "
                    + ",式選択タイプ                        "
                    + ",式項目SEQ                           "
                    + ",式基礎項目分類                      "
                    + ",式基礎項目タイプ                    "
                    + ",式数値                              "
                    + ",式まるめ区分                        "
                    + ",作成日時                            "
                    + ",作成者ID                            "
                    + ",更新日時                            "
                    + ",更新者ID                            "
                    + ")                                    "
                    + "SELECT                               "
                    + " A.CustomerId                        "
                    + ",A.事業所SEQ                         "
                    + ",D.支給月度                          "
                    + ",A.体系グループSEQ                   "
                    + ",D.給与設定SEQ                       "
                    + ",A.項目SEQ                           "
                    + ",A.計算式SEQ                         "
                    + ",A.式区分                            "
                    + ",A.計算式詳細SEQ                     "
                    + ",A.行番号                            "
                    + ",A.式選択タイプ                      "
                    + ",A.式項目SEQ                         "
                    + ",A.式基礎項目分類                    "
                    + ",A.式基礎項目タイプ                  "
                    + ",A.式数値                            "
                    + ",A.式まるめ区分                      "
                    + ",@作成日時                           "
                    + ",@作成者ID                           "
                    + ",@更新日時                           "
                    + ",@更新者ID                           "
                    + "FROM 給与項目計算式詳細 AS A         "

                    + "INNER JOIN 給与項目 AS B             "
                    + "ON  B.CustomerId = A.CustomerId      "
                    + "AND B.事業所SEQ = A.事業所SEQ        "
                    + "AND B.体系グループSEQ = A.体系グループSEQ "
                    + "AND B.項目SEQ = A.項目SEQ            "

                    + "INNER JOIN 給与項目計算式 AS C       "
                    + "ON  C.CustomerId = A.CustomerId      "
                    + "AND C.事業所SEQ = A.事業所SEQ        "
                    + "AND C.体系グループSEQ = A.体系グループSEQ "
                    + "AND C.項目SEQ = A.項目SEQ            "
                    + "AND C.計算式SEQ = A.計算式SEQ        "

                    + "INNER JOIN 給与データ設定 AS D       "
                    + "ON  D.CustomerId = A.CustomerId      "
                    + "AND D.事業所SEQ = A.事業所SEQ        "
                    + "AND D.体系グループSEQ = A.体系グループSEQ "
                    + "WHERE A.CustomerId = @CustomerId                         "
                    ;

                // Only @CustomerId restricts the source rows. The other four values are the same
                // audit stamp applied to every inserted detail row.
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
                parameters["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
                parameters["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
                parameters["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);

                // The row count is ignored; true is returned after any successful execution, even
                // one that inserted nothing.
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
