/*
 * Holds one housing record under CustomerId and 事業所SEQ: code, name and an int 住居手当, with the
 * shared delete, create and update audit fields, each bound to its JSON key by JsonProperty.
 */
using Newtonsoft.Json;

namespace BELMEMEX.Model
{
    public class HousingMstBaseModel
    {
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }
        [JsonProperty("housing_seq")]
        public int 住居SEQ { get; set; }
        [JsonProperty("housing_code")]
        public string 住居コード { get; set; }
        [JsonProperty("housing_name")]
        public string 住居名称 { get; set; }
        /// <summary>
        /// Because this is an int, omitting housing_allowance yields 0, and a JSON null makes
        /// deserialization throw.
        /// </summary>
        [JsonProperty("housing_allowance")]
        public int 住居手当 { get; set; }
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }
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
