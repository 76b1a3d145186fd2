using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 
    /// 資格マスタ取込
    /// 
    /// </summary>
    public class QcaMstBaseModel
    {
        /// <summary>
        /// CustomerId
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        /// <summary>
        /// 事業所SEQ
        /// </summary>
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 資格SEQ
        /// </summary>
        [JsonProperty("qca_seq")]
        public int 資格SEQ { get; set; }

        /// <summary>
        /// 資格コード
        /// </summary>
        [JsonProperty("qca_code")]
        public string 資格コード { get; set; }

        /// <summary>
        /// 資格名称
        /// </summary>
        [JsonProperty("qca_name")]
        public string 資格名称 { get; set; }

        /// <summary>
        /// 資格手当
        /// </summary>
        [JsonProperty("qca_allowance")]
        public int 資格手当 { get; set; }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }

        /// <summary>
        /// 削除日時
        /// </summary>
        [JsonProperty("delete_dt")]
        public DateTime 削除日時 { get; set; }

        /// <summary>
        /// 削除者ID
        /// </summary>
        [JsonProperty("delete_id")]
        public string 削除者ID { get; set; }

        /// <summary>
        /// 作成日時
        /// </summary>
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; }

        /// <summary>
        /// 作成者ID
        /// </summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get;set; }

        /// <summary>
        /// 更新者ID
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
