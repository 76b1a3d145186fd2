using System;
using Newtonsoft.Json;

/// <summary>
/// 健保組合料率関連のModelを格納する基底名前空間
/// </summary>
namespace SELRABEX.Model.@base
{
    /// <summary>
    /// 健保組合料率マスタの入力用Modelクラス
    /// </summary>
    public class KenpoUnionRateMstBaseModel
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
        /// 健保組合料率SEQプロパティ
        /// </summary>
        [JsonProperty("kenpo_union_rate_seq")]
        public int 健保組合料率SEQ { get; set; }

        /// <summary>
        /// 適用開始日プロパティ
        /// </summary>
        [JsonProperty("effective_date_start")]
        public DateTime 適用開始日 { get; set; }

        /// <summary>
        /// 健保組合___健保料率プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_rate_total")]
        public decimal 健保組合_健保料率 { get; set; }

        /// <summary>
        /// 健保組合___健保料率___事業主プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_rate_jgy")]
        public decimal 健保組合_健保料率_事業主 { get; set; }

        /// <summary>
        /// 健保組合___健保料率___個人プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_rate_kjn")]
        public decimal 健保組合_健保料率_個人 { get; set; }

        /// <summary>
        /// 健保組合___調整料率プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_adjust_total")]
        public decimal 健保組合_調整料率 { get; set; }

        /// <summary>
        /// 健保組合___調整料率___事業主プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_adjust_jgy")]
        public decimal 健保組合_調整料率_事業主 { get; set; }

        /// <summary>
        /// 健保組合___調整料率___個人プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_adjust_kjn")]
        public decimal 健保組合_調整料率_個人 { get; set; }

        /// <summary>
        /// 健保組合___小計料率プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_sub_total")]
        public decimal 健保組合_小計料率 { get; set; }

        /// <summary>
        /// 健保組合___小計料率___事業主プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_sub_jgy")]
        public decimal 健保組合_小計料率_事業主 { get; set; }

        /// <summary>
        /// 健保組合___小計料率___個人プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_sub_kjn")]
        public decimal 健保組合_小計料率_個人 { get; set; }

        /// <summary>
        /// 健保組合___介護料率プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_kaigo_total")]
        public decimal 健保組合_介護料率 { get; set; }

        /// <summary>
        /// 健保組合___介護料率___事業主プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_kaigo_jgy")]
        public decimal 健保組合_介護料率_事業主 { get; set; }

        /// <summary>
        /// 健保組合___介護料率___個人プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_kaigo_kjn")]
        public decimal 健保組合_介護料率_個人 { get; set; }

        /// <summary>
        /// 健保組合___合計料率プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_total")]
        public decimal 健保組合_合計料率 { get; set; }

        /// <summary>
        /// 健保組合___合計料率___事業主プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_total_jgy")]
        public decimal 健保組合_合計料率_事業主 { get; set; }

        /// <summary>
        /// 健保組合___合計料率___個人プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_total_kjn")]
        public decimal 健保組合_合計料率_個人 { get; set; }

        /// <summary>
        /// 健保組合___特定料率___個人プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_sp_kjn")]
        public decimal 健保組合_特定料率_個人 { get; set; }

        /// <summary>
        /// 健保組合___賞与料率プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_bonus_rate_total")]
        public decimal 健保組合_賞与料率 { get; set; }

        /// <summary>
        /// 健保組合___賞与料率___事業主プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_bonus_rate_jgy")]
        public decimal 健保組合_賞与料率_事業主 { get; set; }

        /// <summary>
        /// 健保組合___賞与料率___個人プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_bonus_rate_kjn")]
        public decimal 健保組合_賞与料率_個人 { get; set; }

        /// <summary>
        /// 健保組合___賞与介護料率プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_bonus_kaigo_total")]
        public decimal 健保組合_賞与介護料率 { get; set; }

        /// <summary>
        /// 健保組合___賞与介護料率___事業主プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_bonus_kaigo_jgy")]
        public decimal 健保組合_賞与介護料率_事業主 { get; set; }

        /// <summary>
        /// 健保組合___賞与介護料率___個人プロパティ
        /// </summary>
        [JsonProperty("kenpo_union_bonus_kaigo_kjn")]
        public decimal 健保組合_賞与介護料率_個人 { get; set; }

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
