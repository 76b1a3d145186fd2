using System;
using Newtonsoft.Json;

namespace NSA004.model
{
    /// <summary>
    /// Attendance value row; the JsonProperty names bind it to snake_case field names.
    /// </summary>
    public class KyDataKintaiValueBaseModel
    {
        /// <summary>
        /// 顧客コード
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        /// <summary>
        /// 事業所SEQ
        /// </summary>
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 支給計算対象月度
        /// </summary>
        [JsonProperty("payment_ym")]
        public string 支給月度 { get; set; }

        /// <summary>
        /// 個人のSEQ
        /// </summary>
        [JsonProperty("kjn_seq")]
        public int 個人SEQ { get; set; }

        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        [JsonProperty("taikei_grp_seq")]
        public int 体系グループSEQ { get; set; }

        /// <summary>
        /// 項目SEQ
        /// </summary>
        [JsonProperty("item_seq")]
        public int 項目SEQ { get; set; }

        /// <summary>
        /// 項目値
        /// </summary>
        [JsonProperty("item_value")]
        public decimal 項目値 { get; set; }

        /// <summary>
        /// 項目手入力有無
        /// </summary>
        [JsonProperty("item_hand_input_flg")]
        public string 項目手入力有無 { get; set; }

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
        public DateTime 更新日時 { get; set; }

        /// <summary>
        /// 更新者ID
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
