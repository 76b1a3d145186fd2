/*
 * Maintains 給与データ項目, the per-month list of pay items keyed by customer, office, 支給月度, 体系グループSEQ
 * and 給与設定SEQ. GetKyDataItemList reads those items with calculation metadata joined in,
 * CopyFromKyItem fills them from the active 給与項目 rows of the group, and DeleteFromKySettingSeq
 * removes them outright. All three use the same five-key condition, so the delete removes exactly
 * the key set the copy writes for the same model values. Each method opens the connection, runs
 * one statement and closes it in finally.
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
    /// 給与データ項目コントローラ
    /// </summary>
    public class KyDataItemController : KyDataItemBaseController
    {
        /// <summary>
        /// 給与データ項目リスト情報取得
        /// </summary>
        /// <param name="model">給与データ項目　処理モデル</param>
        /// <param name="con">DB接続情報</param>
        public async Task<DataTable> GetKyDataItemList(KyDataItemModel model, DBCommon con = null)
        {
            // The finally block closes the connection on success and failure; the catch rethrows
            // unchanged.
            try
            {
                //データベース接続を開く
                await this.DbOpen(con);
                // SQLと各パラメータを設定
                this.sql =
@"SELECT
  A.*,
  B.自動計算種類,
  B.自動計算再帰除外フラグ,
  B.計算順,
  C.項目選択可否,
  C.項目固定有無,
  C.デフォルト有無,
  C.複数設定可否,
  D.項目セット分類
FROM
  給与データ項目 AS A
INNER JOIN
  給与項目基礎 AS B
ON
  B.項目分類 = A.項目分類 AND
  B.項目タイプ = A.項目タイプ
INNER JOIN
  給与項目セット AS C 
ON
  C.項目セットID = A.項目セットID
  AND (C.項目セット連番 = A.項目セット連番
  OR (C.項目セットID = 'AA90' AND C.項目セット連番 = 1))
INNER JOIN
  給与項目セット詳細 AS D
ON
  D.項目セットID = A.項目セットID AND
  D.項目分類 = A.項目分類 AND
  D.項目タイプ = A.項目タイプ
WHERE
  A.CustomerId = @CustomerId AND
  A.事業所SEQ = @事業所SEQ AND
  A.支給月度 = @支給月度 AND
  A.体系グループSEQ = @体系グループSEQ AND
  A.給与設定SEQ = @給与設定SEQ
ORDER BY
  B.計算順,
  A.項目分類,
  A.項目タイプ,
  A.項目セットID,
  A.項目セット連番,
  A.項目SEQ";
                // The joins are INNER, so an item with no matching 給与項目基礎 row (by 項目分類 and 項目タイプ),
                // 給与項目セット row or 給与項目セット詳細 row is left out. For 項目セットID 'AA90' the set join also
                // accepts the set row with 連番 1, so such an item is kept even when its own 連番 has
                // no set row. Rows are sorted by 計算順 first, so callers receive them in calculation
                // order.
                this.parameters = new Dictionary<string, object>();
                // 各パラメータを設定
                this.parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                this.parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                this.parameters["@支給月度"] = NsConvert.ToDBString(model.支給月度);
                this.parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
                // There is no 削除フラグ condition on A, so every item row with these five keys is
                // returned.
                this.parameters["@給与設定SEQ"] = NsConvert.ToDBInteger(model.給与設定SEQ);
                //データベースより、対象情報を取得
                return await this.dbCon.GetDataAsync(this.sql, this.parameters);
            }
            catch 
            { 
                // The exception is passed on unchanged; the connection is still closed in finally.
                throw;
            }
            finally
            {
                //データベース接続を閉じる
                this.DbClose();
            }
        }

        /// <summary>
        /// Copies the kyuyo item data.
        /// </summary>
        /// <param name="model">給与データ項目　処理モデル</param>
        /// <param name="con">DB接続情報</param>
        public async Task CopyFromKyItem(KyDataItemModel model, DBCommon con = null)
        {
            // One INSERT … SELECT statement adds one row per source row; if the group has no
            // active, undeleted 給与項目 rows, nothing is inserted and this method raises no error.
            try
            {
                //データベース接続を開く
                await this.DbOpen(con);
                // SQLと各パラメータを設定
                this.sql =
@"INSERT INTO 給与データ項目 (
  CustomerId,
  事業所SEQ,
  支給月度,
  体系グループSEQ,
  給与設定SEQ,
  項目SEQ,
  項目分類,
  項目タイプ,
  項目名称,
  項目名称1,
  項目名称2,
  項目名称3,
  項目名称4,
  項目セットID,
  項目セット連番,
  属性変更可否,
  入力区分,
  標準入力区分,
  入力単位,
  整数部桁数,
  小数部桁数,
  まるめ方法,
  割増率,
  加算区分,
  時間外基礎,
  不就労基礎,
  割増基礎区分,
  社保算定基礎,
  労保算定基礎,
  課税区分,
  固定的賃金区分,
  日割り計算有無,
  有休加算区分,
  有休加算対象区分,
  欠勤控除単価区分,
  介護保険料加算区分,
  まるめ時期,
  通勤手当減額区分,
  基礎単価使用区分,
  手当消費税区分,
  小数非課税区分,
  印字有無,
  並び順,
  作成日時,
  作成者ID,
  更新日時,
  更新者ID
)
SELECT
  @CustomerId,
  @事業所SEQ,
  @支給月度,
  @体系グループSEQ,
  @給与設定SEQ,
  項目SEQ,
  項目分類,
  項目タイプ,
  項目名称,
  項目名称1,
  項目名称2,
  項目名称3,
  項目名称4,
  項目セットID,
  項目セット連番,
  属性変更可否,
  入力区分,
  標準入力区分,
  入力単位,
  整数部桁数,
  小数部桁数,
  まるめ方法,
  割増率,
  加算区分,
  時間外基礎,
  不就労基礎,
  割増基礎区分,
  社保算定基礎,
  労保算定基礎,
  課税区分,
  固定的賃金区分,
  日割り計算有無,
  有休加算区分,
  有休加算対象区分,
  欠勤控除単価区分,
  介護保険料加算区分,
  まるめ時期,
  通勤手当減額区分,
  基礎単価使用区分,
  手当消費税区分,
  小数非課税区分,
  印字有無,
  並び順,
  @作成日時,
  @作成者ID,
  @更新日時,
  @更新者ID
FROM
  給与項目
WHERE
  CustomerId = @CustomerId AND
  事業所SEQ = @事業所SEQ AND
  体系グループSEQ = @体系グループSEQ AND
  有効フラグ = '1' AND
  削除フラグ = '0'";
                // The five key values and four stamps come from the model, and every other column,
                // including 項目SEQ and 並び順, is copied from 給与項目 unchanged. The source is filtered
                // by customer, office and group only, so @支給月度 and @給与設定SEQ just label the copied
                // rows.
                this.parameters = new Dictionary<string, object>();
                // 各パラメータを設定
                this.parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                this.parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                this.parameters["@支給月度"] = NsConvert.ToDBString(model.支給月度);
                this.parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
                this.parameters["@給与設定SEQ"] = NsConvert.ToDBInteger(model.給与設定SEQ);
                // The creation and update stamps are written exactly as the model holds them; this
                // method does not generate them.
                this.parameters["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
                this.parameters["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
                this.parameters["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
                this.parameters["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);
                //データベースを更新する
                await this.dbCon.ExecuteAsync(this.sql, this.parameters, true);
                return;
            }
            catch 
            { 
                // The exception is rethrown, and finally still closes the connection.
                throw;
            }
            finally
            {
                //データベース接続を閉じる
                this.DbClose();
            }
        }

        /// <summary>
        /// 給与設定SEQのレコードを削除
        /// </summary>
        /// <param name="model">給与データ項目　処理モデル</param>
        /// <param name="con">DB接続情報</param>
        public async Task DeleteFromKySettingSeq(KyDataItemModel model, DBCommon con = null)
        {
            // A physical DELETE rather than a flag update like the one on 給与データ, so the removed
            // item rows are gone from the table afterwards.
            try
            {
                //データベース接続を開く
                await this.DbOpen(con);
                // SQLと各パラメータを設定
                this.sql =
@"DELETE FROM
  給与データ項目
WHERE
  CustomerId = @CustomerId AND
  事業所SEQ = @事業所SEQ AND
  支給月度 = @支給月度 AND
  体系グループSEQ = @体系グループSEQ AND
  給与設定SEQ = @給与設定SEQ";

                // Every row with these five keys is removed; no 削除フラグ check applies, and zero
                // matches is not an error.
                this.parameters = new Dictionary<string, object>();
                // 各パラメータを設定
                this.parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                this.parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                this.parameters["@支給月度"] = NsConvert.ToDBString(model.支給月度);
                this.parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
                this.parameters["@給与設定SEQ"] = NsConvert.ToDBInteger(model.給与設定SEQ);
                //データベースを更新する
                await this.dbCon.ExecuteAsync(this.sql, this.parameters, true);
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
