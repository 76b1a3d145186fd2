using System;
using Newtonsoft.Json;

namespace NSA012.Model
{

    /// <summary>
    /// Remark record. The JSON names follow the external field names, while the C# names match the
    /// DataTable columns.
    /// </summary>
    public class KyMeisaiCommentBaseModel
    {

        /// <summary>
        /// テナントID
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        /// <summary>
        ///給与明細備考SEQ
        /// </summary>
        [JsonProperty("ky_meisai_cmt_seq")]
        public int 給与明細備考SEQ { get; set; }

        /// <summary>
        ///給与明細備考コード
        /// </summary>
        [JsonProperty("ky_meisai_cmt_code")]
        public string 給与明細備考コード { get; set; }

        /// <summary>
        ///給与明細備考
        /// </summary>
        [JsonProperty("ky_meisai_cmt")]
        public string 給与明細備考 { get; set; }

        /// <summary>
        ///削除フラグ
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
    }
    /// <summary>
    /// Concrete model used by the views and controllers. It adds no members.
    /// </summary>
    public class KyMeisaiCommentModel : KyMeisaiCommentBaseModel
    {
    }
}
