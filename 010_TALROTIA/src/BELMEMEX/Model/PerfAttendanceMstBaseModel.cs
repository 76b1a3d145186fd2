using System;
using Newtonsoft.Json;

namespace BELMEMEX.Model {
    /// <summary>
    /// TALROTIA テーブルBaseModelクラス
    /// </summary>
    public class PerfAttendanceMstBaseModel {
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
        /// 体系グループSEQ
        /// </summary>
        [JsonProperty("taikei_grp_seq")]
        public int 体系グループSEQ { get; set; }

        /// <summary>
        /// 精皆勤SEQ
        /// </summary>
        [JsonProperty("perf_ats_seq")]
        public int 精皆勤SEQ { get; set; }

        /// <summary>
        /// 出勤使用フラグ
        /// </summary>
        [JsonProperty("work_use_flg")]
        public string 出勤使用フラグ { get; set; }

        /// <summary>
        /// 有給フラグ
        /// </summary>
        [JsonProperty("paid_leave_flg")]
        public string 有給フラグ { get; set; }

        /// <summary>
        /// 特休フラグ
        /// </summary>
        [JsonProperty("sp_holiday_flg")]
        public string 特休フラグ { get; set; }

        /// <summary>
        /// 欠勤日数フラグ
        /// </summary>
        [JsonProperty("absence_day_flg")]
        public string 欠勤日数フラグ { get; set; }

        /// <summary>
        /// 遅早時間フラグ
        /// </summary>
        [JsonProperty("bea_time_flg")]
        public string 遅早時間フラグ { get; set; }

        /// <summary>
        /// 遅早回数フラグ
        /// </summary>
        [JsonProperty("bea_count_flg")]
        public string 遅早回数フラグ { get; set; }

        /// <summary>
        /// 出勤日数
        /// </summary>
        [JsonProperty("work_day")]
        public int 出勤日数 { get; set; }

        /// <summary>
        /// 欠勤日数
        /// </summary>
        [JsonProperty("absence_day")]
        public int 欠勤日数 { get; set; }

        /// <summary>
        /// 遅早時間
        /// </summary>
        [JsonProperty("bea_time")]
        public int 遅早時間 { get; set; }

        /// <summary>
        /// 遅早回数
        /// </summary>
        [JsonProperty("bea_count")]
        public int 遅早回数 { get; set; }

        /// <summary>
        /// 掛率
        /// </summary>
        [JsonProperty("rate")]
        public decimal 掛率 { get; set; }

        /// <summary>
        /// 旧システム連番
        /// </summary>
        [JsonProperty("old_sys_seq")]
        public int 旧システム連番 { get; set; }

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
        public PerfAttendanceMstBaseModel() {
        }
    }
}
