using System;

namespace BELMEMEX.Model
{
    /// <summary>
    /// 事業所所定時間設定 取得情報モデル
    /// </summary>
    public class JgySyoteiMstBaseModel
    {
        /// <summary>
        /// 契約先ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("customer_id")]
        public string CustomerId { get; set; }
        /// <summary>
        /// 事業所SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// 所定労働SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("syotei_work_seq")]
        public int 所定労働SEQ { get; set; }
        /// <summary>
        /// 所定労働コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("syotei_work_code")]
        public string 所定労働コード { get; set; }
        /// <summary>
        /// 所定労働名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("syotei_work_name")]
        public string 所定労働名称 { get; set; }
        /// <summary>
        /// 所定労働起算月度
        /// </summary>
        [Newtonsoft.Json.JsonProperty("regular_work_start_month")]
        public string 所定労働起算月度 { get; set; }
        /// <summary>
        /// 所定労働起算日付
        /// </summary>
        [Newtonsoft.Json.JsonProperty("regular_work_start_day")]
        public string 所定労働起算日付 { get; set; }
        /// <summary>
        /// 法定休日曜日
        /// </summary>
        [Newtonsoft.Json.JsonProperty("legal_holiday_week")]
        public string 法定休日曜日 { get; set; }
        /// <summary>
        /// 所定休日曜日
        /// </summary>
        [Newtonsoft.Json.JsonProperty("regular_holiday_week")]
        public string 所定休日曜日 { get; set; }
        /// <summary>
        /// 年間休日数
        /// </summary>
        [Newtonsoft.Json.JsonProperty("year_holiday_cnt")]
        public int 年間休日数 { get; set; }
        /// <summary>
        /// 一日所定時間
        /// </summary>
        [Newtonsoft.Json.JsonProperty("regular_hour_one")]
        public int 一日所定時間 { get; set; }
        /// <summary>
        /// 削除フラグ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }
        /// <summary>
        /// 削除日時
        /// </summary>
        [Newtonsoft.Json.JsonProperty("delete_dt")]
        public System.DateTime 削除日時 { get; set; }
        /// <summary>
        /// 削除者ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("delete_id")]
        public string 削除者ID { get; set; }
        /// <summary>
        /// 作成日時
        /// </summary>
        [Newtonsoft.Json.JsonProperty("create_dt")]
        public System.DateTime 作成日時 { get; set; }
        /// <summary>
        /// 作成者ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("create_id")]
        public string 作成者ID { get; set; }
        /// <summary>
        /// 更新日時
        /// </summary>
        [Newtonsoft.Json.JsonProperty("update_dt")]
        public System.DateTime 更新日時 { get; set; }
        /// <summary>
        /// 更新者ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
