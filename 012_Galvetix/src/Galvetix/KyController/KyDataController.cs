/*
 * Two operations on 給与データ rows of one office and payment month: an existence check for a 体系グループSEQ
 * and 給与設定SEQ pair, and an update that writes deletion and update stamps for one person. Each
 * opens the connection, runs one statement and closes the connection in finally whatever the
 * outcome.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.Serialization.Json;
using Ns.Common;
using Galvetix.KyModel;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;

namespace Galvetix.KyController
{
    /// <summary>
    /// 給与データコントローラ
    /// </summary>
    public class KyDataController : KyDataBaseController
    {
        /// <summary>
        /// 給与設定SEQの対象データ有無をチェックする
        /// </summary>
        /// <param name="model">給与データ　処理モデル</param>
        /// <param name="con">DB接続情報</param>
        public async Task<bool> ExistsForKySettingSeq(KyDataModel model, DBCommon con = null)
        {
            // The catch rethrows so the caller sees the database error, and finally still closes
            // the connection.
            try
            {
                //データベース接続を開く
                await this.DbOpen(con);
                // SQLと各パラメータを設定
                this.sql =
@"SELECT
  *
FROM
  給与データ
WHERE
  CustomerId = @CustomerId AND
  事業所SEQ = @事業所SEQ AND
  支給月度 = @支給月度 AND
  体系グループSEQ = @体系グループSEQ AND
  給与設定SEQ = @給与設定SEQ AND
  削除フラグ = '0'";
                // Only undeleted rows with this exact key combination are counted.
                this.parameters = new Dictionary<string, object>();
                // 各パラメータを設定
                this.parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                this.parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                this.parameters["@支給月度"] = NsConvert.ToDBString(model.支給月度);
                this.parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
                this.parameters["@給与設定SEQ"] = NsConvert.ToDBInteger(model.給与設定SEQ);
                //データベースより、対象情報を取得
                DataTable dt = await this.dbCon.GetDataAsync(this.sql, this.parameters);
                // A null table and a table with zero rows are both reported as no data; one or
                // more rows gives true.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    return false;
                }
                return true;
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

        /// <summary>
        /// 給与データ削除フラグを更新する
        /// </summary>
        /// <param name="model">給与データ　処理モデル</param>
        /// <param name="con">DB接続情報</param>
        public async Task UpdateForDelFlg(KyDataModel model, DBCommon con = null)
        {
            try
            {
                //データベース接続を開く
                await this.DbOpen(con);
                // SQLと各パラメータを設定
                this.sql =
@"UPDATE
  給与データ
SET
  削除フラグ = @削除フラグ,
  削除日時 = @削除日時,
  削除者ID = @削除者ID,
  更新日時 = @更新日時,
  更新者ID = @更新者ID
WHERE
  CustomerId = @CustomerId AND
  事業所SEQ = @事業所SEQ AND
  支給月度 = @支給月度 AND
  個人SEQ = @個人SEQ AND
  体系グループSEQ = @体系グループSEQ";
                // The WHERE clause filters on person and 体系グループSEQ but not on 給与設定SEQ or the
                // current 削除フラグ, so every row of that person in the group and month is stamped.
                this.parameters = new Dictionary<string, object>();
                // 各パラメータを設定
                this.parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                this.parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                this.parameters["@支給月度"] = NsConvert.ToDBString(model.支給月度);
                this.parameters["@個人SEQ"] = NsConvert.ToDBInteger(model.個人SEQ);
                this.parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
                // The flag value is taken from the model, so the same statement can mark or unmark
                // rows depending on what the caller sets.
                this.parameters["@削除フラグ"] = NsConvert.ToDBString(model.削除フラグ);
                // Both timestamps and both user IDs come from the model; this method does not fill
                // any of them in.
                this.parameters["@削除日時"] = NsConvert.ToDBDate(model.削除日時);
                this.parameters["@削除者ID"] = NsConvert.ToDBString(model.削除者ID);
                this.parameters["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
                this.parameters["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);
                //データベースを更新する
                await this.dbCon.ExecuteAsync(this.sql, this.parameters, true);
                // No row count is returned, so the caller cannot tell from this method whether any
                // row matched.
                return;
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
