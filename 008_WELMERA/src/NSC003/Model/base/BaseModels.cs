/*
 * Declares two plain property classes for a fund-organization master and its rate master; neither
 * has logic, so any checking or derivation of their values happens in the code that fills and
 * reads them. Both carry CustomerId and 基金団体SEQ, and the rate class adds its own 基金団体料率SEQ and an
 * 適用開始日.
 */
using System;

/// <summary>
/// 基金団体関連の基底Model（列は呼び出し側と SQL から）。社会保険料率テーブルは 012 の Galvetix.KyModel.SyahoRateTableBaseModel を使う
/// </summary>
namespace NSC003.Model.@base
{
    /// <summary>
    /// 基金団体マスタの基底Model
    /// </summary>
    public class KikinOrgMstBaseModel
    {
        public string CustomerId { get; set; }
        /// <summary>
        /// Declared as int, so an object not filled from a row reads 0 here rather than null.
        /// </summary>
        public int 基金団体SEQ { get; set; }
        public string 基金団体コード { get; set; }
        public string 基金団体名称 { get; set; }
        public string 基金番号 { get; set; }
        public string 共済区分 { get; set; }
        public string 都道府県コード { get; set; }
        public string 郵便番号 { get; set; }
        public string 住所1 { get; set; }
        public string 住所2 { get; set; }
        public string 電話番号 { get; set; }
        public string FAX番号 { get; set; }
        /// <summary>
        /// These two 区分 strings also appear on the rate class below, so each rate row carries its
        /// own copy of them.
        /// </summary>
        public string 六五歳以上設定区分 { get; set; }
        public string 賞与設定区分 { get; set; }
        public string 削除フラグ { get; set; }
        /// <summary>
        /// 削除日時 and the other DateTime properties are non-nullable, so a row never deleted, or an
        /// object never filled, holds DateTime.MinValue instead of null.
        /// </summary>
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    /// <summary>
    /// 基金団体料率マスタの基底Model
    /// </summary>
    public class KikinOrgRateMstBaseModel
    {
        public string CustomerId { get; set; }
        public int 基金団体SEQ { get; set; }
        public int 基金団体料率SEQ { get; set; }
        /// <summary>
        /// Non-nullable like the audit dates, so an unset start date is DateTime.MinValue.
        /// </summary>
        public DateTime 適用開始日 { get; set; }
        public string 六五歳以上設定区分 { get; set; }
        public string 賞与設定区分 { get; set; }
        /// <summary>
        /// Every rate property is decimal, so values keep their exact decimal digits and default to
        /// 0 when not set.
        /// </summary>
        public decimal 厚年保険料率 { get; set; }
        public decimal 厚年基金_免除_料率 { get; set; }
        public decimal 厚年基金_料率 { get; set; }
        public decimal 厚年基金_掛金率 { get; set; }
        /// <summary>
        /// The 合計 values are stored properties; nothing in this class keeps them in step with the
        /// matching 料率 and 掛金率.
        /// </summary>
        public decimal 厚年基金_合計 { get; set; }
        public decimal 厚年基金_個人男_料率 { get; set; }
        public decimal 厚年基金_個人男_掛金率 { get; set; }
        public decimal 厚年基金_個人男_合計 { get; set; }
        public decimal 厚年基金_個人女_料率 { get; set; }
        public decimal 厚年基金_個人女_掛金率 { get; set; }
        public decimal 厚年基金_個人女_合計 { get; set; }
        public decimal 厚年基金_高齢者_掛金率_事業主 { get; set; }
        public decimal 厚年基金_高齢者_掛金率_個人 { get; set; }
        public decimal 厚年基金_賞与_料率_事業主 { get; set; }
        public decimal 厚年基金_賞与_掛金率_事業主 { get; set; }
        public decimal 厚年基金_賞与_高齢者_事業主 { get; set; }
        public decimal 厚年基金_賞与_料率_個人 { get; set; }
        public decimal 厚年基金_賞与_掛金率_個人 { get; set; }
        public decimal 厚年基金_賞与_高齢者_個人 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
}
