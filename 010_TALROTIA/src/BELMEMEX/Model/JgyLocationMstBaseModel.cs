using System;

namespace BELMEMEX.Model
{
    /// <summary>
    /// 事業場マスタ 取得情報モデル
    /// </summary>
    public class JgyLocationMstBaseModel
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
        /// 事業場SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jba_seq")]
        public int 事業場SEQ { get; set; }
        /// <summary>
        /// 事業場コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jigyoba_cd")]
        public string 事業場コード { get; set; }
        /// <summary>
        /// 事業場名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jba_name")]
        public string 事業場名称 { get; set; }
        /// <summary>
        /// 事業場カナ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jba_kana")]
        public string 事業場カナ名 { get; set; }
        /// <summary>
        /// 郵便番号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("post_no")]
        public string 郵便番号 { get; set; }
        /// <summary>
        /// 都道府県コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pref_code")]
        public string 都道府県コード { get; set; }
        /// <summary>
        /// 住所1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("addr1")]
        public string 住所1 { get; set; }
        /// <summary>
        /// 住所2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("addr2")]
        public string 住所2 { get; set; }
        /// <summary>
        /// 住所3
        /// </summary>
        [Newtonsoft.Json.JsonProperty("addr3")]
        public string 住所3 { get; set; }
        /// <summary>
        /// 住所カナ1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("addr_kana1")]
        public string 住所カナ1 { get; set; }
        /// <summary>
        /// 住所カナ2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("addr_kana2")]
        public string 住所カナ2 { get; set; }
        /// <summary>
        /// 住所カナ3
        /// </summary>
        [Newtonsoft.Json.JsonProperty("addr_kana3")]
        public string 住所カナ3 { get; set; }
        /// <summary>
        /// 電話番号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tel_no")]
        public string 電話番号 { get; set; }
        /// <summary>
        /// FAX番号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fax_no")]
        public string FAX番号 { get; set; }
        /// <summary>
        /// 代表者氏名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_name")]
        public string 代表者氏名 { get; set; }
        /// <summary>
        /// 代表者カナ氏名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_kana")]
        public string 代表者カナ氏名 { get; set; }
        /// <summary>
        /// 代表者職名　
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_job")]
        public string 代表者職名 { get; set; }
        /// <summary>
        /// ZERO発行事業場SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("zero_jba_seq")]
        public int Zero事業場SEQ { get; set; }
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
