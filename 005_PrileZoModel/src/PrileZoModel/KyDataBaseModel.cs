namespace PrileZoModel
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;

    
    /// <summary>
    /// [KY_Zero]賃金データ基本モデル
    /// </summary>
    /// <remarks>
    /// 賃金データの基本情報を格納するモデルです。
    /// </remarks>
    public class KyDataBaseModel
    {
        /// <summary>
        /// お客様ID
        /// </summary>
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }

        /// <summary>
        /// 事業所SEQ
        /// </summary>
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 支給月度
        /// </summary>
        [JsonProperty("payment_ym")]
        public string 支給月度 { get; set; }

        /// <summary>
        /// 個人SEQ
        /// </summary>
        [JsonProperty("kjn_seq")]
        public int 個人SEQ { get; set; }

        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        [JsonProperty("taikei_grp_seq")]
        public int 体系グループSEQ { get; set; }

        /// <summary>
        /// 個人コード
        /// </summary>
        [JsonProperty("kjn_code")]
        public string 個人コード { get; set; }

        /// <summary>
        /// 姓
        /// </summary>
        [JsonProperty("sei")]
        public string 姓 { get; set; }

        /// <summary>
        /// 名
        /// </summary>
        [JsonProperty("mei")]
        public string 名 { get; set; }

        /// <summary>
        /// 給与計算状態
        /// </summary>
        [JsonProperty("ky_calc_sts")]
        public string 給与計算状況 { get; set; }

        /// <summary>
        /// 給与計算方法
        /// </summary>
        [JsonProperty("ky_calc_method")]
        public string 給与計算方法 { get; set; }

        /// <summary>
        /// 給与設定SEQ
        /// </summary>
        [JsonProperty("ky_setting_seq")]
        public int 給与設定SEQ { get; set; }

        /// <summary>
        /// 支払日
        /// </summary>
        [JsonProperty("pay_date")]
        public DateTime 支払日 { get; set; }

        /// <summary>
        /// 開始日
        /// </summary>
        [JsonProperty("start_date")]
        public DateTime 開始日 { get; set; }

        /// <summary>
        /// 締切日
        /// </summary>
        [JsonProperty("cutoff_date")]
        public DateTime 締切日 { get; set; }

        /// <summary>
        /// 支給額合計
        /// </summary>
        [JsonProperty("supply_sum")]
        public long 支給額合計 { get; set; }

        /// <summary>
        /// 社保算定額合計
        /// </summary>
        [JsonProperty("syaho_calc_sum")]
        public long 社保算定額合計 { get; set; }

        /// <summary>
        /// 社保算定除外
        /// </summary>
        [JsonProperty("syaho_calc_exclude")]
        public long 社保算定除外 { get; set; }

        /// <summary>
        /// 労保算定額合計
        /// </summary>
        [JsonProperty("rouho_calc_sum")]
        public long 労保算定額合計 { get; set; }

        /// <summary>
        /// 労保算定除外
        /// </summary>
        [JsonProperty("rouho_calc_exclude")]
        public long 労保算定除外 { get; set; }

        /// <summary>
        /// 課税額合計
        /// </summary>
        [JsonProperty("tax_amount_sum")]
        public long 課税額合計 { get; set; }

        /// <summary>
        /// 非課税額合計
        /// </summary>
        [JsonProperty("notax_amount_sum")]
        public long 非課税額合計 { get; set; }

        /// <summary>
        /// 固定的賃金合計
        /// </summary>
        [JsonProperty("fixed_pay_change_sum")]
        public long 固定的賃金合計 { get; set; }

        /// <summary>
        /// 固定的賃金変動区分
        /// </summary>
        [JsonProperty("fixed_pay_change_id")]
        public string 固定的賃金変動区分 { get; set; }

        /// <summary>
        /// 固定的賃金変動差異
        /// </summary>
        [JsonProperty("fixed_pay_change_diff")]
        public long 固定的賃金変動差異 { get; set; }

        /// <summary>
        /// 社会保険料合計
        /// </summary>
        [JsonProperty("syaho_sum")]
        public long 社会保険料合計 { get; set; }

        /// <summary>
        /// 社保控除後計
        /// </summary>
        [JsonProperty("syaho_deduction_after")]
        public long 社保控除後計 { get; set; }

        /// <summary>
        /// 控除額合計
        /// </summary>
        [JsonProperty("deduction_sum")]
        public long 控除額合計 { get; set; }

        /// <summary>
        /// 差引支給額
        /// </summary>
        [JsonProperty("total")]
        public long 差引支給額 { get; set; }

        /// <summary>
        /// 有給休暇日数
        /// </summary>
        [JsonProperty("paid_leave_day")]
        public decimal 有給休暇日数 { get; set; }

        /// <summary>
        /// 有給休暇時間数
        /// </summary>
        [JsonProperty("paid_leave_time")]
        public int 有給休暇時間数 { get; set; }

        /// <summary>
        /// 給与支払額1
        /// </summary>
        [JsonProperty("ky_pay_amount1")]
        public long 給与支払額1 { get; set; }

        /// <summary>
        /// 給与支払額2
        /// </summary>
        [JsonProperty("ky_pay_amount2")]
        public long 給与支払額2 { get; set; }

        /// <summary>
        /// 給与支払額3
        /// </summary>
        [JsonProperty("ky_pay_amount3")]
        public long 給与支払額3 { get; set; }

        /// <summary>
        /// 給与支払額4
        /// </summary>
        [JsonProperty("ky_pay_amount4")]
        public long 給与支払額4 { get; set; }

        /// <summary>
        /// 給与支払額5
        /// </summary>
        [JsonProperty("ky_pay_amount5")]
        public long 給与支払額5 { get; set; }

        /// <summary>
        /// 給与支払方法1
        /// </summary>
        [JsonProperty("ky_pay_method1")]
        public string 給与支払方法1 { get; set; }

        /// <summary>
        /// 給与支払方法2
        /// </summary>
        [JsonProperty("ky_pay_method2")]
        public string 給与支払方法2 { get; set; }

        /// <summary>
        /// 給与支払方法3
        /// </summary>
        [JsonProperty("ky_pay_method3")]
        public string 給与支払方法3 { get; set; }

        /// <summary>
        /// 給与支払方法4
        /// </summary>
        [JsonProperty("ky_pay_method4")]
        public string 給与支払方法4 { get; set; }

        /// <summary>
        /// 給与支払方法5
        /// </summary>
        [JsonProperty("ky_pay_method5")]
        public string 給与支払方法5 { get; set; }

        /// <summary>
        /// 賃金データ作成フラグ
        /// </summary>
        [JsonProperty("pay_create_flg")]
        public string 賃金データ作成フラグ { get; set; }

        /// <summary>
        /// 賃金データ作成日時
        /// </summary>
        [JsonProperty("pay_create_dt")]
        public DateTime 賃金データ作成日時 { get; set; }

        /// <summary>
        /// 賃金データ作成者ID
        /// </summary>
        [JsonProperty("pay_create_id")]
        public string 賃金データ作成者ID { get; set; }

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
