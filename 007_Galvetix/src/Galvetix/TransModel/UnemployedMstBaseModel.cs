using System;
using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 雇用保険情報マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class UnemployedMstBaseModel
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
        /// 給与区分ID。
        /// </summary>
        [JsonProperty("kyuyo_id")]
        public string 給与区分 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 欠勤免除。
        /// </summary>
        [JsonProperty("afw_exemption")]
        public int 欠勤免除 { get; set; } = CommonConstants.DefaultInt;

        /// <summary>
        /// 欠勤上限。
        /// </summary>
        [JsonProperty("afw_up_limit")]
        public int 欠勤上限 { get; set; } = CommonConstants.DefaultInt;

        /// <summary>
        /// 遅早免除。
        /// </summary>
        [JsonProperty("bea_exemption")]
        public int 遅早免除 { get; set; } = CommonConstants.DefaultInt;

        /// <summary>
        /// 遅早上限。
        /// </summary>
        [JsonProperty("bea_up_limit")]
        public int 遅早上限 { get; set; } = CommonConstants.DefaultInt;

        /// <summary>
        /// 遅早変換。
        /// </summary>
        [JsonProperty("bea_convert")]
        public int 遅早変換 { get; set; } = CommonConstants.DefaultInt;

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
