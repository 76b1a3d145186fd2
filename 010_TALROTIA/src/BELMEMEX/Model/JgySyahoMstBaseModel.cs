using System;

namespace BELMEMEX.Model
{
    /// <summary>
    /// 事業所社保マスタ 取得情報モデル
    /// </summary>
    public class JgySyahoMstBaseModel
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
        /// 保険者SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("insurer_seq")]
        public int 保険者SEQ { get; set; }
        /// <summary>
        /// 業態分類コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("biztype_class_code")]
        public string 業態分類コード { get; set; }
        /// <summary>
        /// 健保_保険者区分
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_kenpo_insurer_id")]
        public string 健保_保険者区分 { get; set; }
        /// <summary>
        /// 健保_都道府県コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("kenpo_pref_code")]
        public string 健保_協会支部コード { get; set; }
        /// <summary>
        /// 健保_適用年月日
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_kenpo_start_date")]
        public string 健保_適用年月日 { get; set; }
        /// <summary>
        /// 健保_社会保険事業所整理記号(漢字)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_syaho_symbol_kanji")]
        public string 健保_社会保険事業所整理記号_漢字 { get; set; }
        /// <summary>
        /// 健保_社会保険事業所整理記号(カナ)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_syaho_symbol_kana")]
        public string 健保_社会保険事業所整理記号_カナ { get; set; }
        /// <summary>
        /// 健保_社会保険事業所整理記号(協会けんぽ（前）)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_syaho_symbol_kenpo1")]
        public string 健保_社会保険事業所整理記号_協会けんぽ_前 { get; set; }
        /// <summary>
        /// 健保_社会保険事業所整理記号(協会けんぽ（後）)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_syaho_symbol_kenpo2")]
        public string 健保_社会保険事業所整理記号_協会けんぽ_後 { get; set; }
        /// <summary>
        /// 健保_社会保険事業所整理記号(CSV用/数字)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_syaho_symbol_csv_num")]
        public string 健保_社会保険事業所整理記号_CSV用_数字 { get; set; }
        /// <summary>
        /// 健保_社会保険事業所整理記号(CSV用/カナ)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_syaho_symbol_csv_kana")]
        public string 健保_社会保険事業所整理記号_CSV用_カナ { get; set; }
        /// <summary>
        /// 健保_事業所社保No
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_syaho_no")]
        public string 健保_社会保険事業所番号 { get; set; }
        /// <summary>
        /// 健保_最終番号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_kenpo_last_no")]
        public int 健保_最終番号 { get; set; }
        /// <summary>
        /// 健保_自動採番フラグ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_kenpo_auto")]
        public string 健保_自動採番 { get; set; }
        /// <summary>
        /// 健組_健保組合SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("kenpo_union_seq")]
        public int 健保組合SEQ { get; set; }
        /// <summary>
        /// 健組_健保組合編入年月日
        /// </summary>
        [Newtonsoft.Json.JsonProperty("kenpo_union_date")]
        public string 健組_編入年月日 { get; set; }
        /// <summary>
        /// 健組_社会保険事業所整理記号（前）
        /// </summary>
        [Newtonsoft.Json.JsonProperty("kenpo_union_symbol1")]
        public string 健組_社会保険事業所整理記号_前 { get; set; }
        /// <summary>
        /// 健組_社会保険事業所整理記号（後）
        /// </summary>
        [Newtonsoft.Json.JsonProperty("kenpo_union_symbol2")]
        public string 健組_社会保険事業所整理記号_後 { get; set; }
        /// <summary>
        /// 健組_社会保険事業所番号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("kenpo_union_jgy_syaho_no")]
        public string 健組_社会保険事業所番号 { get; set; }
        /// <summary>
        /// 厚年_適用区分
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_konen_id")]
        public string 厚年_適用区分 { get; set; }
        /// <summary>
        /// 厚年_適用年月日
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_konen_start_date")]
        public string 厚年_適用年月日 { get; set; }
        /// <summary>
        /// 基金_加入年月日
        /// </summary>
        [Newtonsoft.Json.JsonProperty("kikin_start_date")]
        public string 基金_加入年月日 { get; set; }
        /// <summary>
        /// 基金_基金団体SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("kikin_org_seq")]
        public int 基金_団体SEQ { get; set; }
        /// <summary>
        /// 基金_事業所整理記号_前(複数保険対応)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("kikin_symbol1")]
        public string 基金_事業所整理記号_前 { get; set; }
        /// <summary>
        /// 基金_事業所整理記号_後(複数保険対応)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("kikin_symbol2")]
        public string 基金_事業所整理記号_後 { get; set; }
        /// <summary>
        /// 基金_事業所番号(複数保険対応)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("kikin_jgy_syaho_no")]
        public string 基金_事業所番号 { get; set; }
        /// <summary>
        /// 管轄年金事務所コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("nenkin_office_code")]
        public string 管轄年金事務所コード { get; set; }
        /// <summary>
        /// 特定適用事業所区分
        /// </summary>
        [Newtonsoft.Json.JsonProperty("spec_jgy_id")]
        public string 特定適用事業所区分 { get; set; }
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
        /// 作成者ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("create_id")]
        public string 作成者ID { get; set; }
        /// <summary>
        /// 作成日時　
        /// </summary>
        [Newtonsoft.Json.JsonProperty("create_dt")]
        public System.DateTime 作成日時 { get; set; }
        /// <summary>
        /// 更新者ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("update_id")]
        public string 更新者ID { get; set; }
        /// <summary>
        /// 更新日時
        /// </summary>
        [Newtonsoft.Json.JsonProperty("update_dt")]
        public System.DateTime 更新日時 { get; set; }
    }
}
