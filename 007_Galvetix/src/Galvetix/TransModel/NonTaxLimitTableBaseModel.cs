using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 
    /// 非課税限度額テーブル取込
    /// 
    /// </summary>
    public class NonTaxLimitTableBaseModel
    {
        /// <summary>
        /// CustomerId
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        /// <summary>
        /// 適用開始日
        /// </summary>
        [JsonProperty("effective_date_start")]
        public string 適用開始日 { get; set; }

        /// <summary>
        /// 非課税通勤01
        /// </summary>
        [JsonProperty("non_tax_tsukin_01")]
        public int 非課税通勤01 { get; set; }

        /// <summary>
        /// 非課税通勤02
        /// </summary>
        [JsonProperty("non_tax_tsukin_02")]
        public int 非課税通勤02 { get; set; }

        /// <summary>
        /// 非課税通勤03
        /// </summary>
        [JsonProperty("non_tax_tsukin_03")]
        public int 非課税通勤03 { get; set; }

        /// <summary>
        /// 非課税通勤04
        /// </summary>
        [JsonProperty("non_tax_tsukin_04")]
        public int 非課税通勤04 { get; set; }

        /// <summary>
        /// 非課税通勤05
        /// </summary>
        [JsonProperty("non_tax_tsukin_05")]
        public int 非課税通勤05 { get; set; }

        /// <summary>
        /// 非課税通勤06
        /// </summary>
        [JsonProperty("non_tax_tsukin_06")]
        public int 非課税通勤06 { get; set; }

        /// <summary>
        /// 非課税通勤07
        /// </summary>
        [JsonProperty("non_tax_tsukin_07")]
        public int 非課税通勤07 { get; set; }

        /// <summary>
        /// 非課税通勤08
        /// </summary>
        [JsonProperty("non_tax_tsukin_08")]
        public int 非課税通勤08 { get; set; }

        /// <summary>
        /// 非課税通勤09
        /// </summary>
        [JsonProperty("non_tax_tsukin_09")]
        public int 非課税通勤09 { get; set; }

        /// <summary>
        /// 非課税通勤10
        /// </summary>
        [JsonProperty("non_tax_tsukin_10")]
        public int 非課税通勤10 { get; set; }

        /// <summary>
        /// 非課税通勤11
        /// </summary>
        [JsonProperty("non_tax_tsukin_11")]
        public int 非課税通勤11 { get; set; }

        /// <summary>
        /// 非課税通勤12
        /// </summary>
        [JsonProperty("non_tax_tsukin_12")]
        public int 非課税通勤12 { get; set; }

        /// <summary>
        /// 非課税通勤13
        /// </summary>
        [JsonProperty("non_tax_tsukin_13")]
        public int 非課税通勤13 { get; set; }

        /// <summary>
        /// 非課税通勤14
        /// </summary>
        [JsonProperty("non_tax_tsukin_14")]
        public int 非課税通勤14 { get; set; }

        /// <summary>
        /// 非課税通勤15
        /// </summary>
        [JsonProperty("non_tax_tsukin_15")]
        public int 非課税通勤15 { get; set; }

        /// <summary>
        /// 非課税宿日直手当
        /// </summary>
        [JsonProperty("non_tax_night_duty")]
        public int 非課税宿日直手当 { get; set; }

        /// <summary>
        /// 非課税食事手当
        /// </summary>
        [JsonProperty("non_tax_meal_allow")]
        public int 非課税食事手当 { get; set; }

        /// <summary>
        /// 非課税夜食手当
        /// </summary>
        [JsonProperty("non_tax_late_night")]
        public int 非課税夜食手当 { get; set; }

        /// <summary>
        /// 適用終了日
        /// </summary>
        [JsonProperty("effective_date_end")]
        public string 適用終了日 { get; set; }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }

        /// <summary>
        /// 削除日時
        /// </summary>
        [JsonProperty("delete_dt")]
        public DateTime 削除日時 { get; set; }

        /// <summary>
        /// 削除者ID
        /// </summary>
        [JsonProperty("delete_id")]
        public string 削除者ID { get; set; }

        /// <summary>
        /// 作成日時
        /// </summary>
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; }

        /// <summary>
        /// 作成者ID
        /// </summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get;set; }

        /// <summary>
        /// 更新者ID
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
