using Newtonsoft.Json;
using System;
namespace OBVOBEX.model
{
    /// <summary>
    /// 部門マスタモデル
    /// </summary>
    public class DepartmentMstBaseModel
    {
        /// <summary>
        /// 顧客ID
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

    /// <summary>
    /// 部門マスタモデル(検索)
    /// </summary>
    public class DepartmentMstModel : DepartmentMstBaseModel
    {
    }

    /// <summary>
    /// 個人マスタモデル
    /// </summary>
    public class KjnMasterBaseModel
    {

        /// <summary>
        /// 顧客ID
        /// </summary>
        public string CustomerId { get; set; }
        /// <summary>
        /// 事業所SEQ
        /// </summary>
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// 個人SEQ
        /// </summary>
        public int 個人SEQ { get; set; }
        /// <summary>
        /// 個人コード
        /// </summary>
        public string 個人コード { get; set; }
        /// <summary>
        /// 姓
        /// </summary>
        public string 姓 { get; set; }
        /// <summary>
        /// 名
        /// </summary>
        public string 名 { get; set; }
        /// <summary>
        /// カナ姓
        /// </summary>
        public string カナ姓 { get; set; }
        /// <summary>
        /// カナ名
        /// </summary>
        public string カナ名 { get; set; }
        /// <summary>
        /// ミドル名
        /// </summary>
        public string ミドル名 { get; set; }
        /// <summary>
        /// ミドルカナ名
        /// </summary>
        public string ミドルカナ名 { get; set; }
        /// <summary>
        /// 性別
        /// </summary>
        public string 性別 { get; set; }
        /// <summary>
        /// 生年月日
        /// </summary>
        public DateTime 生年月日 { get; set; }
        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        public int 体系グループSEQ { get; set; }
        /// <summary>
        /// 削除フラグ
        /// </summary>
        public string 削除フラグ { get; set; }
        /// <summary>
        /// 削除日時
        /// </summary>
        public DateTime 削除日時 { get; set; }
        /// <summary>
        /// 削除者ID
        /// </summary>
        public string 削除者ID { get; set; }
        /// <summary>
        /// 作成日時
        /// </summary>
        public DateTime 作成日時 { get; set; }
        /// <summary>
        /// 作成者ID
        /// </summary>
        public string 作成者ID { get; set; }
        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime 更新日時 { get; set; }
        /// <summary>
        /// 更新者ID
        /// </summary>
        public string 更新者ID { get; set; }
    }

    /// <summary>
    /// 個人マスタモデル
    /// </summary>
    public class KjnMasterModel : KjnMasterBaseModel
    {
    }
}
