/*
 * Returns every undeleted 給与項目セット row, ordered by set ID and then set sequence. The query has no
 * customer filter and does not read the model. When no connection is passed, the method opens a
 * private DBCommon and closes it in finally; a caller's connection is used as is and left open.
 */
using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与項目セット）
    /// </summary>
    public class KyItemSetController : KyItemSetBaseController
    {
        /// <summary>
        /// 給与項目セットを検索する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<DataTable> GetKyItemSetList(KyItemSetModel model, DBCommon con = null)
        {
            bool flgNull = false;
            sql = "SELECT * FROM 給与項目セット "
                + "WHERE 削除フラグ = '0' "
                ;
            sql += "ORDER BY 項目セットID,項目セット連番"
                ;

            //プレースホルダーのパラメータを格納するDictionaryオフジェクトを作成
            parameters = new Dictionary<string, object>();

            try
            {
                //パラメータを判定する
                if (con == null)
                {
                    // flgNull marks ownership so finally closes only a connection created here.
                    flgNull = true;
                    con = new DBCommon();
                    await con.Open(false);
                }

                return await con.GetDataAsync(sql, parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close();
                }
            }
        }

    }
}
