using System;
using Newtonsoft.Json;

namespace BELMEMEX.Model {
    /// <summary>
    /// TALROTIA テーブルBaseModelクラス
    /// </summary>
    public class KyItemFormulaDtlBaseModel {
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
        /// 計算式SEQ
        /// </summary>
        [JsonProperty("calc_formula_seq")]
        public int 計算式SEQ { get; set; }

        /// <summary>
        /// 式区分
        /// </summary>
        [JsonProperty("formula_id")]
        public string 式区分 { get; set; }

        /// <summary>
        /// 計算式詳細SEQ
        /// </summary>
        [JsonProperty("calc_formula_dtl_seq")]
        public int 計算式詳細SEQ { get; set; }

        /// <summary>
        /// 行番号
        /// </summary>
        [JsonProperty("row_no")]
        public int 行番号 { get; set; }

        /// <summary>
        /// 式選択タイプ
        /// </summary>
        [JsonProperty("formula_select_type")]
        public string 式選択タイプ { get; set; }

        /// <summary>
        /// 式項目SEQ
        /// </summary>
        [JsonProperty("formula_item_seq")]
        public int 式項目SEQ { get; set; }

        /// <summary>
        /// 式基礎項目分類
        /// </summary>
        [JsonProperty("formula_basic_class")]
        public string 式基礎項目分類 { get; set; }

        /// <summary>
        /// 式基礎項目タイプ
        /// </summary>
        [JsonProperty("formula_basic_type")]
        public string 式基礎項目タイプ { get; set; }

        /// <summary>
        /// 式数値
        /// </summary>
        [JsonProperty("formula_num_value")]
        public decimal 式数値 { get; set; }

        /// <summary>
        /// 式まるめ区分
        /// </summary>
        [JsonProperty("formula_round_id")]
        public string 式まるめ区分 { get; set; }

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
        public KyItemFormulaDtlBaseModel() {
        }
    }
}
