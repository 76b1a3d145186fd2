using System;
using Newtonsoft.Json;

/// <summary>
/// 健保組合関連のModelを格納する名前空間
/// </summary>
namespace SELRABEX.Model.@base
{
    /// <summary>
    /// 健保組合マスタのModelクラス
    /// </summary>
    public class KenpoUnionMstBaseModel
    {
        /// <summary>
        /// CustomerIdプロパティ
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        /// <summary>
        /// 健保組合SEQプロパティ
        /// </summary>
        [JsonProperty("kenpo_union_seq")]
        public int 健保組合SEQ { get; set; }

        /// <summary>
        /// 健保組合コードプロパティ
        /// </summary>
        [JsonProperty("kenpo_union_code")]
        public string 健保組合コード { get; set; }

        /// <summary>
        /// 健保組合名称プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_name")]
        public string 健保組合名称 { get; set; }

        /// <summary>
        /// 保険者区分プロパティ
        /// </summary>
        [JsonProperty("insurer_id")]
        public string 保険者区分 { get; set; }

        /// <summary>
        /// 保険者番号プロパティ
        /// </summary>
        [JsonProperty("insurer_no")]
        public string 保険者番号 { get; set; }

        /// <summary>
        /// 都道府県コードプロパティ
        /// </summary>
        [JsonProperty("pref_code")]
        public string 都道府県コード { get; set; }

        /// <summary>
        /// 郵便番号プロパティ
        /// </summary>
        [JsonProperty("post_no")]
        public string 郵便番号 { get; set; }

        /// <summary>
        /// 住所1プロパティ
        /// </summary>
        [JsonProperty("addr1")]
        public string 住所1 { get; set; }

        /// <summary>
        /// 住所2プロパティ
        /// </summary>
        [JsonProperty("addr2")]
        public string 住所2 { get; set; }

        /// <summary>
        /// 住所3プロパティ
        /// </summary>
        [JsonProperty("addr3")]
        public string 住所3 { get; set; }

        /// <summary>
        /// 電話番号プロパティ
        /// </summary>
        [JsonProperty("tel_no")]
        public string 電話番号 { get; set; }

        /// <summary>
        /// FAX番号プロパティ
        /// </summary>
        [JsonProperty("fax_no")]
        public string FAX番号 { get; set; }

        /// <summary>
        /// 健組介護保険料調整方法プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_kaigo_method")]
        public string 健組介護保険料調整方法 { get; set; }

        /// <summary>
        /// 健組調整保険料調整方法プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_adjust_method")]
        public string 健組調整保険料調整方法 { get; set; }

        /// <summary>
        /// 健組固有項目01プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_item_01")]
        public string 健組固有項目01 { get; set; }

        /// <summary>
        /// 健組固有項目02プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_item_02")]
        public string 健組固有項目02 { get; set; }

        /// <summary>
        /// 健組固有項目03プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_item_03")]
        public string 健組固有項目03 { get; set; }

        /// <summary>
        /// 健組固有項目04プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_item_04")]
        public string 健組固有項目04 { get; set; }

        /// <summary>
        /// 健組固有項目05プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_item_05")]
        public string 健組固有項目05 { get; set; }

        /// <summary>
        /// 健組固有項目06プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_item_06")]
        public string 健組固有項目06 { get; set; }

        /// <summary>
        /// 健組固有項目07プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_item_07")]
        public string 健組固有項目07 { get; set; }

        /// <summary>
        /// 健組固有項目08プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_item_08")]
        public string 健組固有項目08 { get; set; }

        /// <summary>
        /// 健組固有項目09プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_item_09")]
        public string 健組固有項目09 { get; set; }

        /// <summary>
        /// 健組固有項目10プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_item_10")]
        public string 健組固有項目10 { get; set; }

        /// <summary>
        /// メモプロパティ
        /// </summary>
        [JsonProperty("memo")]
        public string メモ { get; set; }

        /// <summary>
        /// 削除フラグプロパティ
        /// </summary>
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }

        /// <summary>
        /// 削除者IDプロパティ
        /// </summary>
        [JsonProperty("delete_id")]
        public string 削除者ID { get; set; }

        /// <summary>
        /// 削除日時プロパティ
        /// </summary>
        [JsonProperty("delete_dt")]
        public DateTime 削除日時 { get; set; }

        /// <summary>
        /// 作成者IDプロパティ
        /// </summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }

        /// <summary>
        /// 作成日時プロパティ
        /// </summary>
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; }

        /// <summary>
        /// 更新者IDプロパティ
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }

        /// <summary>
        /// 更新日時プロパティ
        /// </summary>
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; }
    }
}
