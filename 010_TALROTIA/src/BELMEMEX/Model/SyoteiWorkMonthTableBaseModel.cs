using System;
using Newtonsoft.Json;

namespace BELMEMEX.Model {
    /// <summary>
    /// TALROTIA テーブルBaseModelクラス
    /// </summary>
    public class SyoteiWorkMonthTableBaseModel {
        /// <summary>
        /// 企業コード
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        /// <summary>
        /// 事業所SEQ
        /// </summary>
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 所定労働SEQ
        /// </summary>
        [JsonProperty("syotei_work_seq")]
        public int 所定労働SEQ { get; set; }

        /// <summary>
        /// 所定労働年度
        /// </summary>
        [JsonProperty("syotei_work_year")]
        public string 所定労働年度 { get; set; }

        /// <summary>
        /// 所定労働年月
        /// </summary>
        [JsonProperty("syotei_work_ym")]
        public string 所定労働年月 { get; set; }

        /// <summary>
        /// 暦日数
        /// </summary>
        [JsonProperty("calendar_day")]
        public int 暦日数 { get; set; }

        /// <summary>
        /// 月所定労働日数
        /// </summary>
        [JsonProperty("syotei_day_month")]
        public int 月所定労働日数 { get; set; }

        /// <summary>
        /// 月所定労働時間
        /// </summary>
        [JsonProperty("syotei_day_time")]
        public int 月所定労働時間 { get; set; }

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
        public DateTime 更新日時 { get; set; }

        /// <summary>
        /// 更新者ID
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SyoteiWorkMonthTableBaseModel() {
        }
    }
}
