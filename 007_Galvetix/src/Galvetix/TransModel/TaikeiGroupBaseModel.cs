using System;
using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 体系グループマスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class TaikeiGroupBaseModel
    {
        /// <summary>
        /// クライアントID。
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; } = CommonConstants.DefaultCustomerId;

        /// <summary>
        /// 事業所SEQ。
        /// </summary>
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; } = CommonConstants.DefaultInt;

        /// <summary>
        /// 体系グループSEQ。
        /// </summary>
        [JsonProperty("taikei_grp_seq")]
        public int 体系グループSEQ { get; set; } = CommonConstants.DefaultInt;

        /// <summary>
        /// 体系グループコード。
        /// </summary>
        [JsonProperty("taikei_grp_code")]
        public string 体系グループコード { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 体系グループ名称。
        /// </summary>
        [JsonProperty("taikei_grp_name")]
        public string 体系グループ名称 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 締日。
        /// </summary>
        [JsonProperty("close_day")]
        public string 締日 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 支払日。
        /// </summary>
        [JsonProperty("pay_date")]
        public string 支払日 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 支払月区分ID。
        /// 0：当月・1月後・2月後
        /// </summary>
        [JsonProperty("pay_month_id")]
        public string 支払月区分 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 支払休日区分ID。
        /// 0：休日関係無し、1：前営業日、2：翌営業日
        /// </summary>
        [JsonProperty("pay_holiday_id")]
        public string 支払休日区分 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 月度表示ID。
        /// 1：支給日の月にあわせる、2：締日の月にあわせる
        /// </summary>
        [JsonProperty("pay_mm_disp_id")]
        public string 月度表示 { get; set; } = CommonConstants.DefaultString;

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
