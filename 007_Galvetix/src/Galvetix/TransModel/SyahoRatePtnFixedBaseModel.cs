using System;
using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 社保料率パターンマスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class SyahoRatePtnFixedBaseModel
    {
        /// <summary>
        /// 社保料率パターンSEQ。
        /// </summary>
        [JsonProperty("syaho_rate_ptn")]
        public int 社保料率パターンSEQ { get; set; } = CommonConstants.DefaultInt;

        /// <summary>
        /// 負担区分ID。
        /// </summary>
        [JsonProperty("burden_id")]
        public string 負担区分 { get; set; } = CommonConstants.DefaultString;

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
        /// 保険者区分ID。
        /// </summary>
        [JsonProperty("insurer_id")]
        public string 保険者区分 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// パターン名称。
        /// </summary>
        [JsonProperty("pattern_name")]
        public string パターン名称 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 都道府県コード。
        /// </summary>
        [JsonProperty("pref_code")]
        public string 都道府県コード { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 健保入力区分ID。
        /// </summary>
        [JsonProperty("kenpo_inp_id")]
        public string 健保入力区分 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 健保_給与_基本。
        /// </summary>
        [JsonProperty("kenpo_rate_ky_basic")]
        public decimal 健保_給与_基本 { get; set; } = CommonConstants.DefaultDecimal;

        /// <summary>
        /// 健保_給与_特定。
        /// </summary>
        [JsonProperty("kenpo_rate_ky_si")]
        public decimal 健保_給与_特定 { get; set; } = CommonConstants.DefaultDecimal;

        /// <summary>
        /// 健保_給与_調整。
        /// </summary>
        [JsonProperty("kenpo_rate_ky_adjust")]
        public decimal 健保_給与_調整 { get; set; } = CommonConstants.DefaultDecimal;

        /// <summary>
        /// 健保_給与_合計。
        /// </summary>
        [JsonProperty("kenpo_rate_ky_sum")]
        public decimal 健保_給与_合計 { get; set; } = CommonConstants.DefaultDecimal;

        /// <summary>
        /// 健保_賞与。
        /// </summary>
        [JsonProperty("kenpo_rate_syoyo")]
        public decimal 健保_賞与 { get; set; } = CommonConstants.DefaultDecimal;

        /// <summary>
        /// 健保_介護_給与。
        /// </summary>
        [JsonProperty("kenpo_rate_kaigo_ky")]
        public decimal 健保_介護_給与 { get; set; } = CommonConstants.DefaultDecimal;

        /// <summary>
        /// 健保_介護_賞与。
        /// </summary>
        [JsonProperty("kenpo_rate_kaigo_sy")]
        public decimal 健保_介護_賞与 { get; set; } = CommonConstants.DefaultDecimal;

        /// <summary>
        /// 厚年_給与_一般。
        /// </summary>
        [JsonProperty("konen_rate_gen_ky")]
        public decimal 厚年_給与_一般 { get; set; } = CommonConstants.DefaultDecimal;

        /// <summary>
        /// 厚年_賞与_一般。
        /// </summary>
        [JsonProperty("konen_rate_gen_sy")]
        public decimal 厚年_賞与_一般 { get; set; } = CommonConstants.DefaultDecimal;

        /// <summary>
        /// 子ども子育て拠出金。
        /// </summary>
        [JsonProperty("contrib_rate_child")]
        public decimal 子ども子育て拠出金 { get; set; } = CommonConstants.DefaultDecimal;

        /// <summary>
        /// 基金_給与。
        /// </summary>
        [JsonProperty("kikin_rate_ky")]
        public decimal 基金_給与 { get; set; } = CommonConstants.DefaultDecimal;

        /// <summary>
        /// 基金_賞与。
        /// </summary>
        [JsonProperty("kikin_rate_sy")]
        public decimal 基金_賞与 { get; set; } = CommonConstants.DefaultDecimal;

        /// <summary>
        /// 厚生年金設定区分ID。
        /// </summary>
        [JsonProperty("konen_set_id")]
        public string 厚生年金設定区分 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 作成者ID。
        /// </summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 作成日時。
        /// </summary>
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; } = CommonConstants.DefaultDateTime;

        /// <summary>
        /// 更新者ID。
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 更新日時。
        /// </summary>
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; } = CommonConstants.DefaultDateTime;

    }

}
