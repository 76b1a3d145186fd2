using System;

namespace BELMEMEX.Model
{
    /// <summary>
    /// 事業所労保マスタ 取得情報モデル
    /// </summary>
    public class JgyRouhoMstBaseModel
    {
        /// <summary>
        /// 契約先ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("customer_id")]
        public string CustomerId { get; set; }
        /// <summary>
        /// 事業所SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// 事業所労保SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_rouho_seq")]
        public int 事業所労保SEQ { get; set; }
        /// <summary>
        /// 事業所労保コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_rouho_code")]
        public string 事業所労保コード { get; set; }
        /// <summary>
        /// 労働保険名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jgy_rouho_name")]
        public string 労働保険名称 { get; set; }
        /// <summary>
        /// 事業場SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jba_seq")]
        public int 事業場SEQ { get; set; }
        /// <summary>
        /// 労保番号1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_no1")]
        public string 労保番号1 { get; set; }
        /// <summary>
        /// 労保番号2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_no2")]
        public string 労保番号2 { get; set; }
        /// <summary>
        /// 労保番号3
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_no3")]
        public string 労保番号3 { get; set; }
        /// <summary>
        /// 労保番号4
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_no4")]
        public string 労保番号4 { get; set; }
        /// <summary>
        /// 労保枝番号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_branch_no")]
        public string 労保枝番号 { get; set; }
        /// <summary>
        /// 労保末尾番号　
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_end_no")]
        public string 労保末尾番号 { get; set; }
        /// <summary>
        /// 労保関係成立区分
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_start_id")]
        public string 労保関係成立区分 { get; set; }
        /// <summary>
        /// 労保関係成立年月日
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_start_date")]
        public System.DateTime 労保関係成立年月日 { get; set; }
        /// <summary>
        /// 労保関係適用区分
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_apply_id")]
        public string 労保関係適用区分 { get; set; }
        /// <summary>
        /// 労保関係計算区分
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_calc_id")]
        public string 労保関係計算区分 { get; set; }
        /// <summary>
        /// 労保関係消滅年月日
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_end_date")]
        public System.DateTime 労保関係消滅年月日 { get; set; }
        /// <summary>
        /// 労保関係消滅理由
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_end_reason")]
        public string 労保関係消滅理由 { get; set; }
        /// <summary>
        /// 労保保険料支払区分
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_pay_id")]
        public string 労保保険料支払区分 { get; set; }
        /// <summary>
        /// 労保担当者氏名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rouho_person_name")]
        public string 労保担当者氏名 { get; set; }
        /// <summary>
        /// 事務組合SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jimu_union_seq")]
        public int 事務組合SEQ { get; set; }
        /// <summary>
        /// 取引銀行SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trading_bank_seq")]
        public int 取引銀行SEQ { get; set; }
        /// <summary>
        /// 事務組合銀行SEQ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("jimu_union_bank_seq")]
        public int 事務組合銀行SEQ { get; set; }
        /// <summary>
        /// 雇保事業所番号1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("koho_jgy_no1")]
        public string 雇保事業所番号1 { get; set; }
        /// <summary>
        /// 雇保事業所番号2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("koho_jgy_no2")]
        public string 雇保事業所番号2 { get; set; }
        /// <summary>
        /// 雇保事業所番号3
        /// </summary>
        [Newtonsoft.Json.JsonProperty("koho_jgy_no3")]
        public string 雇保事業所番号3 { get; set; }
        /// <summary>
        /// 安定所コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("job_center_code")]
        public string 安定所コード { get; set; }
        /// <summary>
        /// 雇保区分
        /// </summary>
        [Newtonsoft.Json.JsonProperty("koho_id")]
        public string 雇保区分 { get; set; }
        /// <summary>
        /// 監督署コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("labour_std_code")]
        public string 監督署コード { get; set; }
        /// <summary>
        /// 事業分類コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("business_class_code")]
        public string 事業分類コード { get; set; }
        /// <summary>
        /// 事業種類コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("business_kind_code")]
        public string 事業種類コード { get; set; }
        /// <summary>
        /// 事業種類細目コード
        /// </summary>
        [Newtonsoft.Json.JsonProperty("business_kind_dtl_code")]
        public string 事業種類細目コード { get; set; }
        /// <summary>
        /// 事業概要
        /// </summary>
        [Newtonsoft.Json.JsonProperty("business_overview")]
        public string 事業概要 { get; set; }
        /// <summary>
        /// 削除フラグ
        /// </summary>
        [Newtonsoft.Json.JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }
        /// <summary>
        /// 削除日時
        /// </summary>
        [Newtonsoft.Json.JsonProperty("delete_dt")]
        public System.DateTime 削除日時 { get; set; }
        /// <summary>
        /// 削除者ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("delete_id")]
        public string 削除者ID { get; set; }
        /// <summary>
        /// 作成日時
        /// </summary>
        [Newtonsoft.Json.JsonProperty("create_dt")]
        public System.DateTime 作成日時 { get; set; }
        /// <summary>
        /// 作成者ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("create_id")]
        public string 作成者ID { get; set; }
        /// <summary>
        /// 更新日時
        /// </summary>
        [Newtonsoft.Json.JsonProperty("update_dt")]
        public System.DateTime 更新日時 { get; set; }
        /// <summary>
        /// 更新者ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
