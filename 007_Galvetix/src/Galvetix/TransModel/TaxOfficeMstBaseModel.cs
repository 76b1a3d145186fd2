using System;
using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 税務署マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class TaxOfficeMstBaseModel
    {
        /// <summary>
        /// 税務署コード。
        /// </summary>
        [JsonProperty("tax_office_code")]
        public string 税務署コード { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 税務署名称。
        /// </summary>
        [JsonProperty("tax_office_name")]
        public string 税務署名称 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 税務署番号。
        /// </summary>
        [JsonProperty("tax_office_no")]
        public string 税務署番号 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 都道府県コード。
        /// </summary>
        [JsonProperty("pref_code")]
        public string 都道府県コード { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 郵便番号。
        /// </summary>
        [JsonProperty("post_no")]
        public string 郵便番号 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 住所。
        /// </summary>
        [JsonProperty("addr")]
        public string 住所 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 適用開始日。
        /// </summary>
        [JsonProperty("effective_date_start")]
        public string 適用開始日 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 適用終了日。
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
