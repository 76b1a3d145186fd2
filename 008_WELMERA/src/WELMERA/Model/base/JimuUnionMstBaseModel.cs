using Newtonsoft.Json;
using System;

namespace WELMERA.Model.@base
{
    /// <summary>
    /// Union master row; JSON names come from the attributes, so property names may be changed
    /// without altering the payload.
    /// </summary>
    public class JimuUnionMstBaseModel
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
        /// 事務組合コード
        /// </summary>
        [JsonProperty("jimu_union_code")]
        public string 事務組合コード { get; set; }

        /// <summary>
        /// 事務組合名称
        /// </summary>
        [JsonProperty("jimu_union_name")]
        public string 事務組合名称 { get; set; }

        /// <summary>
        /// 郵便番号
        /// </summary>
        [JsonProperty("post_no")]
        public string 郵便番号 { get; set; }

        /// <summary>
        /// 都道府県コード
        /// </summary>
        [JsonProperty("pref_code")]
        public string 都道府県コード { get; set; }

        /// <summary>
        /// 住所１
        /// </summary>
        [JsonProperty("addr1")]
        public string 住所1 { get; set; }

        /// <summary>
        /// 住所２
        /// </summary>
        [JsonProperty("addr2")]
        public string 住所2 { get; set; }

        /// <summary>
        /// 住所３
        /// </summary>
        [JsonProperty("addr3")]
        public string 住所3 { get; set; }

        /// <summary>
        /// 電話番号
        /// </summary>
        [JsonProperty("tel_no")]
        public string 電話番号 { get; set; }

        /// <summary>
        /// FAX番号
        /// </summary>
        [JsonProperty("fax_no")]
        public string FAX番号 { get; set; }

        /// <summary>
        /// 代表者職名
        /// </summary>
        [JsonProperty("head_job")]
        public string 代表者職名 { get; set; }

        /// <summary>
        /// 代表者氏名
        /// </summary>
        [JsonProperty("head_name")]
        public string 代表者氏名 { get; set; }

        /// <summary>
        /// 担当者氏名
        /// </summary>
        [JsonProperty("person_name")]
        public string 担当者氏名 { get; set; }

        /// <summary>
        /// 法人番号登録有無
        /// </summary>
        [JsonProperty("corporate_number_flg")]
        public string 法人番号登録有無 { get; set; }

        /// <summary>
        /// 法人番号
        /// </summary>
        [JsonProperty("corporate_number")]
        public string 法人番号 { get; set; }

        /// <summary>
        /// 登録番号
        /// </summary>
        [JsonProperty("reg_no")]
        public string 登録番号 { get; set; }

        /// <summary>
        /// 予備欄01
        /// </summary>
        [JsonProperty("reserve_col_01")]
        public string 予備欄01 { get; set; }

        /// <summary>
        /// 予備欄02
        /// </summary>
        [JsonProperty("reserve_col_02")]
        public string 予備欄02 { get; set; }

        /// <summary>
        /// 予備欄03
        /// </summary>
        [JsonProperty("reserve_col_03")]
        public string 予備欄03 { get; set; }

        /// <summary>
        /// 振込日　１期
        /// </summary>
        [JsonProperty("transfer_01")]
        public DateTime 振込第１期 { get; set; }

        /// <summary>
        /// 振込日　２期
        /// </summary>
        [JsonProperty("transfer_02")]
        public DateTime 振込第２期 { get; set; }

        /// <summary>
        /// 振込日　３期
        /// </summary>
        [JsonProperty("transfer_03")]
        public DateTime 振込第３期 { get; set; }

        /// <summary>
        /// 振替日　１期
        /// </summary>
        [JsonProperty("direct_debit_01")]
        public DateTime 振替第１期 { get; set; }

        /// <summary>
        /// 振替日　２期
        /// </summary>
        [JsonProperty("direct_debit_02")]
        public DateTime 振替第２期 { get; set; }

        /// <summary>
        /// 振替日　３期
        /// </summary>
        [JsonProperty("direct_debit_03")]
        public DateTime 振替第３期 { get; set; }

        /// <summary>
        /// 口座振替選択行番号
        /// </summary>
        [JsonProperty("direct_debit_row_no")]
        public int 口座振替選択行番号 { get; set; }

        /// <summary>
        /// 口座振替並び順
        /// </summary>
        [JsonProperty("direct_debit_order")]
        public int 口座振替並び順 { get; set; }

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
