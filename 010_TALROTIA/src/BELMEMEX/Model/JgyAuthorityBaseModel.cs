/*
 * Holds one link between a UserId and a 事業所SEQ under a CustomerId, with only the update audit
 * fields, each bound to its JSON key by JsonProperty.
 */
using Newtonsoft.Json;

namespace BELMEMEX.Model
{
    public class JgyAuthorityBaseModel
    {
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }
        [JsonProperty("user_id")]
        public string UserId { get; set; }
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; }
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
