/*
 * Defines the 子ども子育て拠出金料率マスタ record, mapping each Japanese-named property to a snake_case JSON
 * name through Newtonsoft.Json attributes.
 */
using Newtonsoft.Json;

namespace NSC001.Model
{
    #region 子ども子育て拠出金料率マスタ

    /// <summary>
    /// Effective dates are strings, matching the string "99999999" that KodomoRateMstController
    /// filters on; audit stamps are DateTime.
    /// </summary>
    public class KodomoRateMstBaseModel
    {
        /// <summary>負担区分</summary>
        [JsonProperty("burden_id")]
        public string 負担区分 { get; set; }

        /// <summary>適用開始日</summary>
        [JsonProperty("effective_date_start")]
        public string 適用開始日 { get; set; }

        /// <summary>適用終了日</summary>
        [JsonProperty("effective_date_end")]
        public string 適用終了日 { get; set; }

        /// <summary>子ども子育て拠出金料率</summary>
        [JsonProperty("contrib_rate_child")]
        public decimal 子ども子育て拠出金料率 { get; set; }

        /// <summary>作成者ID</summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }

        /// <summary>作成日時</summary>
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; }

        /// <summary>更新者ID</summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }

        /// <summary>更新日時</summary>
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; }
    }

    /// <summary>
    /// Empty subclass that KodomoRateMstController uses as its concrete model type.
    /// </summary>
    public class KodomoRateMstModel : KodomoRateMstBaseModel
    {
    }
    #endregion

}
