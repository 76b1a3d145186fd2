using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 
    /// 給与印字項目一括設定
    /// 
    /// </summary>
    public class KyPrintSetBaseModel
    {
        /// <summary>
        /// CustomerId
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
        /// 項目SEQ
        /// </summary>
        [JsonProperty("item_seq")]
        public int 項目SEQ { get; set; }

        /// <summary>
        /// 項目分類
        /// </summary>
        [JsonProperty("item_class")]
        public string 項目分類 { get; set; }

        /// <summary>
        /// 印字区分
        /// </summary>
        [JsonProperty("print_id")]
        public string 印字区分 { get; set; }

        /// <summary>
        /// 印字位置
        /// </summary>
        [JsonProperty("print_pos")]
        public string 印字位置 { get; set; }

        /// <summary>
        /// 印字項目名称区分
        /// </summary>
        [JsonProperty("print_item_name_id")]
        public string 印字項目名称区分 { get; set; }

        /// <summary>
        /// 印字項目名称
        /// </summary>
        [JsonProperty("print_item_name")]
        public string 印字項目名称 { get; set; }

        /// <summary>
        /// 印字ゼロ表題有無
        /// </summary>
        [JsonProperty("print_zero_title_flg")]
        public string 印字ゼロ表題有無 { get; set; }

        /// <summary>
        /// 印字ゼロ値有無
        /// </summary>
        [JsonProperty("print_zero_value_flg")]
        public string 印字ゼロ値有無 { get; set; }

        /// <summary>
        /// 印字項目値編集方法
        /// </summary>
        [JsonProperty("print_item_format")]
        public string 印字項目値編集方法 { get; set; }

        /// <summary>
        /// 印字合算項目SEQ
        /// </summary>
        [JsonProperty("print_add_item_seq")]
        public int 印字合算項目SEQ { get; set; }

        /// <summary>
        /// 印刷順
        /// </summary>
        [JsonProperty("print_order_no")]
        public int 印刷順 { get; set; }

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
        public DateTime 更新日時 { get;set; }

        /// <summary>
        /// 更新者ID
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
