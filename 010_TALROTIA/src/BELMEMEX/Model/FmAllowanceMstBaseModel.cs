/*
 * Holds one record of four integer amounts keyed by CustomerId, 事業所SEQ and 体系グループSEQ, plus the
 * delete, create and update audit fields. Newtonsoft maps each property through its JsonProperty
 * key.
 */
using Newtonsoft.Json;

namespace BELMEMEX.Model
{
    public class FmAllowanceMstBaseModel
    {
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }
        [JsonProperty("taikei_grp_seq")]
        public int 体系グループSEQ { get; set; }
        /// <summary>
        /// If any of these four keys is left out, its amount stays at 0, which reads the same as an
        /// explicit zero.
        /// </summary>
        [JsonProperty("fm_allowance_partner")]
        public int 家族手当配偶者 { get; set; }
        [JsonProperty("fm_allowance_child1")]
        public int 家族手当第1子 { get; set; }
        [JsonProperty("fm_allowance_child2")]
        public int 家族手当第2子以降 { get; set; }
        [JsonProperty("fm_allowance_other")]
        public int 家族手当その他 { get; set; }
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }
        /// <summary>
        /// DateTime is not nullable, so an omitted delete_dt leaves DateTime.MinValue rather than
        /// null.
        /// </summary>
        [JsonProperty("delete_dt")]
        public DateTime 削除日時 { get; set; }
        [JsonProperty("delete_id")]
        public string 削除者ID { get; set; }
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; }
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; }
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
