/*
 * Holds one department record as exchanged in JSON. Newtonsoft binds each property to the key in
 * its JsonProperty attribute, so the C# names can change freely while the key strings fix the wire
 * format.
 */
using Newtonsoft.Json;

namespace BELMEMEX.Model
{
    public class DepartmentMstBaseModel
    {
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }
        [JsonProperty("dept_seq")]
        public int 部門SEQ { get; set; }
        [JsonProperty("dept_code")]
        public string 部門コード { get; set; }
        [JsonProperty("dept_name")]
        public string 部門名称 { get; set; }
        /// <summary>
        /// Because this is an int, it is 0 when dept_parent_seq is absent, and a JSON null here
        /// makes deserialization fail.
        /// </summary>
        [JsonProperty("dept_parent_seq")]
        public int 親部門SEQ { get; set; }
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
