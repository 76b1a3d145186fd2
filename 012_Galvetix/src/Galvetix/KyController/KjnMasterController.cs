/*
 * Reads one person's master record and adds the title, qualification, housing and department
 * codes, names and allowances that the record's SEQ columns point to. Each lookup is a LEFT OUTER
 * JOIN that skips rows flagged as deleted, so a missing or deleted reference leaves those columns
 * null without dropping the person. The connection is opened before the query and closed in
 * finally, and the result table goes to GetModelForEx.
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
    /// 個人マスタコントローラ
    /// </summary>
    public class KjnMasterController : KjnMasterBaseController
    {
        /// <summary>
        /// 個人マスタ情報取得
        /// </summary>
        /// <param name="model">個人マスタ　処理モデル</param>
        /// <param name="con">DB接続情報</param>
        public async Task<KjnMasterModel> GetKjnInfo(KjnMasterModel model, DBCommon con = null)
        {
            // DbClose runs on both success and exception; the catch only rethrows.
            try
            {
                //データベース接続を開く
                await this.DbOpen(con);
                // SQLと各パラメータを設定
                this.sql =
@"SELECT
  A.*
, B.役職コード
, B.役職名称
, B.役職手当
, C.資格コード
, C.資格名称
, C.資格手当
, D.住居コード
, D.住居名称
, D.住居手当
, E.部門コード
, E.部門名称
FROM
  個人マスタ AS A
LEFT OUTER JOIN
  役職マスタ AS B
ON
  B.CustomerId = A.CustomerId AND
  B.事業所SEQ = A.事業所SEQ AND
  B.役職SEQ = A.役職SEQ AND
  B.削除フラグ = '0'
LEFT OUTER JOIN
  資格マスタ AS C
ON
  C.CustomerId = A.CustomerId AND
  C.事業所SEQ = A.事業所SEQ AND
  C.資格SEQ = A.資格SEQ AND
  C.削除フラグ = '0'
LEFT OUTER JOIN
  住居マスタ AS D
ON
  D.CustomerId = A.CustomerId AND
  D.事業所SEQ = A.事業所SEQ AND
  D.住居SEQ = A.住居SEQ AND
  D.削除フラグ = '0'
LEFT OUTER JOIN
  部門マスタ AS E
ON
  E.CustomerId = A.CustomerId AND
  E.事業所SEQ = A.事業所SEQ AND
  E.部門SEQ = A.部門SEQ AND
  E.削除フラグ = '0'
WHERE
  A.CustomerId = @CustomerId AND
  A.事業所SEQ = @事業所SEQ AND
  A.個人SEQ = @個人SEQ AND
  A.削除フラグ = '0'
ORDER BY
  A.CustomerId,
  A.事業所SEQ,
  A.個人SEQ";
                this.parameters = new Dictionary<string, object>();
                // 各パラメータを設定
                this.parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                // With @CustomerId these values identify one person, and that person's row must
                // also have 削除フラグ '0', otherwise the table is empty.
                this.parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                this.parameters["@個人SEQ"] = NsConvert.ToDBInteger(model.個人SEQ);
                //データベースより、対象情報を取得
                DataTable dt = await this.dbCon.GetDataAsync(this.sql, this.parameters);
                // When no undeleted person matches, the empty table is passed on to GetModelForEx
                // as it is.
                return GetModelForEx(dt, true);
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
