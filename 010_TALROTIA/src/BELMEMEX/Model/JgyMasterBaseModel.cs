using System;

namespace BELMEMEX.Model
{
    /// <summary>
    /// 事業所マスタ 取得情報モデル
    /// </summary>
    public class JgyMasterBaseModel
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
        /// 事業所コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_code")]
        public string 事業所コード { get; set; }
        /// <summary>
        /// 事業所名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_name")]
        public string 事業所名称 { get; set; }
        /// <summary>
        /// 事業所カナ名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_kana")]
        public string 事業所カナ名 { get; set; }
        /// <summary>
        /// 事業所略称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_abbr")]
        public string 事業所略称 { get; set; }
        /// <summary>
        /// 事業所カナ略称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_abbr_kana")]
        public string 事業所カナ略称 { get; set; }
        /// <summary>
        /// 事業開始年月日
        /// </summary>
        [Newtonsoft.Json.JsonProperty("biz_start_date")]
        public string 事業開始年月日 { get; set; }
        /// <summary>
        ///  事業形態区分
        /// </summary>
        [Newtonsoft.Json.JsonProperty("business_type_id")]
        public string 事業形態区分 { get; set; }
        /// <summary>
        /// 法人番号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("corporate_number")]
        public string 法人番号 { get; set; }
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
        /// 代表者カナ名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_kana")]
        public string 代表者カナ名 { get; set; }
        /// <summary>
        /// 代表者職名　
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_job")]
        public string 代表者職名 { get; set; }
        /// <summary>
        /// 代表者生年月日
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_birthday")]
        public System.DateTime 代表者生年月日 { get; set; }
        /// <summary>
        /// 代表者郵便番号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_post_no")]
        public string 代表者郵便番号 { get; set; }
        /// <summary>
        /// 代表者都道府県コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_pref_code")]
        public string 代表者都道府県コード { get; set; }
        /// <summary>
        /// 代表者住所1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_addr1")]
        public string 代表者住所1 { get; set; }
        /// <summary>
        /// 代表者住所2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_addr2")]
        public string 代表者住所2 { get; set; }
        /// <summary>
        /// 代表者住所3
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_addr3")]
        public string 代表者住所3 { get; set; }
        /// <summary>
        /// 代表者住所1カナ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_addr_kana1")]
        public string 代表者住所1カナ { get; set; }
        /// <summary>
        /// 代表者住所2カナ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_addr_kana2")]
        public string 代表者住所2カナ { get; set; }
        /// <summary>
        /// 代表者住所3カナ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_addr_kana3")]
        public string 代表者住所3カナ { get; set; }
        /// <summary>
        /// 代表者電話番号　
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_tel_no")]
        public string 代表者電話番号 { get; set; }
        /// <summary>
        /// 代表者携帯電話番号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_mobile_no")]
        public string 代表者携帯電話番号 { get; set; }
        /// <summary>
        /// 代表者FAX番号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_fax_no")]
        public string 代表者FAX番号 { get; set; }
        /// <summary>
        /// 代表者メールアドレス
        /// </summary>
        [Newtonsoft.Json.JsonProperty("head_mail")]
        public string 代表者メールアドレス { get; set; }
        /// <summary>
        /// 処理コード　
        /// </summary>
        [Newtonsoft.Json.JsonProperty("process_code")]
        public string 処理コード { get; set; }
        /// <summary>
        /// 地区コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("district_code")]
        public string 地区コード { get; set; }
        /// <summary>
        /// 産業分類コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("industry_class_code")]
        public string 産業分類コード { get; set; }
        /// <summary>
        /// 決算月
        /// </summary>
        [Newtonsoft.Json.JsonProperty("settlement_month")]
        public string 決算月 { get; set; }
        /// <summary>
        /// メモ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("memo")]
        public string メモ { get; set; }
        /// <summary>
        /// ZEROシステム連携区分
        /// </summary>
        [Newtonsoft.Json.JsonProperty("zero_link_id")]
        public string Zeroシステム連携区分 { get; set; }
        /// <summary>
        /// ZERO事業所SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("zero_jgy_seq")]
        public int Zero事業所SEQ { get; set; }
        /// <summary>
        /// ZERO事業所同期フラグ　
        /// </summary>
        [Newtonsoft.Json.JsonProperty("zero_sync_id")]
        public string Zero同期区分 { get; set; }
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
