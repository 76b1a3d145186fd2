using Newtonsoft.Json;
using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 源泉徴収税額表[TaxAmountTableBaseModel]
    /// </summary>
    public class TaxAmountTableBaseModel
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
            // Dates are kept as strings, so range checks against other dates compare text unless
            // the caller parses them first.
            get;
            set;
        }
        /// <summary>
        /// 等級
        /// </summary>
        /// <remarks>
        /// 等級
        /// </remarks>
        [JsonProperty("grade")]
        public int 等級
        {
            // Band number within one effective period; paired with the lower and upper amount
            // bounds.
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
            // Lower bound of the taxable amount band. Whether the bound is inclusive is decided by
            // the lookup code, not by this model.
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
            // Upper bound of the band. As an int it has no null, so an open-ended top band must be
            // stored as a number.
            get;
            set;
        }
        /// <summary>
        /// 甲差引額
        /// </summary>
        /// <remarks>
        /// 甲差引額
        /// </remarks>
        [JsonProperty("kou_deduction")]
        public int 甲差引額
        {
            // Amount subtracted before the 甲 add-on rate is applied, for amounts above the
            // tabulated bands.
            get;
            set;
        }
        /// <summary>
        /// 甲加算率
        /// </summary>
        /// <remarks>
        /// 甲加算率
        /// </remarks>
        [JsonProperty("kou_plus_rate")]
        public decimal 甲加算率
        {
            // A decimal keeps the rate exact. For example, 0.2042 stays 0.2042 and does not pick
            // up binary rounding.
            get;
            set;
        }
        /// <summary>
        /// 甲税額0
        /// </summary>
        /// <remarks>
        /// 甲税額0
        /// </remarks>
        [JsonProperty("kou_tax_amount0")]
        public int 甲税額0
        {
            // 甲税額0 to 甲税額7 are eight columns, one per dependant count from 0 to 7. A count above 7
            // has no column of its own here.
            get;
            set;
        }
        /// <summary>
        /// 甲税額1
        /// </summary>
        /// <remarks>
        /// 甲税額1
        /// </remarks>
        [JsonProperty("kou_tax_amount1")]
        public int 甲税額1
        {
            get;
            set;
        }
        /// <summary>
        /// 甲税額2
        /// </summary>
        /// <remarks>
        /// 甲税額2
        /// </remarks>
        [JsonProperty("kou_tax_amount2")]
        public int 甲税額2
        {
            get;
            set;
        }
        /// <summary>
        /// 甲税額3
        /// </summary>
        /// <remarks>
        /// 甲税額3
        /// </remarks>
        [JsonProperty("kou_tax_amount3")]
        public int 甲税額3
        {
            get;
            set;
        }
        /// <summary>
        /// 甲税額4
        /// </summary>
        /// <remarks>
        /// 甲税額4
        /// </remarks>
        [JsonProperty("kou_tax_amount4")]
        public int 甲税額4
        {
            get;
            set;
        }
        /// <summary>
        /// 甲税額5
        /// </summary>
        /// <remarks>
        /// 甲税額5
        /// </remarks>
        [JsonProperty("kou_tax_amount5")]
        public int 甲税額5
        {
            get;
            set;
        }
        /// <summary>
        /// 甲税額6
        /// </summary>
        /// <remarks>
        /// 甲税額6
        /// </remarks>
        [JsonProperty("kou_tax_amount6")]
        public int 甲税額6
        {
            get;
            set;
        }
        /// <summary>
        /// 甲税額7
        /// </summary>
        /// <remarks>
        /// 甲税額7
        /// </remarks>
        [JsonProperty("kou_tax_amount7")]
        public int 甲税額7
        {
            get;
            set;
        }
        /// <summary>
        /// 乙差引額
        /// </summary>
        /// <remarks>
        /// 乙差引額
        /// </remarks>
        [JsonProperty("otu_deduction")]
        public int 乙差引額
        {
            // 乙 uses one deduction, one rate and one amount, with no per-dependant columns.
            get;
            set;
        }
        /// <summary>
        /// 乙加算率
        /// </summary>
        /// <remarks>
        /// 乙加算率
        /// </remarks>
        [JsonProperty("otu_plus_rate")]
        public decimal 乙加算率
        {
            get;
            set;
        }
        /// <summary>
        /// 乙税額
        /// </summary>
        /// <remarks>
        /// 乙税額
        /// </remarks>
        [JsonProperty("otu_tax_amount")]
        public int 乙税額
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
            // A far-future end date marks the row that is currently open; the remarks give the
            // sentinel used.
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
            // Rows are soft-deleted. Queries must filter on this flag and should not rely on
            // physical deletes.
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
            // Non-nullable DateTime. A row that was never deleted reads as DateTime.MinValue
            // unless a value is supplied.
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
