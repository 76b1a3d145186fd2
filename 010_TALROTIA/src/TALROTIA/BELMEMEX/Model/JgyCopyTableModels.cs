/*
 * Declares property-only models for the per-person tables. Every model carries CustomerId, 事業所SEQ,
 * 個人SEQ and 削除フラグ, which place a row under one person of one office. Some models hold only those
 * plus the audit columns. Others add period columns 適用開始日 and 適用終了日 as strings, or year and month
 * columns as int. Numeric columns are non-nullable value types, so 0 and unset cannot be told
 * apart; only the audit timestamps are nullable.
 */
using System;

namespace BELMEMEX.Model
{
    // 事業所コピー（MethodCount.CopyExecutioner）が列を読むテーブルのモデル：列は db/schema.sql の各テーブルのとおり
    /// <summary>個人入退社履歴</summary>
    public class KjnEntHistBaseModel
    {
        /// <summary>
        /// Join and leave dates are strings, not DateTime, so no date parsing happens in this
        /// model.
        /// </summary>
        public int 個人SEQ { get; set; }
        public string 入社年月日 { get; set; }
        public string 退職年月日 { get; set; }
        public string 入社区分 { get; set; }
        public string 雇用形態 { get; set; }
        public string 退職区分 { get; set; }
        public string 退職者フラグ { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>個人名称パターン</summary>
    public class KjnNamePtnBaseModel
    {
        /// <summary>
        /// Holds only the scope keys, 削除フラグ and the audit columns; the creation, update and
        /// deletion times are DateTime?, so a null column can stay null.
        /// </summary>
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime? 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime? 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime? 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
    /// <summary>個人家族情報</summary>
    public class KjnFamilyInfoBaseModel
    {
        /// <summary>
        /// Same key-and-audit shape as KjnNamePtnBaseModel, with no table-specific column declared.
        /// </summary>
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime? 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime? 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime? 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
    /// <summary>個人家族社保情報</summary>
    public class KjnFamilySyahoInfoBaseModel
    {
        /// <summary>
        /// Same key-and-audit shape; nothing specific to the 社保 side of the family data is declared
        /// here.
        /// </summary>
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime? 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime? 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime? 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
    /// <summary>在留資格情報</summary>
    public class KjnResidenceInfoBaseModel
    {
        /// <summary>
        /// Only the scope keys and the audit columns are present.
        /// </summary>
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime? 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime? 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime? 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
    /// <summary>ローマ字氏名情報</summary>
    public class KjnRomajiInfoBaseModel
    {
        /// <summary>
        /// Only the scope keys and the audit columns are present.
        /// </summary>
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime? 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime? 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime? 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
    /// <summary>個人労保情報</summary>
    public class KjnRouhoInfoBaseModel
    {
        /// <summary>
        /// 事業所労保SEQ is an int, and the period strings mark when the row applies.
        /// </summary>
        public int 個人SEQ { get; set; }
        public int 事業所労保SEQ { get; set; }
        public string 労災保険労働者区分 { get; set; }
        public string 労災業種 { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>個人雇保情報</summary>
    public class KjnKohoInfoBaseModel
    {
        /// <summary>
        /// Carries the same 事業所労保SEQ column as KjnRouhoInfoBaseModel, plus two 区分 strings and the
        /// period strings.
        /// </summary>
        public int 個人SEQ { get; set; }
        public string 雇保被保険者区分 { get; set; }
        public string 雇保区分 { get; set; }
        public int 事業所労保SEQ { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>個人雇保保険料情報</summary>
    public class KjnKohoInsInfoBaseModel
    {
        /// <summary>
        /// 雇保保険料指定額 is a non-nullable decimal, so an unset amount reads as 0.
        /// </summary>
        public int 個人SEQ { get; set; }
        public string 雇保保険料区分 { get; set; }
        public decimal 雇保保険料指定額 { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>個人社保共通情報</summary>
    public class KjnSyahoInfoBaseModel
    {
        /// <summary>
        /// Amounts are decimal and 社保料率パターンSEQ is int; none of them is nullable, so 0 stands for
        /// both a zero amount and an unset one.
        /// </summary>
        public int 個人SEQ { get; set; }
        public int 社保料率パターンSEQ { get; set; }
        public string 短時間労働者区分 { get; set; }
        public string 二以上勤務区分 { get; set; }
        public string 二以上勤務選択事業所区分 { get; set; }
        public decimal 二以上勤務指定金額_健保 { get; set; }
        public decimal 二以上勤務指定金額_介護 { get; set; }
        public decimal 二以上勤務指定金額_厚年 { get; set; }
        public decimal 二以上勤務報酬月額_自社賃金 { get; set; }
        public decimal 二以上勤務報酬月額_自社現物 { get; set; }
        public decimal 二以上勤務報酬月額_他社 { get; set; }
        public string 健保保険料区分 { get; set; }
        public decimal 健保指定金額_従業員 { get; set; }
        public decimal 健保指定金額_事業主 { get; set; }
        public string 介護保険料区分 { get; set; }
        public decimal 介護保険指定金額_従業員 { get; set; }
        public decimal 介護保険指定金額_事業主 { get; set; }
        public string 厚年保険料区分 { get; set; }
        public decimal 厚年指定金額_従業員 { get; set; }
        public decimal 厚年指定金額_事業主 { get; set; }
        public string 基金保険料区分 { get; set; }
        public decimal 基金指定金額_従業員 { get; set; }
        public decimal 基金指定金額_事業主 { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>個人健保情報</summary>
    public class KjnKenpoInfoBaseModel
    {
        /// <summary>
        /// One 区分 string plus the period columns.
        /// </summary>
        public int 個人SEQ { get; set; }
        public string 健保加入区分 { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>個人厚年情報</summary>
    public class KjnKonenInfoBaseModel
    {
        /// <summary>
        /// One 区分 string plus the period columns.
        /// </summary>
        public int 個人SEQ { get; set; }
        public string 厚年加入区分 { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>個人厚年70歳以上情報</summary>
    public class KjnKonenOldInfoBaseModel
    {
        /// <summary>
        /// Unlike the other 社保 models, this one has no period columns.
        /// </summary>
        public int 個人SEQ { get; set; }
        public string 七十歳以上被用者区分 { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>個人社保保険料情報</summary>
    public class KjnSyahoInsInfoBaseModel
    {
        /// <summary>
        /// 等級 is an int kept next to the decimal 標準報酬月額, and 社保区分 is a string code.
        /// </summary>
        public int 個人SEQ { get; set; }
        public decimal 標準報酬月額 { get; set; }
        public int 等級 { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 社保区分 { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>個人所得税申告情報</summary>
    public class KjnInTaxInfoBaseModel
    {
        /// <summary>
        /// 所得税定率計算方法 is typed decimal, while 所得税定率端数処理区分 is a string.
        /// </summary>
        public int 個人SEQ { get; set; }
        public string 所得税区分 { get; set; }
        public decimal 所得税定額 { get; set; }
        public decimal 所得税定率 { get; set; }
        public string 所得税定率端数処理区分 { get; set; }
        public decimal 所得税定率計算方法 { get; set; }
        public string 配偶者控除区分 { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>扶養家族所得税申告情報</summary>
    public class KjnFamilyInTaxInfoBaseModel
    {
        /// <summary>
        /// Only the scope keys and the audit columns are present.
        /// </summary>
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime? 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime? 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime? 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
    /// <summary>所得税控除人数データ</summary>
    public class KjnInTaxCntDataBaseModel
    {
        /// <summary>
        /// 税法上扶養人数 is int, so a count of 0 and an unset count look the same.
        /// </summary>
        public int 個人SEQ { get; set; }
        public int 税法上扶養人数 { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>個人住民税情報</summary>
    public class KjnResTaxInfoBaseModel
    {
        /// <summary>
        /// Keyed by an int 年度 rather than by period strings.
        /// </summary>
        public int 個人SEQ { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 年度 { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>個人住民税詳細</summary>
    public class KjnResTaxDtlBaseModel
    {
        /// <summary>
        /// Each row pairs int 年度 and 対象年月 columns with the decimal 月割額.
        /// </summary>
        public decimal 月割額 { get; set; }
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public int 年度 { get; set; }
        public int 対象年月 { get; set; }
        public string 削除フラグ { get; set; }
    }
    /// <summary>個人通勤経路テーブル</summary>
    public class KjnTsukinRouteBaseModel
    {
        /// <summary>
        /// Only the scope keys and the audit columns are present.
        /// </summary>
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime? 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime? 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime? 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
    /// <summary>個人自由項目</summary>
    public class KjnFreeFieldBaseModel
    {
        /// <summary>
        /// Only the scope keys and the audit columns are present.
        /// </summary>
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime? 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime? 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime? 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
}
