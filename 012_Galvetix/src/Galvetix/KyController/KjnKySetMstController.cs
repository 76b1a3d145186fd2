/*
 * Loads one person's payroll-calculation settings for a pay period in a single query, together
 * with the social insurance, employment insurance, workers' accident, resident tax and income tax
 * records that apply to it. The resident-tax year is worked out from 支払日 first, then every date is
 * bound as a parameter and the joined rows are handed to GetModelForEx. Each related table is
 * attached with a LEFT OUTER JOIN, so the settings row comes back even when a related record is
 * missing, with that record's columns null.
 */
using System;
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
    /// 個人給与計算設定マスタコントローラ
    /// </summary>
    public class KjnKySetMstController : KjnKySetMstBaseController
    {
        /// <summary>
        /// 個人給与計算設定マスタ情報取得
        /// </summary>
        /// <param name="model">個人給与計算設定マスタ　処理モデル</param>
        /// <param name="con">DB接続情報</param>
        public async Task<KjnKySetMstModel> GetKjnKySetInfo(KjnKySetMstModel model, DBCommon con = null)
        {
            // DbClose in the finally block runs whether the query succeeds or throws, and the
            // catch rethrows the exception unchanged to the caller.
            try
            {
                //データベース接続を開く
                await this.DbOpen(con);
                //支払日から住民税対象年度を取得（1～5月は前年）
                DateTime wkDt = NsConvert.toDateTime(model.支払日, "D");
                // Payment months 1 to 5 belong to the previous resident-tax year: a 支払日 in month
                // 03 of year N gives year N-1, while one in month 06 gives year N.
                if (NsConvert.toInt(wkDt.ToString("MM")) >= 1 && NsConvert.toInt(wkDt.ToString("MM")) <= 5)
                {
                    // 支払日 is parsed again and moved back one year; only the year part of wkDt is
                    // used after this branch.
                    wkDt = NsConvert.toDateTime(model.支払日, "D");
                    wkDt = wkDt.AddYears(-1);
                }
                else
                {
                    // For months 6 to 12 the parsed payment date is kept as it is, so the target
                    // year is the payment year itself.
                    wkDt = NsConvert.toDateTime(model.支払日, "D");
                }
                // Four-digit year string, matched against 個人住民税情報.年度 through @住民税対象年度.
                string wkNendo = wkDt.ToString("yyyy");
                // SQLと各パラメータを設定
                this.sql =
@"SELECT
  A.*
, B.個人SEQ AS 入退社個人SEQ
, B.入社年月日
, B.退職年月日
, B.入社区分
, B.雇用形態
, B.退職区分
, B.退職者フラグ
, C1.個人SEQ AS 健保個人SEQ
, C1.健保加入区分
, C2.個人SEQ AS 厚年個人SEQ
, C2.厚年加入区分
, C3.個人SEQ AS 七十歳以上個人SEQ
, C3.七十歳以上被用者区分
, C4.個人SEQ AS 社保共通個人SEQ
, C4.社保料率パターンSEQ
, C4.短時間労働者区分
, C4.二以上勤務区分
, C4.二以上勤務選択事業所区分
, C4.二以上勤務指定金額_健保
, C4.二以上勤務指定金額_介護
, C4.二以上勤務指定金額_厚年
, C4.二以上勤務報酬月額_自社賃金
, C4.二以上勤務報酬月額_自社現物
, C4.二以上勤務報酬月額_他社
, C4.健保保険料区分
, C4.健保指定金額_従業員
, C4.健保指定金額_事業主
, C4.介護保険料区分
, C4.介護保険指定金額_従業員
, C4.介護保険指定金額_事業主
, C4.厚年保険料区分
, C4.厚年指定金額_従業員
, C4.厚年指定金額_事業主
, C4.基金保険料区分
, C4.基金指定金額_従業員
, C4.基金指定金額_事業主
, D1.個人SEQ AS 健保保険料個人SEQ
, D1.標準報酬月額 AS 健保標準報酬月額
, D1.等級 AS 健保等級
, D2.個人SEQ AS 厚年保険料個人SEQ
, D2.標準報酬月額 AS 厚年標準報酬月額
, D2.等級 AS 厚年等級
, D3.個人SEQ AS 基金保険料個人SEQ
, D4.個人SEQ AS 七十歳以上保険料個人SEQ
, D4.標準報酬月額 AS 七十歳以上相当額
, E1.個人SEQ AS 雇保個人SEQ
, E1.雇保被保険者区分
, E1.雇保区分
, E1.事業所労保SEQ AS 雇保事業所労保SEQ
, E2.個人SEQ AS 雇保保険料個人SEQ
, E2.雇保保険料区分
, E2.雇保保険料指定額
, E3.個人SEQ AS 労災個人SEQ
, E3.事業所労保SEQ AS 雇保事業所労保SEQ
, E3.労災保険労働者区分
, E3.労災業種
, E3.事業所労保SEQ AS 労災事業所労保SEQ
, E4.適用開始日 AS 雇保適用開始日
, E4.雇保料率全体
, E4.雇保料率事業主
, E4.雇保料率個人
, F1.個人SEQ AS 住民税個人SEQ
, F2.月割額 AS 住民税月割額
, G1.個人SEQ AS 所得税申告個人SEQ
, G1.所得税区分
, G1.所得税定額
, G1.所得税定率
, G1.所得税定率端数処理区分
, G1.所得税定率計算方法
, G1.配偶者控除区分
, G2.個人SEQ AS 所得税人数個人SEQ
, G2.税法上扶養人数
FROM
  個人給与設定マスタ AS A
LEFT OUTER JOIN
  個人入退社履歴 AS B
ON
  B.CustomerId = A.CustomerId AND
  B.事業所SEQ = A.事業所SEQ AND
  B.個人SEQ = A.個人SEQ AND
  B.入社年月日 <= @締切日 AND
  B.退職年月日 >= @開始日 AND
  B.削除フラグ = '0'
LEFT OUTER JOIN
  個人健保情報 AS C1
ON
  C1.CustomerId = A.CustomerId AND
  C1.事業所SEQ = A.事業所SEQ AND
  C1.個人SEQ = A.個人SEQ AND
  C1.適用開始日 <= @締切日 AND
  C1.適用終了日 >= @開始日 AND
  C1.削除フラグ = '0'
LEFT OUTER JOIN
  個人厚年情報 AS C2
ON
  C2.CustomerId = A.CustomerId AND
  C2.事業所SEQ = A.事業所SEQ AND
  C2.個人SEQ = A.個人SEQ AND
  C2.適用開始日 <= @締切日 AND
  C2.適用終了日 >= @開始日 AND
  C2.削除フラグ = '0'
LEFT OUTER JOIN
  個人厚年70歳以上情報 AS C3
ON
  C3.CustomerId = A.CustomerId AND
  C3.事業所SEQ = A.事業所SEQ AND
  C3.個人SEQ = A.個人SEQ AND
  C3.削除フラグ = '0'
LEFT OUTER JOIN
  個人社保共通情報 AS C4
ON
  C4.CustomerId = A.CustomerId AND
  C4.事業所SEQ = A.事業所SEQ AND
  C4.個人SEQ = A.個人SEQ AND
  C4.適用開始日 <= @締切日 AND
  C4.適用終了日 >= @開始日 AND
  C4.削除フラグ = '0'
LEFT OUTER JOIN
  個人社保保険料情報 AS D1
ON
  D1.CustomerId = A.CustomerId AND
  D1.事業所SEQ = A.事業所SEQ AND
  D1.個人SEQ = A.個人SEQ AND
  D1.適用開始日 <= @社保適用月 AND
  D1.適用終了日 >= @社保適用月 AND
  D1.社保区分 = '1' AND
  D1.削除フラグ = '0'
LEFT OUTER JOIN
  個人社保保険料情報 AS D2
ON
  D2.CustomerId = A.CustomerId AND
  D2.事業所SEQ = A.事業所SEQ AND
  D2.個人SEQ = A.個人SEQ AND
  D2.適用開始日 <= @社保適用月 AND
  D2.適用終了日 >= @社保適用月 AND
  D2.社保区分 = '2' AND
  D2.削除フラグ = '0'
LEFT OUTER JOIN
  個人社保保険料情報 AS D3
ON
  D3.CustomerId = A.CustomerId AND
  D3.事業所SEQ = A.事業所SEQ AND
  D3.個人SEQ = A.個人SEQ AND
  D3.適用開始日 <= @社保適用月 AND
  D3.適用終了日 >= @社保適用月 AND
  D3.社保区分 = '3' AND
  D3.削除フラグ = '0'
LEFT OUTER JOIN
  個人社保保険料情報 AS D4
ON
  D4.CustomerId = A.CustomerId AND
  D4.事業所SEQ = A.事業所SEQ AND
  D4.個人SEQ = A.個人SEQ AND
  D4.適用開始日 <= @社保適用月 AND
  D4.適用終了日 >= @社保適用月 AND
  D4.社保区分 = '4' AND
  D4.削除フラグ = '0'
LEFT OUTER JOIN
  個人雇保情報 AS E1
ON
  E1.CustomerId = A.CustomerId AND
  E1.事業所SEQ = A.事業所SEQ AND
  E1.個人SEQ = A.個人SEQ AND
  E1.適用開始日 <= @締切日 AND
  E1.適用終了日 >= @開始日 AND
  E1.削除フラグ = '0'
LEFT OUTER JOIN
  個人雇保保険料情報 AS E2
ON
  E2.CustomerId = A.CustomerId AND
  E2.事業所SEQ = A.事業所SEQ AND
  E2.個人SEQ = A.個人SEQ AND
  E2.適用開始日 <= @締切日 AND
  E2.適用終了日 >= @開始日 AND
  E2.削除フラグ = '0'
LEFT OUTER JOIN
  個人労保情報 AS E3
ON
  E3.CustomerId = A.CustomerId AND
  E3.事業所SEQ = A.事業所SEQ AND
  E3.個人SEQ = A.個人SEQ AND
  E3.適用開始日 <= @締切日 AND
  E3.適用終了日 >= @開始日 AND
  E3.削除フラグ = '0'
LEFT OUTER JOIN
  雇用保険料率テーブル AS E4
ON
  E4.適用開始日 <= @雇用料率適用開始日 AND
  E4.適用終了日 >= @雇用料率適用開始日 AND
  E4.雇保事業区分 = E1.雇保区分 AND
  E4.削除フラグ = '0'
LEFT OUTER JOIN
  個人住民税情報 AS F1
ON
  F1.CustomerId = A.CustomerId AND
  F1.事業所SEQ = A.事業所SEQ AND
  F1.個人SEQ = A.個人SEQ AND
  F1.年度 = @住民税対象年度 AND
  F1.削除フラグ = '0'
LEFT OUTER JOIN
  個人住民税詳細 AS F2
ON
  F2.CustomerId = F1.CustomerId AND
  F2.事業所SEQ = F1.事業所SEQ AND
  F2.個人SEQ = F1.個人SEQ AND
  F2.年度 = F1.年度 AND
  F2.対象年月 = @住民税対象年月 AND
  F2.削除フラグ = '0'
LEFT OUTER JOIN
  個人所得税申告情報 AS G1
ON
  G1.CustomerId = A.CustomerId AND
  G1.事業所SEQ = A.事業所SEQ AND
  G1.個人SEQ = A.個人SEQ AND
  G1.適用開始日 <= @扶養人数適用開始日 AND
  G1.適用終了日 >= @扶養人数適用開始日 AND
  G1.削除フラグ = '0'
LEFT OUTER JOIN
  所得税控除人数データ AS G2
ON
  G2.CustomerId = A.CustomerId AND
  G2.事業所SEQ = A.事業所SEQ AND
  G2.個人SEQ = A.個人SEQ AND
  G2.適用開始日 <= @扶養人数適用開始日 AND
  G2.適用終了日 >= @扶養人数適用開始日 AND
  G2.削除フラグ = '0'
WHERE
  A.CustomerId = @CustomerId AND
  A.事業所SEQ = @事業所SEQ AND
  A.個人SEQ = @個人SEQ AND
  A.適用開始日 <= @締切日 AND
  A.適用終了日 >= @開始日
ORDER BY
  A.CustomerId,
  A.事業所SEQ,
  A.個人SEQ";
                // Parameter names must match the placeholders in the SQL above. The settings row
                // and the B, C1, C2, C4 and E1 to E3 joins keep any record that overlaps the
                // period, that is, 適用開始日 on or before 締切日 and 適用終了日 on or after 開始日, so several
                // overlapping history rows in one table produce several result rows.
                this.parameters = new Dictionary<string, object>();
                // 各パラメータを設定
                this.parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                this.parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                this.parameters["@個人SEQ"] = NsConvert.ToDBInteger(model.個人SEQ);
                // 開始日 and 締切日 are sent as yyyyMMdd strings; because that form is fixed-width, the
                // string comparisons in the joins follow calendar order.
                this.parameters["@開始日"] = NsConvert.ToDBString(NsConvert.toDateTime(model.開始日, "D").ToString("yyyyMMdd"));
                this.parameters["@締切日"] = NsConvert.ToDBString(NsConvert.toDateTime(model.締切日, "D").ToString("yyyyMMdd"));
                // 社保適用月 is a single point rather than a range: D1 to D4 each pick the 個人社保保険料情報
                // row whose validity contains it, one for each 社保区分 value '1' to '4'.
                this.parameters["@社保適用月"] = NsConvert.ToDBString(NsConvert.toDateTime(model.社保適用月, "D").ToString("yyyyMMdd"));
                this.parameters["@支払日"] = NsConvert.ToDBString(NsConvert.toDateTime(model.支払日, "D").ToString("yyyyMMdd"));
                // The year shifted above, so a March payment looks up the previous year's 個人住民税情報
                // row.
                this.parameters["@住民税対象年度"] = NsConvert.ToDBString(wkNendo);
                // This month comes from the unshifted 支払日 as a yyyyMM integer, so for a payment in
                // month 03 of year N the F1 row is for year N-1 while F2 looks up month N03 within
                // it; F2 is joined through F1 and is null whenever F1 is.
                this.parameters["@住民税対象年月"] = NsConvert.ToDBInteger(NsConvert.toDateTime(model.支払日, "D").ToString("yyyyMM"));
                // These two dates are passed without date conversion, so they are compared with
                // the table columns exactly as the model holds them. E4 is also tied to E1.雇保区分,
                // so no employment insurance row means no rate row.
                this.parameters["@雇用料率適用開始日"] = NsConvert.ToDBString(model.雇用料率適用開始日);
                this.parameters["@扶養人数適用開始日"] = NsConvert.ToDBString(model.扶養人数適用開始日);
                //データベースより、対象情報を取得
                DataTable dt = await this.dbCon.GetDataAsync(this.sql, this.parameters);
                // The whole table, which may be empty or hold several rows, goes to GetModelForEx
                // with true.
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
