using Newtonsoft.Json;
using System;

namespace WELMERA.Model.@base
{
    /// <summary>
    /// Union bank account row; each property maps to the JSON name in its attribute, so renaming a
    /// property keeps the wire format.
    /// </summary>
    public class JimuUnionBankUInfoBaseModel
    {
        /// <summary>
        /// 契約先ＩＤ
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        /// <summary>
        /// 事務組合SEQ
        /// </summary>
        [JsonProperty("jimu_union_seq")]
        public int 事務組合SEQ { get; set; }

        /// <summary>
        ///  事務組合口座SEQ
        /// </summary>
        [JsonProperty("jimu_union_account_seq")]
        public int 事務組合口座SEQ { get; set; }

        /// <summary>
        /// 事務組合口座コード
        /// </summary>
        [JsonProperty("jimu_union_account_code")]
        public string 事務組合口座コード { get; set; }

        /// <summary>
        /// 全銀銀行コード
        /// </summary>
        [JsonProperty("all_bank_code")]
        public string 全銀銀行コード { get; set; }

        /// <summary>
        /// 全銀支店コード
        /// </summary>
        [JsonProperty("all_branch_code")]
        public string 全銀支店コード { get; set; }

        /// <summary>
        /// 銀行名称
        /// </summary>
        [JsonProperty("bank_name")]
        public string 銀行名称 { get; set; }

        /// <summary>
        /// 支店名称
        /// </summary>
        [JsonProperty("branch_name")]
        public string 支店名称 { get; set; }

        /// <summary>
        /// 預金種別
        /// </summary>
        [JsonProperty("deposit_type")]
        public string 預金種別 { get; set; }

        /// <summary>
        /// 口座番号
        /// </summary>
        [JsonProperty("account_no")]
        public string 口座番号 { get; set; }

        /// <summary>
        /// 口座名義
        /// </summary>
        [JsonProperty("account_name")]
        public string 口座名義 { get; set; }

        /// <summary>
        /// 口座振替情報
        /// </summary>
        [JsonProperty("direct_debit_info")]
        public string 口座振替情報 { get; set; }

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
    }
}
