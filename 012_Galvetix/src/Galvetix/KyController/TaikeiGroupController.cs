/*
 * Reads the undeleted 体系グループ rows of one customer and office, either all groups or just one when a
 * non-zero 体系グループSEQ is given. The method awaits DbOpen, builds the query and a new parameters
 * dictionary, runs it through dbCon, and closes the connection in finally.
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
    public class TaikeiGroupController : TaikeiGroupBaseController
    {
        /// <summary>
        /// モデルで指定した条件で体系グループをＤＢから取得するＳＱＬと設定情報を返す
        /// </summary>
        public async Task<DataTable> GetTaikeiGroupList(TaikeiGroupModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                sql = "SELECT * " +
                            "FROM 体系グループ ";
                sql = sql + "WHERE CustomerId = @CustomerId ";
                sql = sql + "AND   事業所SEQ = @事業所SEQ ";
                sql = sql + "AND   削除フラグ = '0' ";
                // A 体系グループSEQ that converts to 0 means no group filter, so every undeleted group
                // of the office is returned. The parameter below uses the same test, so the clause
                // and its parameter are always added together.
                if (NsConvert.toInt(model.体系グループSEQ) != 0) sql = sql + "AND   体系グループSEQ = @体系グループSEQ ";
                // Groups are listed by 体系グループコード, with 体系グループSEQ breaking ties.
                sql = sql + "ORDER BY CustomerId,事業所SEQ,体系グループコード,体系グループSEQ ";

                parameters = new Dictionary<string, object>();

                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                if (NsConvert.toInt(model.体系グループSEQ) != 0) parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
 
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
