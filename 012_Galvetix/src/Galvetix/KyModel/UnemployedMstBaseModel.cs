using Newtonsoft.Json;
using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 雇用保険マスター[UnemployedMstBaseModel]
    /// </summary>
    public class UnemployedMstBaseModel
    {
        /// <summary>
        /// 契約先ID
        /// </summary>
        /// <remarks>
        /// 契約先ID
        /// </remarks>
        [JsonProperty("customer_id")]
        public string CustomerId
        {
            // Uses a plain English property name, but the JSON key is still the shared snake_case
            // customer_id.
            get;
            set;
        }
        /// <summary>
        /// 事業所SEQ
        /// </summary>
        /// <remarks>
        /// 事業所SEQ
        /// </remarks>
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ
        {
            // Office sequence; together with the customer, the system group and the pay type it
            // scopes the settings.
            get;
            set;
        }
        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        /// <remarks>
        /// 体系グループSEQ
        /// </remarks>
        [JsonProperty("taikei_grp_seq")]
        public int 体系グループSEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 給与区分
        /// </summary>
        /// <remarks>
        /// 給与区分
        /// </remarks>
        [JsonProperty("kyuyo_id")]
        public string 給与区分
        {
            get;
            set;
        }
        /// <summary>
        /// 欠勤免除
        /// </summary>
        /// <remarks>
        /// 欠勤免除
        /// </remarks>
        [JsonProperty("afw_exemption")]
        public int 欠勤免除
        {
            // Absence exemption and cap, held as ints; the unit is defined by the code that uses
            // them.
            get;
            set;
        }
        /// <summary>
        /// 欠勤上限
        /// </summary>
        /// <remarks>
        /// 欠勤上限
        /// </remarks>
        [JsonProperty("afw_up_limit")]
        public int 欠勤上限
        {
            get;
            set;
        }
        /// <summary>
        /// 遅早免除
        /// </summary>
        /// <remarks>
        /// 遅早免除
        /// </remarks>
        [JsonProperty("bea_exemption")]
        public int 遅早免除
        {
            // Late-arrival and early-leave values work the same way as the absence pair, with one
            // extra conversion value.
            get;
            set;
        }
        /// <summary>
        /// 遅早上限
        /// </summary>
        /// <remarks>
        /// 遅早上限
        /// </remarks>
        [JsonProperty("bea_up_limit")]
        public int 遅早上限
        {
            get;
            set;
        }
        /// <summary>
        /// 遅早変換
        /// </summary>
        /// <remarks>
        /// 遅早変換
        /// </remarks>
        [JsonProperty("bea_convert")]
        public int 遅早変換
        {
            // A conversion factor for late and early time, kept as an int.
            get;
            set;
        }
        /// <summary>
        /// 削除フラグ
        /// </summary>
        /// <remarks>
        /// 削除フラグ
        /// </remarks>
        [JsonProperty("delete_flg")]
        public string 削除フラグ
        {
            // Soft-delete flag, the same as on the other masters.
            get;
            set;
        }
        /// <summary>
        /// 削除日時
        /// </summary>
        /// <remarks>
        /// 削除日時
        /// </remarks>
        [JsonProperty("delete_dt")]
        public DateTime 削除日時
        {
            get;
            set;
        }
        /// <summary>
        /// 削除者ID
        /// </summary>
        /// <remarks>
        /// 削除者ID
        /// </remarks>
        [JsonProperty("delete_id")]
        public string 削除者ID
        {
            get;
            set;
        }
        /// <summary>
        /// 作成日時
        /// </summary>
        /// <remarks>
        /// システム日付
        /// </remarks>
        [JsonProperty("create_dt")]
        public DateTime 作成日時
        {
            get;
            set;
        }
        /// <summary>
        /// 作成者ID
        /// </summary>
        /// <remarks>
        /// ログインユーザ
        /// </remarks>
        [JsonProperty("create_id")]
        public string 作成者ID
        {
            get;
            set;
        }
        /// <summary>
        /// 更新日時
        /// </summary>
        /// <remarks>
        /// システム日付
        /// </remarks>
        [JsonProperty("update_dt")]
        public DateTime 更新日時
        {
            get;
            set;
        }
        /// <summary>
        /// 更新者ID
        /// </summary>
        /// <remarks>
        /// ログインユーザ
        /// </remarks>
        [JsonProperty("update_id")]
        public string 更新者ID
        {
            get;
            set;
        }
    }
}
