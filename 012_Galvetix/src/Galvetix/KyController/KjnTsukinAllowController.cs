/*
 * Returns the commuting allowance rows of one person that are in force on a reference date, as a
 * raw DataTable rather than a model. A row qualifies when 適用開始日 ≤ 基準日 ≤ 適用終了日 and it is not
 * flagged as deleted; several rows can qualify, and they come ordered by start date and then
 * 通勤手当SEQ.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Runtime.Serialization.Json;
using Ns.Common;
using Galvetix.KyModel;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;

namespace Galvetix.KyController
{
    /// <summary>
    /// 個人通勤手当テーブルコントローラ
    /// </summary>
    public class KjnTsukinAllowController : KjnTsukinAllowBaseController
    {
        /// <summary>
        /// 個人通勤手当テーブル情報取得
        /// </summary>
        /// <param name="model">個人通勤手当テーブル　処理モデル</param>
        /// <param name="con">DB接続情報</param>
        public async Task<DataTable> GetKjnTsukinAllowList(KjnTsukinAllowModel model, DBCommon con = null)
        {
            // DbClose in finally runs on success and failure alike; the catch rethrows unchanged.
            try
            {
                //データベース接続を開く
                await this.DbOpen(con);
                // SQLと各パラメータを設定
                this.sql =
@"SELECT
  *
FROM
  個人通勤手当テーブル
WHERE
  CustomerId = @CustomerId AND
  事業所SEQ = @事業所SEQ AND
  個人SEQ = @個人SEQ AND
  適用開始日 <= @基準日 AND
  適用終了日 >= @基準日 AND
  削除フラグ = '0'
ORDER BY
  CustomerId,
  事業所SEQ,
  個人SEQ,
  適用開始日,
  通勤手当SEQ";
                this.parameters = new Dictionary<string, object>();
                // 各パラメータを設定
                this.parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                this.parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                this.parameters["@個人SEQ"] = NsConvert.ToDBInteger(model.個人SEQ);
                // 基準日 is formatted as yyyyMMdd so that the fixed-width string comparison with the
                // stored dates follows calendar order.
                this.parameters["@基準日"] = NsConvert.ToDBString(NsConvert.toDateTime(model.基準日, "D").ToString("yyyyMMdd"));
                //データベースより、対象情報を取得
                return await this.dbCon.GetDataAsync(this.sql, this.parameters);
            }
            catch 
            { 
                throw;
            }
            finally
            {
                //データベース接続を閉じる
                this.DbClose();
            }
        }
    }
}
