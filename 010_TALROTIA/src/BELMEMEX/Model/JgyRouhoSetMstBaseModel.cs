using System;

namespace BELMEMEX.Model
{
    /// <summary>
    /// 事業所労保設定マスタ 取得情報モデル
    /// </summary>
    public class JgyRouhoSetMstBaseModel
    {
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
        /// 主となる労災業種
        /// </summary>
        [Newtonsoft.Json.JsonProperty("main_rosai_type")]
        public string 主となる労災業種 { get; set; }
        /// <summary>
        /// 主となる雇用保険事業種類
        /// </summary>
        [Newtonsoft.Json.JsonProperty("main_koho_biz_kind")]
        public string 主となる雇用保険事業種類 { get; set; }
        /// <summary>
        /// 削除フラグ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }
        /// <summary>
        /// 削除日時
        /// </summary>
        [Newtonsoft.Json.JsonProperty("delete_dt")]
        public System.DateTime 削除日時 { get; set; }
        /// <summary>
        /// 削除者ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("delete_id")]
        public string 削除者ID { get; set; }
        /// <summary>
        /// 作成日時
        /// </summary>
        [Newtonsoft.Json.JsonProperty("create_dt")]
        public System.DateTime 作成日時 { get; set; }
        /// <summary>
        /// 作成者ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("create_id")]
        public string 作成者ID { get; set; }
        /// <summary>
        /// 更新日時
        /// </summary>
        [Newtonsoft.Json.JsonProperty("update_dt")]
        public System.DateTime 更新日時 { get; set; }
        /// <summary>
        /// 更新者ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
