/*
 * Defines the fields of one 事務組合労働保険情報 row. Each property is mapped by Newtonsoft.Json to a
 * snake_case JSON name through JsonProperty. When a JSON document lacks a field, the int
 * properties keep 0, the DateTime properties DateTime.MinValue and the string properties null.
 */
namespace WELMERA.Model.@base
{
    using System;
    using Newtonsoft.Json;

    public class JimuUnionRohoInfoBaseModel
    {
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        [JsonProperty("jimu_union_seq")]
        public int 事務組合SEQ { get; set; }

        /// <summary>
        /// 事務組合労働保険末尾区分 is the column SearchFromUnionId filters against '@' and '$', and
        /// SearchFromUnionCommonId matches exactly.
        /// </summary>
        [JsonProperty("jimu_union_end_id")]
        public string 事務組合労働保険末尾区分 { get; set; }

        /// <summary>
        /// 事務組合労働保険設定区分 is a string here, and the query methods pass it as a SQL parameter to
        /// narrow rows.
        /// </summary>
        [JsonProperty("jimu_union_set_id")]
        public string 事務組合労働保険設定区分 { get; set; }

        [JsonProperty("rouho_no1")]
        public string 労保番号1 { get; set; }

        [JsonProperty("rouho_no2")]
        public string 労保番号2 { get; set; }

        [JsonProperty("rouho_no3")]
        public string 労保番号3 { get; set; }

        [JsonProperty("rouho_no4")]
        public string 労保番号4 { get; set; }

        [JsonProperty("rouho_last_no")]
        public int 労保最終枝番号 { get; set; }

        [JsonProperty("ins_deferment_cnt")]
        public int 保険料延納回数 { get; set; }

        [JsonProperty("ins_pay_account")]
        public string 保険料支払口座 { get; set; }

        [JsonProperty("ins_declared")]
        public int 申告済保険料 { get; set; }

        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; }

        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }

        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; }

        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
