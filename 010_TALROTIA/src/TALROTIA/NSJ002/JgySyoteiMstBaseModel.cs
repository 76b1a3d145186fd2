/*
 * Carries one per-workplace standard-working-hours setting between C# and JSON through Json.NET.
 * It holds data only and contains no logic. Each JsonProperty attribute ties a Japanese-named
 * property to a fixed snake_case key, so renaming a property leaves the wire format unchanged, but
 * editing an attribute string breaks existing JSON.
 */
using System;
using Newtonsoft.Json;

namespace TALROTIA.NSJ002
{
    /// <summary>
    /// The int and DateTime properties are non-nullable, so Json.NET leaves them at 0 or
    /// DateTime.MinValue when a key is absent, and serializing an unfilled object writes those
    /// defaults. A JSON null for one of them makes Json.NET throw. Start month, start day and both
    /// weekday fields are strings, so no range check or parsing happens here. The customer_id,
    /// jgy_seq and syotei_work_seq keys also appear in both syotei work table models, which lets
    /// rows be matched across them.
    /// </summary>
    public class JgySyoteiMstBaseModel
    {
        /// <summary>会社ID</summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }
        /// <summary>事業所SEQ</summary>
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }
        /// <summary>所定労働SEQ</summary>
        [JsonProperty("syotei_work_seq")]
        public int 所定労働SEQ { get; set; }
        /// <summary>所定労働コード</summary>
        [JsonProperty("syotei_work_code")]
        public string 所定労働コード { get; set; }
        /// <summary>所定労働名称</summary>
        [JsonProperty("syotei_work_name")]
        public string 所定労働名称 { get; set; }
        /// <summary>所定労働起算月度</summary>
        [JsonProperty("regular_work_start_month")]
        public string 所定労働起算月度 { get; set; }
        /// <summary>所定労働起算日付</summary>
        [JsonProperty("regular_work_start_day")]
        public string 所定労働起算日付 { get; set; }
        /// <summary>法定休日曜日</summary>
        [JsonProperty("legal_holiday_week")]
        public string 法定休日曜日 { get; set; }
        /// <summary>所定休日曜日</summary>
        [JsonProperty("regular_holiday_week")]
        public string 所定休日曜日 { get; set; }
        /// <summary>年間休日数</summary>
        [JsonProperty("year_holiday_cnt")]
        public int 年間休日数 { get; set; }
        /// <summary>一日所定時間</summary>
        [JsonProperty("regular_hour_one")]
        public int 一日所定時間 { get; set; }
        /// <summary>削除フラグ</summary>
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }
        /// <summary>削除日時</summary>
        [JsonProperty("delete_dt")]
        public DateTime 削除日時 { get; set; }
        /// <summary>削除者ID</summary>
        [JsonProperty("delete_id")]
        public string 削除者ID { get; set; }
        /// <summary>作成日時</summary>
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; }
        /// <summary>作成者ID</summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }
        /// <summary>更新日時</summary>
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; }
        /// <summary>更新者ID</summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
