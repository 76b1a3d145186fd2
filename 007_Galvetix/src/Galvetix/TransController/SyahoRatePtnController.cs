/*
 * Moves one customer's 社保料率パターン rows to another customer ID in place with a single UPDATE. When
 * the caller supplies no connection, the method runs the update in its own transaction, which it
 * commits on success, rolls back on failure and closes. With a caller connection, commit, rollback
 * and close are left to the caller.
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
    /// 送信コントローラクラス（社保料率パターン）
    /// </summary>
    public class SyahoRatePtnController : SyahoRatePtnBaseController
    {
        /// <summary>
        /// 受信先のCustomerIdでレコードを参照する場合
        /// 送信元のCustomerIdをRepCustomerIdで更新する（更新だけの送信）
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<bool> UpdateForCustomerId(SyahoRatePtnModel model, DBCommon con = null)
        {
            bool flgNull = false;

            //パターンより受信先の社会保険料率パターン情報を更新
            sql = "UPDATE 社保料率パターン SET CustomerId = @RepCustomerId WHERE CustomerId = @CustomerId";

            parameters = new Dictionary<string, object>();
            parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
            parameters["@RepCustomerId"] = NsConvert.ToDBString(model.RepCustomerId);

            if (con == null)
            {
                flgNull = true;

                con = new DBCommon();
                // Opening the private connection by beginning a transaction lets the commit and
                // rollback below apply to this single update.
                await con.BeginTransaction(false);
            }

            try
            {
                await con.ExecuteAsync(sql.ToString(), parameters);

                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            catch (Exception)
            {
                // The rollback only undoes a transaction this method began. The exception is then
                // rethrown, so the caller still sees the failure.
                if (flgNull)
                {
                    con.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    con.Close();
                }
            }

            return true;
        }

    }
}
