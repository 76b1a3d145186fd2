/*
 * Builds one 給与データ月度 row for each distinct office, pay month and 体系グループSEQ found in the customer's
 * 給与データ, using one INSERT ... SELECT on the base class connection. Every inserted row is marked
 * complete and carries the model's audit values. The connection is closed in finally.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与データ月度）
    /// </summary>
    public class KyDataYmController : KyDataYmBaseController
    {
        /// <summary>
        /// データ移行を行う
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<bool> Transfer(KyDataYmModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                // GROUP BY collapses 給与データ to one row per key. For example, five employees' rows
                // for the same office, month and group produce a single month row. 完了フラグ is fixed
                // at '1', 完了日時 at NULL and 完了者ID at an empty string, regardless of the source
                // data.
                sql = "INSERT INTO 給与データ月度 ( "
                    + " CustomerId "
                    + ",事業所SEQ "
                    + ",支給月度 "
                    + ",体系グループSEQ "
                    + ",完了フラグ "
                    + ",完了日時 "
                    + ",完了者ID "
                    + ",作成日時 "
                    + ",作成者ID "
                    + ",更新日時 "
                    + ",更新者ID "
                    + ")SELECT  "
                    + " A.CustomerId "
                    + ",A.事業所SEQ "
                    + ",A.支給月度 "
                    + ",A.体系グループSEQ "
                    + ",'1' "
                    + ",NULL "
                    + ",'' "
                    + ",@作成日時 "
                    + ",@作成者ID "
                    + ",@更新日時 "
                    + ",@更新者ID "
                    + "FROM 給与データ AS A "
                    + "WHERE A.CustomerId = @CustomerId "
                    + "GROUP BY A.CustomerId,A.事業所SEQ,A.支給月度,A.体系グループSEQ"
                    ;
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
                parameters["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
                parameters["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
                parameters["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);

                // The insert count is not checked, so true is also returned when the customer has
                // no 給与データ and nothing was inserted.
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
