/*
 * Returns every undeleted 給与項目セット詳細 row, ordered by set ID, 項目分類 and 項目タイプ, with no customer
 * filter and no use of the model. A connection is created, opened and later closed here only when
 * the caller passes none.
 */
using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与項目セット詳細）
    /// </summary>
    public class KyItemSetDtlController : KyItemSetDtlBaseController
    {
        /// <summary>
        /// 給与項目セット詳細を検索する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<DataTable> GetKyItemSetDtlList(KyItemSetDtlModel model, DBCommon con = null)
        {
            bool flgNull = false;
            sql = "SELECT * FROM 給与項目セット詳細 "
                + "WHERE 削除フラグ = '0' "
                ;
            sql += "ORDER BY 項目セットID,項目分類,項目タイプ"
                ;

            //プレースホルダーのパラメータを格納するDictionaryオフジェクトを作成
            parameters = new Dictionary<string, object>();

            try
            {
                //パラメータを判定する
                if (con == null)
                {
                    // Setting flgNull before opening ensures finally closes the new connection
                    // even if Open throws.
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
