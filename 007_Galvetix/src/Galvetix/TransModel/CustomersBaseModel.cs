using System;
using System.Text.Json;

using NLog;

using Ns.Common;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;
using Newtonsoft.Json;

namespace Galvetix.TransModel
{
    /// <summary>
    /// JSON model of a customer's contract and migration status, using snake_case property names
    /// through Newtonsoft.Json attributes. The DateTime properties are not nullable, so a missing
    /// or null date deserializes as DateTime.MinValue rather than null. Missing numeric fields such
    /// as con_account_num and usage_type_id become 0, which means an absent value cannot be told
    /// apart from a real zero. Date fields like effective_date_start are kept as strings, so their
    /// format is not checked here. Any code that compares or writes these values back must keep
    /// these defaults in mind, or it may record MinValue timestamps as real migration times.
    /// </summary>
    public class CustomersBaseModel
    {
        /// <summary>
        /// お客様番号
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        /// <summary>
        /// 適用開始日
        /// </summary>
        [JsonProperty("effective_date_start")]
        public string 適用開始日 { get; set; }

        /// <summary>
        /// 適用終了日
        /// </summary>
        [JsonProperty("effective_date_end")]
        public string 適用終了日 { get; set; }

        /// <summary>
        /// 契約アカウント数
        /// </summary>
        [JsonProperty("con_account_num")]
        public int 契約アカウント数 { get; set; }

        /// <summary>
        /// 接続先DB名
        /// </summary>
        [JsonProperty("connect_db_name")]
        public string 接続先DB名 { get; set; }

        /// <summary>
        /// サービス区分
        /// </summary>
        [JsonProperty("service_kind")]
        public string ServiceKind { get; set; }

        /// <summary>
        /// プラン区分
        /// </summary>
        [JsonProperty("plan_type")]
        public string PlanType { get; set; }

        /// <summary>
        /// 構成区分
        /// </summary>
        [JsonProperty("set_type")]
        public string SetType { get; set; }

        /// <summary>
        /// 利用形態ID
        /// </summary>
        [JsonProperty("usage_type_id")]
        public int UsageTypeId { get; set; }

        /// <summary>
        /// 電話番号
        /// </summary>
        [JsonProperty("tel_no")]
        public string 電話番号 { get; set; }

        /// <summary>
        /// データ移行状況
        /// </summary>
        [JsonProperty("data_conv_sts")]
        public string データ移行状況 { get; set; }

        /// <summary>
        /// データ移行開始日時
        /// </summary>
        [JsonProperty("data_conv_start_dt")]
        public DateTime データ移行開始日時 { get; set; }

        /// <summary>
        /// データ移行完了日時
        /// </summary>
        [JsonProperty("data_conv_fin_dt")]
        public DateTime データ移行完了日時 { get; set; }

        /// <summary>
        /// データ移行者ID
        /// </summary>
        [JsonProperty("data_conv_user_dt")]
        public string データ移行者ID { get; set; }

        /// <summary>
        /// データ移行エラー内容
        /// </summary>
        [JsonProperty("data_conv_error")]
        public string データ移行エラー内容 { get; set; }

        /// <summary>
        /// 作成者ID
        /// </summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }

        /// <summary>
        /// 作成日時
        /// </summary>
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; }

        /// <summary>
        /// 更新者ID
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; }
    }
}
