using System;

namespace BELMEMEX.Model
{
    /// <summary>
    /// 事業所コード変更履歴 取得情報モデル
    /// </summary>
    public class JgyCodeRepHistBaseModel
    {
        /// <summary>
        /// 履歴ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("history_id")]
        public int 履歴ID { get; set; }
        /// <summary>
        /// 履歴タイプ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("history_type")]
        public string 履歴タイプ { get; set; }
        /// <summary>
        /// 履歴日時
        /// </summary>
        [Newtonsoft.Json.JsonProperty("history_dt")]
        public System.DateTime 履歴日時 { get; set; }
        /// <summary>
        /// 契約先ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("customer_id")]
        public string CustomerId { get; set; }
        /// <summary>
        /// 事業所SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// 事業所コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_code_before")]
        public string 変更前事業所コード { get; set; }
        /// <summary>
        /// 事業所コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_code_after")]
        public string 変更後事業所コード { get; set; }
        /// <summary>
        /// 完了フラグ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("finish_flg")]
        public string 完了フラグ { get; set; }
        /// <summary>
        /// 完了日時
        /// </summary>
        [Newtonsoft.Json.JsonProperty("finish_dt")]
        public System.DateTime 完了日時 { get; set; }
    }
}
