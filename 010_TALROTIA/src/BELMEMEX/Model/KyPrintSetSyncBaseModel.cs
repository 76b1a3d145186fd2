using System;
using Newtonsoft.Json;

namespace BELMEMEX.Model {
    /// <summary>
    /// TALROTIA テーブルBaseModelクラス
    /// </summary>
    public class KyPrintSetSyncBaseModel {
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
        /// リストID
        /// </summary>
        [JsonProperty("list_id")]
        public string リストID { get; set; }

        /// <summary>
        /// リスト位置
        /// </summary>
        [JsonProperty("list_pos")]
        public string リスト位置 { get; set; }

        /// <summary>
        /// 項目分類
        /// </summary>
        [JsonProperty("item_class")]
        public string 項目分類 { get; set; }

        /// <summary>
        /// 項目番号
        /// </summary>
        [JsonProperty("item_no")]
        public int 項目番号 { get; set; }

        /// <summary>
        /// 項目名称印字
        /// </summary>
        [JsonProperty("item_print_name_id")]
        public string 項目名称印字 { get; set; }

        /// <summary>
        /// 項目表題印字
        /// </summary>
        [JsonProperty("item_print_title_flg")]
        public string 項目表題印字 { get; set; }

        /// <summary>
        /// 項目内容印字
        /// </summary>
        [JsonProperty("item_print_value_flg")]
        public string 項目内容印字 { get; set; }

        /// <summary>
        /// 項目内容印字方法
        /// </summary>
        [JsonProperty("item_print_value_method")]
        public string 項目内容印字方法 { get; set; }

        /// <summary>
        /// 台帳項目名
        /// </summary>
        [JsonProperty("ledger_item_name")]
        public string 台帳項目名 { get; set; }

        /// <summary>
        /// 台帳計算式
        /// </summary>
        [JsonProperty("ledger_calc_formula")]
        public string 台帳計算式 { get; set; }

        /// <summary>
        /// 台帳計算式２
        /// </summary>
        [JsonProperty("ledger_calc_formula2")]
        public string 台帳計算式２ { get; set; }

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
        public KyPrintSetSyncBaseModel() {
        }
    }
}
