using System;
using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 事業所金融機関マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class TransBankMstBaseModel
    {
        /// <summary>
        /// クライアントID。
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; } = CommonConstants.DefaultCustomerId;

        /// <summary>
        /// 事業所SEQ。
        /// </summary>
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; } = CommonConstants.DefaultInt;

        /// <summary>
        /// 取引銀行SEQ。
        /// </summary>
        [JsonProperty("trading_bank_seq")]
        public int 取引銀行SEQ { get; set; } = CommonConstants.DefaultInt;

        /// <summary>
        /// 取引銀行コード。
        /// </summary>
        [JsonProperty("trading_bank_code")]
        public string 取引銀行コード { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 全銀コード。
        /// </summary>
        [JsonProperty("all_bank_code")]
        public string 全銀コード { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 全銀支店コード 。
        /// </summary>
        [JsonProperty("all_branch_code")]
        public string 全銀支店コード { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 預金種別ID。
        /// </summary>
        [JsonProperty("deposit_type")]
        public string 預金種別 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 口座番号。
        /// </summary>
        [JsonProperty("account_no")]
        public string 口座番号 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 口座名義。
        /// </summary>
        [JsonProperty("account_name")]
        public string 口座名義 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 口座名義カナ。
        /// </summary>
        [JsonProperty("account_kana")]
        public string 口座名義カナ { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// FB会社コード。
        /// </summary>
        [JsonProperty("fb_corp_code")]
        public string FB会社コード { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// FBレコード区切。
        /// </summary>
        [JsonProperty("fb_record_separator")]
        public string FBレコード区切 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// FB最終レコード。
        /// </summary>
        [JsonProperty("fb_record_last")]
        public string FB最終レコード { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 削除フラグ。
        /// </summary>
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; } = CommonConstants.FlagOff;

        /// <summary>
        /// 削除日時。
        /// </summary>
        [JsonProperty("delete_dt")]
        public DateTime 削除日時 { get; set; } = CommonConstants.DefaultDateTime;

        /// <summary>
        /// 削除者ID。
        /// </summary>
        [JsonProperty("delete_id")]
        public string 削除者ID { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 作成日時。
        /// </summary>
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; } = CommonConstants.DefaultDateTime;

        /// <summary>
        /// 作成者ID。
        /// </summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 更新日時。
        /// </summary>
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; } = CommonConstants.DefaultDateTime;

        /// <summary>
        /// 更新者ID。
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; } = CommonConstants.DefaultString;

    }

}
