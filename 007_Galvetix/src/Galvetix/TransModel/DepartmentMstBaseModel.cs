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
    /// 部門マスタ
    /// </summary>
    public class DepartmentMstBaseModel
    {
        /// <summary>
        /// お客様番号
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        /// <summary>
        /// 事業所SEQ
        /// </summary>
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 部門SEQ
        /// </summary>
        [JsonProperty("dept_seq")]
        public int 部門SEQ { get; set; }

        /// <summary>
        /// 部門コード
        /// </summary>
        [JsonProperty("dept_code")]
        public string 部門コード { get; set; }

        /// <summary>
        /// 部門名称
        /// </summary>
        [JsonProperty("dept_name")]
        public string 部門名称 { get; set; }

        /// <summary>
        /// 親部門SEQ
        /// </summary>
        [JsonProperty("dept_parent_seq")]
        public int 親部門SEQ { get; set; }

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
