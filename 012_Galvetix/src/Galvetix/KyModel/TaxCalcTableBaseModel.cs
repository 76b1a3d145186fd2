using Newtonsoft.Json;
using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 控除対象／扶養親族等の数に応じた金額と税額の計算内容[TaxCalcTableBaseModel]
    /// </summary>
    public class TaxCalcTableBaseModel
    {
        /// <summary>
        /// 適用開始日
        /// </summary>
        /// <remarks>
        /// 適用開始日
        /// </remarks>
        [JsonProperty("effective_date_start")]
        public string 適用開始日
        {
            // Start date in string form, shared with the other tax tables so that periods can be
            // matched across them.
            get;
            set;
        }
        /// <summary>
        /// 表区分
        /// </summary>
        /// <remarks>
        /// 表区分
        /// </remarks>
        [JsonProperty("table_id")]
        public string 表区分
        {
            // Picks which calculation table the row belongs to. 連番 orders rows within that table.
            get;
            set;
        }
        /// <summary>
        /// 連番
        /// </summary>
        /// <remarks>
        /// 連番
        /// </remarks>
        [JsonProperty("seq_no")]
        public int 連番
        {
            // Sequence inside one table and period; together with 表区分 and the start date it
            // identifies a row.
            get;
            set;
        }
        /// <summary>
        /// 金額下限
        /// </summary>
        /// <remarks>
        /// 金額下限
        /// </remarks>
        [JsonProperty("amount_lower")]
        public int 金額下限
        {
            get;
            set;
        }
        /// <summary>
        /// 金額上限
        /// </summary>
        /// <remarks>
        /// 金額上限
        /// </remarks>
        [JsonProperty("amount_upper")]
        public int 金額上限
        {
            get;
            set;
        }
        /// <summary>
        /// 配偶者控除
        /// </summary>
        /// <remarks>
        /// 配偶者控除
        /// </remarks>
        [JsonProperty("partner_deduction")]
        public int 配偶者控除
        {
            get;
            set;
        }
        /// <summary>
        /// 扶養控除
        /// </summary>
        /// <remarks>
        /// 扶養控除
        /// </remarks>
        [JsonProperty("fuyo_deduction")]
        public int 扶養控除
        {
            get;
            set;
        }
        /// <summary>
        /// 控除比率
        /// </summary>
        /// <remarks>
        /// 控除比率
        /// </remarks>
        [JsonProperty("deduction_ratio")]
        public decimal 控除比率
        {
            // Deduction ratio applied to the amount before 控除増額 is added.
            get;
            set;
        }
        /// <summary>
        /// 控除増額
        /// </summary>
        /// <remarks>
        /// 控除増額
        /// </remarks>
        [JsonProperty("deduction_increase")]
        public int 控除増額
        {
            get;
            set;
        }
        /// <summary>
        /// 基礎控除額
        /// </summary>
        /// <remarks>
        /// 基礎控除額
        /// </remarks>
        [JsonProperty("basic_deduction")]
        public int 基礎控除額
        {
            get;
            set;
        }
        /// <summary>
        /// 税額比率
        /// </summary>
        /// <remarks>
        /// 税額比率
        /// </remarks>
        [JsonProperty("tax_ratio")]
        public decimal 税額比率
        {
            // Tax ratio applied after the deductions, before 税額減額 is subtracted.
            get;
            set;
        }
        /// <summary>
        /// 税額減額
        /// </summary>
        /// <remarks>
        /// 税額減額
        /// </remarks>
        [JsonProperty("tax_reduce")]
        public int 税額減額
        {
            get;
            set;
        }
        /// <summary>
        /// 適用終了日
        /// </summary>
        /// <remarks>
        /// 3000年1月1日
        /// </remarks>
        [JsonProperty("effective_date_end")]
        public string 適用終了日
        {
            // The end-date sentinel follows the same convention as the withholding tax table.
            get;
            set;
        }
        /// <summary>
        /// 削除フラグ
        /// </summary>
        /// <remarks>
        /// 削除フラグ
        /// </remarks>
        [JsonProperty("delete_flg")]
        public string 削除フラグ
        {
            get;
            set;
        }
        /// <summary>
        /// 削除日時
        /// </summary>
        /// <remarks>
        /// 削除日時
        /// </remarks>
        [JsonProperty("delete_dt")]
        public DateTime 削除日時
        {
            // Left at DateTime.MinValue when the row is not deleted.
            get;
            set;
        }
        /// <summary>
        /// 削除者ID
        /// </summary>
        /// <remarks>
        /// 削除者ID
        /// </remarks>
        [JsonProperty("delete_id")]
        public string 削除者ID
        {
            get;
            set;
        }
        /// <summary>
        /// 作成日時
        /// </summary>
        /// <remarks>
        /// システム日付
        /// </remarks>
        [JsonProperty("create_dt")]
        public DateTime 作成日時
        {
            get;
            set;
        }
        /// <summary>
        /// 作成者ID
        /// </summary>
        /// <remarks>
        /// ログインユーザ
        /// </remarks>
        [JsonProperty("create_id")]
        public string 作成者ID
        {
            get;
            set;
        }
        /// <summary>
        /// 更新日時
        /// </summary>
        /// <remarks>
        /// システム日付
        /// </remarks>
        [JsonProperty("update_dt")]
        public DateTime 更新日時
        {
            get;
            set;
        }
        /// <summary>
        /// 更新者ID
        /// </summary>
        /// <remarks>
        /// ログインユーザ
        /// </remarks>
        [JsonProperty("update_id")]
        public string 更新者ID
        {
            get;
            set;
        }
    }
}
