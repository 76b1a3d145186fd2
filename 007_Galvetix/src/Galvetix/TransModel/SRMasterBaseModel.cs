using System;
using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 社労士マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class SRMasterBaseModel
    {
        /// <summary>
        /// クライアントID。
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; } = CommonConstants.DefaultCustomerId;

        /// <summary>
        /// 社労士SEQ。
        /// </summary>
        [JsonProperty("sr_seq")]
        public int 社労士SEQ { get; set; } = CommonConstants.DefaultInt;

        /// <summary>
        /// 社労士マスタコード 
        /// </summary>
        [JsonProperty("sr_mst_code")]
        public string 社労士マスタコード { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 社労士事務所名
        /// </summary>
        [JsonProperty("sr_office_name")]
        public string 社労士事務所名 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 社労士事務所カナ名 
        /// </summary>
        [JsonProperty("sr_office_kana")]
        public string 社労士事務所カナ名 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 都道府県コード　
        /// </summary>
        [JsonProperty("pref_code")]
        public string 都道府県コード { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 郵便番号
        /// </summary>
        [JsonProperty("post_no")]
        public string 郵便番号 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 住所
        /// </summary>
        [JsonProperty("addr")]
        public string 住所 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 住所カナ
        /// </summary>
        [JsonProperty("addr_kana")]
        public string 住所カナ { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 電話番号
        /// </summary>
        [JsonProperty("tel_no")]
        public string 電話番号 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// FAX番号 	
        /// </summary>
        [JsonProperty("fax_no")]
        public string FAX番号 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// メールアドレス
        /// </summary>
        [JsonProperty("mail_addr")]
        public string メールアドレス { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 社労士職名	
        /// </summary>
        [JsonProperty("sr_job")]
        public string 社労士職名 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 社労士氏名
        /// </summary>
        [JsonProperty("sr_name")]
        public string 社労士氏名 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 社労士氏名カナ	
        /// </summary>
        [JsonProperty("sr_name_kana")]
        public string 社労士氏名カナ { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 社労士コード 
        /// </summary>
        [JsonProperty("sr_code")]
        public string 社労士コード { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 社労士登録番号
        /// </summary>
        [JsonProperty("sr_reg_no")]
        public string 社労士登録番号 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 社労士会所属
        /// </summary>
        [JsonProperty("sr_association")]
        public string 社労士会所属 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 	社労士会支部
        /// </summary>
        [JsonProperty("sr_branch")]
        public string 社労士会支部 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 事務所代表フラグ
        /// </summary>
        [JsonProperty("sr_boss_flg")]
        public string 事務所代表フラグ { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        ///電子申請区分
        /// 1：申請者のみ
        /// 9：申請者・代理人
        /// </summary>
        [JsonProperty("egov_id")]
        public string 電子申請区分 { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 削除フラグ。
        /// </summary>
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; } = CommonConstants.FlagOff;

        /// <summary>
        /// 削除者ID。
        /// </summary>
        [JsonProperty("delete_id")]
        public string 削除者ID { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 削除日時。
        /// </summary>
        [JsonProperty("delete_dt")]
        public DateTime 削除日時 { get; set; } = CommonConstants.DefaultDateTime;

        /// <summary>
        /// 作成者ID。
        /// </summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 作成日時。
        /// </summary>
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; } = CommonConstants.DefaultDateTime;

        /// <summary>
        /// 更新者ID。
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; } = CommonConstants.DefaultString;

        /// <summary>
        /// 更新日時。
        /// </summary>
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; } = CommonConstants.DefaultDateTime;

    }

}
