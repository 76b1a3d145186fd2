using System;
using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 標準報酬月額マスタマスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class StdRemMonthMstBaseModel
    {
        /// <summary>
        /// 適用開始日
        /// ※必ず毎月1日。
        /// </summary>
        [JsonProperty("effective_date_start")]
        public string 適用開始日 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 社保区分ID。
        /// </summary>
        [JsonProperty("syaho_id")]
        public string 社保区分 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 等級。
        /// </summary>
        [JsonProperty("grade")]
        public int 等級 { get; set; } = CommonConstants.DefaultInt;

        /// <summary>
        /// 標準報酬月額。
        /// </summary>
        [JsonProperty("std_rem_month")]
        public long 標準報酬月額 { get; set; } = CommonConstants.DefaultLong;

        /// <summary>
        /// 報酬月額下限
        /// 健保の場合のみ設定値あり
        /// 厚年は0
        /// </summary>
        [JsonProperty("rem_month_lower")]
        public long 報酬月額下限 { get; set; } = CommonConstants.DefaultLong;

        /// <summary>
        /// 報酬月額上限
        /// 同一・適用開始日で等級が、最大の等級の場合「0」
        /// </summary>
        [JsonProperty("rem_month_upper")]
        public long 報酬月額上限 { get; set; } = CommonConstants.DefaultLong;

        /// <summary>
        /// 適用終了日
        /// 原則、9999/12/31で登録する。
        /// 上書き入力の場合に使用する想定。
        /// </summary>
        [JsonProperty("effective_date_end")]
        public string 適用終了日 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 削除フラグ。
        /// </summary>
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; } = CommonConstants.FlagOff;

        /// <summary>
        /// 削除日時。
        /// </summary>
        [JsonProperty("delete_dt")]
        public DateTime 削除日時 { get; set; } = CommonConstants.DefaultDateTime;

        /// <summary>
        /// 削除者ID。
        /// </summary>
        [JsonProperty("delete_id")]
        public string 削除者ID { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 作成日時。
        /// </summary>
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; } = CommonConstants.DefaultDateTime;

        /// <summary>
        /// 作成者ID。
        /// </summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 更新日時。
        /// </summary>
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; } = CommonConstants.DefaultDateTime;

        /// <summary>
        /// 更新者ID。
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; } = CommonConstants.DefaultString;

    }

}
