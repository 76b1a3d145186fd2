using System;
using Newtonsoft.Json;

namespace BELMEMEX.Model {
    /// <summary>
    /// TALROTIA テーブルBaseModelクラス
    /// </summary>
    public class SyoteiWorkTableBaseModel {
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
        /// 年平均所定労働日数
        /// </summary>
        [JsonProperty("syotei_day_year_avg")]
        public decimal 年平均所定労働日数 { get; set; }

        /// <summary>
        /// 年平均所定労働時間
        /// </summary>
        [JsonProperty("syotei_time_year_avg")]
        public int 年平均所定労働時間 { get; set; }

        /// <summary>
        /// 年平均自動計算有無
        /// </summary>
        [JsonProperty("year_avg_auto_calc")]
        public string 年平均自動計算有無 { get; set; }

        /// <summary>
        /// 年平均端数処理区分
        /// </summary>
        [JsonProperty("year_avg_round_id")]
        public string 年平均端数処理区分 { get; set; }

        /// <summary>
        /// 年平均小数桁数
        /// </summary>
        [JsonProperty("year_avg_dec_len")]
        public int 年平均小数桁数 { get; set; }

        /// <summary>
        /// 所定労働最終設定区分
        /// </summary>
        [JsonProperty("syotei_fin_set_id")]
        public string 所定労働最終設定区分 { get; set; }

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
        public SyoteiWorkTableBaseModel() {
        }
    }
}
