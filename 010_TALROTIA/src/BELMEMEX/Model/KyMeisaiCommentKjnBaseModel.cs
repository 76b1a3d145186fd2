using System;
using Newtonsoft.Json;

namespace BELMEMEX.Model {
    /// <summary>
    /// TALROTIA テーブルBaseModelクラス
    /// </summary>
    public class KyMeisaiCommentKjnBaseModel {
        /// <summary>
        /// 企業コード
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        /// <summary>
        /// 事業所SEQ
        /// </summary>
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 個人SEQ
        /// </summary>
        [JsonProperty("kjn_seq")]
        public int 個人SEQ { get; set; }

        /// <summary>
        /// 給与明細備考区分
        /// </summary>
        [JsonProperty("ky_meisai_cmt_id")]
        public string 給与明細備考区分 { get; set; }

        /// <summary>
        /// 給与明細備考SEQ
        /// </summary>
        [JsonProperty("ky_meisai_cmt_seq")]
        public int 給与明細備考SEQ { get; set; }

        /// <summary>
        /// 給与明細備考個人
        /// </summary>
        [JsonProperty("ky_meisai_cmt_kjn")]
        public string 給与明細備考個人 { get; set; }

        /// <summary>
        /// 給与明細備考次月使用区分
        /// </summary>
        [JsonProperty("ky_meisai_cmt_next_id")]
        public string 給与明細備考次月使用区分 { get; set; }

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
        public DateTime 更新日時 { get; set; }

        /// <summary>
        /// 更新者ID
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KyMeisaiCommentKjnBaseModel() {
        }
    }
}
