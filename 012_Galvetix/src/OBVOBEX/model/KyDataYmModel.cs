using System;
using Newtonsoft.Json;

namespace OBVOBEX.model
{
    /// <summary>
    /// 月別データ年月BaseModel
    /// </summary>
    public class KyDataYmBaseModel
    {
        /// <summary>カスタマーID</summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        /// <summary>事業所SEQ</summary>
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; } = 0;

        /// <summary>支給月度</summary>
        [JsonProperty("payment_ym")]
        public string 支給月度 { get; set; }

        /// <summary>体系グループSEQ</summary>
        [JsonProperty("taikei_grp_seq")]
        public int 体系グループSEQ { get; set; } = 0;

        /// <summary>完了フラグ</summary>
        [JsonProperty("finish_flg")]
        public string 完了フラグ { get; set; }

        /// <summary>完了日時</summary>
        [JsonProperty("finish_dt")]
        public DateTime 完了日時 { get; set; } = DateTime.MinValue;

        /// <summary>完了者ID</summary>
        [JsonProperty("finish_id")]
        public string 完了者ID { get; set; }

        /// <summary>作成日時</summary>
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; }

        /// <summary>作成者ID</summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }

        /// <summary>更新日時</summary>
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; }

        /// <summary>更新者ID</summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }

    /// <summary>
    /// 月別データ年月Model
    /// </summary>
    public class KyDataYmModel : KyDataYmBaseModel
    {

    }
}
