/*
 * Returns every undeleted 都道府県マスタ row, ordered by 都道府県コード, without reading the model. A private
 * DBCommon is opened and closed here only when the caller passes no connection; a supplied
 * connection is used and left open.
 */
using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（都道府県マスタ）
    /// </summary>
    public class PrefectureMstController : PrefectureMstBaseController
    {
        /// <summary>
        /// 都道府県マスタを検索する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<DataTable> GetPrefectureMstList(PrefectureMstModel model, DBCommon con = null)
        {
            bool flgNull = false;
            sql = "SELECT * FROM 都道府県マスタ "
                + "WHERE 削除フラグ = '0' "
                ;
            // Ordering by 都道府県コード gives a stable list order for callers.
            sql += "ORDER BY 都道府県コード"
                ;

            //プレースホルダーのパラメータを格納するDictionaryオフジェクトを作成
            parameters = new Dictionary<string, object>();

            try
            {
                //パラメータを判定する
                if (con == null)
                {
                    // flgNull records that this method owns the new connection, so only that
                    // connection is closed in finally.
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
