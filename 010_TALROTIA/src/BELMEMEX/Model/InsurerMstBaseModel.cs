/*
 * Holds one insurer record keyed by CustomerId and 保険者SEQ, with no 事業所SEQ. It carries mostly
 * string fields plus the int 社保料率パターンSEQ and the audit fields, and Newtonsoft reads and writes
 * each property through its JsonProperty key.
 */
using Newtonsoft.Json;

namespace BELMEMEX.Model
{
    public class InsurerMstBaseModel
    {
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }
        [JsonProperty("insurer_seq")]
        public int 保険者SEQ { get; set; }
        [JsonProperty("insurer_code")]
        public string 保険者コード { get; set; }
        [JsonProperty("insurer_name")]
        public string 保険者名称 { get; set; }
        /// <summary>
        /// The JSON key insurer_id binds to 保険者区分, so payloads must use that key to fill this
        /// property.
        /// </summary>
        [JsonProperty("insurer_id")]
        public string 保険者区分 { get; set; }
        [JsonProperty("insurer_no")]
        public string 保険者番号 { get; set; }
        /// <summary>
        /// These are strings, so leading zeros in values such as 都道府県コード or 郵便番号 survive a round
        /// trip.
        /// </summary>
        [JsonProperty("pref_code")]
        public string 都道府県コード { get; set; }
        [JsonProperty("post_no")]
        public string 郵便番号 { get; set; }
        [JsonProperty("addr1")]
        public string 住所1 { get; set; }
        [JsonProperty("addr2")]
        public string 住所2 { get; set; }
        [JsonProperty("addr3")]
        public string 住所3 { get; set; }
        [JsonProperty("tel_no")]
        public string 電話番号 { get; set; }
        [JsonProperty("fax_no")]
        public string FAX番号 { get; set; }
        [JsonProperty("syaho_rate_ptn")]
        public int 社保料率パターンSEQ { get; set; }
        [JsonProperty("memo")]
        public string メモ { get; set; }
        /// <summary>
        /// Newtonsoft writes properties in declaration order, so each audit ID here is emitted
        /// before its timestamp, the reverse of the other masters in this model folder.
        /// </summary>
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }
        [JsonProperty("delete_id")]
        public string 削除者ID { get; set; }
        [JsonProperty("delete_dt")]
        public DateTime 削除日時 { get; set; }
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; }
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; }
    }
}
