namespace PrileZoModel;
using Newtonsoft.Json;
using System;

public class KyDataSetBaseModel
{
    /// <summary>
    /// 契約ID
    /// </summary>
    [JsonProperty("customer_id") ]
    public string CustomerId { get; set; }

    /// <summary>
    /// 事業所SEQ
    /// </summary>
    [JsonProperty("jgy_seq") ]
    public int 事業所SEQ { get; set; }

    /// <summary>
    /// 支給月度
    /// </summary>
    [JsonProperty("payment_ym") ]
    public string 支給月度 { get; set; }

    /// <summary>
    /// 体系グループSEQ
    /// </summary>
    [JsonProperty("taikei_grp_seq") ]
    public int 体系グループSEQ { get; set; }

    /// <summary>
    /// 給与設定SEQ
    /// </summary>
    [JsonProperty("ky_setting_seq") ]
    public int 給与設定SEQ { get; set; }

    /// <summary>
    /// 支払日
    /// </summary>
    [JsonProperty("pay_date") ]
    public DateTime 支払日 { get; set; }

    /// <summary>
    /// 開始日
    /// </summary>
    [JsonProperty("start_date") ]
    public DateTime 開始日 { get; set; }

    /// <summary>
    /// 締切日
    /// </summary>
    [JsonProperty("cutoff_date") ]
    public DateTime 締切日 { get; set; }

    /// <summary>
    /// 社保控除月区分
    /// </summary>
    [JsonProperty("syaho_deduction_mm_id") ]
    public string 社保控除月区分 { get; set; }

    /// <summary>
    /// 社保適用月
    /// </summary>
    [JsonProperty("syaho_apply_month") ]
    public DateTime 社保適用月 { get; set; }

    /// <summary>
    /// 雇用料率適用開始日
    /// </summary>
    [JsonProperty("koho_rate_eff_date") ]
    public string 雇用料率適用開始日 { get; set; }

    /// <summary>
    /// 源泉徴収税額適用開始日
    /// </summary>
    [JsonProperty("tax_amount_eff_date") ]
    public string 源泉徴収税額適用開始日 { get; set; }

    /// <summary>
    /// 扶養人数適用開始日
    /// </summary>
    [JsonProperty("fuyo_cnt_eff_date") ]
    public string 扶養人数適用開始日 { get; set; }

    /// <summary>
    /// 非課税限度額適用開始日
    /// </summary>
    [JsonProperty("notax_limit_eff_date") ]
    public string 非課税限度額適用開始日 { get; set; }

    /// <summary>
    /// 欠勤遅早単価計算方法
    /// </summary>
    [JsonProperty("bea_price_calc_type") ]
    public string 欠勤遅早単価計算方法 { get; set; }

    /// <summary>
    /// 労働時間自動計算有無
    /// </summary>
    [JsonProperty("work_time_calc_flg") ]
    public string 労働時間自動計算有無 { get; set; }

    /// <summary>
    /// 労働時間自動計算1
    /// </summary>
    [JsonProperty("work_time_calc_1") ]
    public string 労働時間自動計算1 { get; set; }

    /// <summary>
    /// 労働時間自動計算2
    /// </summary>
    [JsonProperty("work_time_calc_2") ]
    public string 労働時間自動計算2 { get; set; }

    /// <summary>
    /// 労働時間自動計算3
    /// </summary>
    [JsonProperty("work_time_calc_3") ]
    public string 労働時間自動計算3 { get; set; }

    /// <summary>
    /// 労働時間自動計算4
    /// </summary>
    [JsonProperty("work_time_calc_4") ]
    public string 労働時間自動計算4 { get; set; }

    /// <summary>
    /// 残業休出等単価ゼロ有無
    /// </summary>
    [JsonProperty("overtime_price_zero_flg") ]
    public string 残業休出等単価ゼロ有無 { get; set; }

    /// <summary>
    /// 欠勤遅刻等単価ゼロ有無
    /// </summary>
    [JsonProperty("absence_price_zero_flg") ]
    public string 欠勤遅刻等単価ゼロ有無 { get; set; }

    /// <summary>
    /// 時間計算精度変更有無
    /// </summary>
    [JsonProperty("time_accuracy_flg") ]
    public string 時間計算精度変更有無 { get; set; }

    /// <summary>
    /// 単価計算精度変更有無
    /// </summary>
    [JsonProperty("price_accuracy_flg") ]
    public string 単価計算精度変更有無 { get; set; }

    /// <summary>
    /// 源泉所得税非計算有無
    /// </summary>
    [JsonProperty("income_tax_nocalc_flg") ]
    public string 源泉所得税非計算有無 { get; set; }

    /// <summary>
    /// 保険者区分
    /// </summary>
    [JsonProperty("insurer_id") ]
    public string 保険者区分 { get; set; }

    /// <summary>
    /// 保険者名称
    /// </summary>
    [JsonProperty("insurer_name") ]
    public string 保険者名称 { get; set; }

    /// <summary>
    /// パターン名称
    /// </summary>
    [JsonProperty("pattern_name") ]
    public string パターン名称 { get; set; }

    /// <summary>
    /// 事業所健保適用区分
    /// </summary>
    [JsonProperty("jgy_kenpo_id") ]
    public string 事業所健保適用区分 { get; set; }

    /// <summary>
    /// 健保入力区分
    /// </summary>
    [JsonProperty("kenpo_inp_id") ]
    public string 健保入力区分 { get; set; }

    /// <summary>
    /// 健保端数処理法令区分
    /// </summary>
    [JsonProperty("kenpo_round_leagal_id") ]
    public string 健保端数処理法令区分 { get; set; }

    /// <summary>
    /// 健保端数処理区分
    /// </summary>
    [JsonProperty("kenpo_round_id") ]
    public string 健保端数処理区分 { get; set; }

    /// <summary>
    /// 健保料切上額
    /// </summary>
    [JsonProperty("kenpo_roundup_amount") ]
    public int 健保料切上額 { get; set; }

    /// <summary>
    /// 健保基本料率_従業員
    /// </summary>
    [JsonProperty("kenpo_base_rate_kjn") ]
    public decimal 健保基本料率_従業員 { get; set; }

    /// <summary>
    /// 健保基本料率_事業主
    /// </summary>
    [JsonProperty("kenpo_base_rate_jgy") ]
    public decimal 健保基本料率_事業主 { get; set; }

    /// <summary>
    /// 健保特定料率_従業員
    /// </summary>
    [JsonProperty("kenpo_sp_rate_kjn") ]
    public decimal 健保特定料率_従業員 { get; set; }

    /// <summary>
    /// 健保特定料率_事業主
    /// </summary>
    [JsonProperty("kenpo_sp_rate_jgy") ]
    public decimal 健保特定料率_事業主 { get; set; }

    /// <summary>
    /// 健保調整率_従業員
    /// </summary>
    [JsonProperty("kenpo_adj_rate_kjn") ]
    public decimal 健保調整率_従業員 { get; set; }

    /// <summary>
    /// 健保調整率_事業主
    /// </summary>
    [JsonProperty("kenpo_adj_rate_jgy") ]
    public decimal 健保調整率_事業主 { get; set; }

    /// <summary>
    /// 健保料率_従業員
    /// </summary>
    [JsonProperty("kenpo_rate_kjn") ]
    public decimal 健保料率_従業員 { get; set; }

    /// <summary>
    /// 健保料率_事業主
    /// </summary>
    [JsonProperty("kenpo_rate_jgy") ]
    public decimal 健保料率_事業主 { get; set; }

    /// <summary>
    /// 健組調整保険料調整方法
    /// </summary>
    [JsonProperty("kenpo_union_adjust_method") ]
    public string 健組調整保険料調整方法 { get; set; }

    /// <summary>
    /// 介護保険料調整方法
    /// </summary>
    [JsonProperty("kaigo_adjust_method") ]
    public string 介護保険料調整方法 { get; set; }

    /// <summary>
    /// 介護料率_従業員
    /// </summary>
    [JsonProperty("kaigo_rate_kjn") ]
    public decimal 介護料率_従業員 { get; set; }

    /// <summary>
    /// 介護料率_事業主
    /// </summary>
    [JsonProperty("kaigo_rate_jgy") ]
    public decimal 介護料率_事業主 { get; set; }

    /// <summary>
    /// 事業所厚年適用区分
    /// </summary>
    [JsonProperty("jgy_konen_id") ]
    public string 事業所厚年適用区分 { get; set; }

    /// <summary>
    /// 厚生年金設定区分
    /// </summary>
    [JsonProperty("konen_set_id") ]
    public string 厚生年金設定区分 { get; set; }

    /// <summary>
    /// 厚年端数処理法令区分
    /// </summary>
    [JsonProperty("konen_round_leagal_id") ]
    public string 厚年端数処理法令区分 { get; set; }

    /// <summary>
    /// 厚年端数処理区分
    /// </summary>
    [JsonProperty("konen_round_id") ]
    public string 厚年端数処理区分 { get; set; }

    /// <summary>
    /// 厚年料切上額
    /// </summary>
    [JsonProperty("konen_roundup_amount") ]
    public int 厚年料切上額 { get; set; }

    /// <summary>
    /// 厚年料率_従業員
    /// </summary>
    [JsonProperty("konen_rate_kjn") ]
    public decimal 厚年料率_従業員 { get; set; }

    /// <summary>
    /// 厚年料率_事業主
    /// </summary>
    [JsonProperty("konen_rate_jgy") ]
    public decimal 厚年料率_事業主 { get; set; }

    /// <summary>
    /// 子育拠出金_従業員
    /// </summary>
    [JsonProperty("contrib_rate_child_kjn") ]
    public decimal 子育拠出金_従業員 { get; set; }

    /// <summary>
    /// 子育拠出金_事業主
    /// </summary>
    [JsonProperty("contrib_rate_child_jgy") ]
    public decimal 子育拠出金_事業主 { get; set; }

    /// <summary>
    /// 基金団体名称
    /// </summary>
    [JsonProperty("kkn_name") ]
    public string 基金団体名称 { get; set; }

    /// <summary>
    /// 基金厚年料率設定区分
    /// </summary>
    [JsonProperty("konen_rate_set_id") ]
    public string 基金厚年料率設定区分 { get; set; }

    /// <summary>
    /// 基金免除料率_従業員
    /// </summary>
    [JsonProperty("kikin_ex_ins_rate_kjn") ]
    public decimal 基金免除料率_従業員 { get; set; }

    /// <summary>
    /// 基金免除料率_事業主
    /// </summary>
    [JsonProperty("kikin_ex_ins_rate_jgy") ]
    public decimal 基金免除料率_事業主 { get; set; }

    /// <summary>
    /// 基金男料率_従業員
    /// </summary>
    [JsonProperty("kikin_rate_men_kjn") ]
    public decimal 基金男料率_従業員 { get; set; }

    /// <summary>
    /// 基金男料率_事業主
    /// </summary>
    [JsonProperty("kikin_rate_men_jgy") ]
    public decimal 基金男料率_事業主 { get; set; }

    /// <summary>
    /// 基金女料率_従業員
    /// </summary>
    [JsonProperty("kikin_rate_women_kjn") ]
    public decimal 基金女料率_従業員 { get; set; }

    /// <summary>
    /// 基金女料率_事業主
    /// </summary>
    [JsonProperty("kikin_rate_women_jgy") ]
    public decimal 基金女料率_事業主 { get; set; }

    /// <summary>
    /// 基金男掛金_従業員
    /// </summary>
    [JsonProperty("kikin_bill_men_kjn") ]
    public decimal 基金男掛金_従業員 { get; set; }

    /// <summary>
    /// 基金男掛金_事業主
    /// </summary>
    [JsonProperty("kikin_bill_men_jgy") ]
    public decimal 基金男掛金_事業主 { get; set; }

    /// <summary>
    /// 基金女掛金_従業員
    /// </summary>
    [JsonProperty("kikin_bill_women_kjn") ]
    public decimal 基金女掛金_従業員 { get; set; }

    /// <summary>
    /// 基金女掛金_事業主
    /// </summary>
    [JsonProperty("kikin_bill_women_jgy") ]
    public decimal 基金女掛金_事業主 { get; set; }

    /// <summary>
    /// 基金65歳以上設定区分
    /// </summary>
    [JsonProperty("age65_over_set_id") ]
    public string 基金65歳以上設定区分 { get; set; }

    /// <summary>
    /// 基金65以上掛金_従業員
    /// </summary>
    [JsonProperty("kikin_bill_age65_over_kjn") ]
    public decimal 基金65以上掛金_従業員 { get; set; }

    /// <summary>
    /// 基金65以上掛金_事業主
    /// </summary>
    [JsonProperty("kikin_bill_age65_over_jgy") ]
    public decimal 基金65以上掛金_事業主 { get; set; }

    /// <summary>
    /// 労保端数処理区分
    /// </summary>
    [JsonProperty("rouho_round_id") ]
    public string 労保端数処理区分 { get; set; }

    /// <summary>
    /// 所得税計算区分
    /// </summary>
    [JsonProperty("income_tax_calc_id") ]
    public string 所得税計算区分 { get; set; }

    /// <summary>
    /// 完了フラグ
    /// </summary>
    [JsonProperty("finish_flg") ]
    public string 完了フラグ { get; set; }

    /// <summary>
    /// 完了日時
    /// </summary>
    [JsonProperty("finish_dt") ]
    public DateTime 完了日時 { get; set; }

    /// <summary>
    /// 完了者ID
    /// </summary>
    [JsonProperty("finish_id") ]
    public string 完了者ID { get; set; }

    /// <summary>
    /// 作成日時
    /// </summary>
    [JsonProperty("create_dt") ]
    public DateTime 作成日時 { get; set; }

    /// <summary>
    /// 作成者ID
    /// </summary>
    [JsonProperty("create_id") ]
    public string 作成者ID { get; set; }

    /// <summary>
    /// 更新日時
    /// </summary>
    [JsonProperty("update_dt") ]
    public DateTime 更新日時 { get; set; }

    /// <summary>
    /// 更新者ID
    /// </summary>
    [JsonProperty("update_id") ]
    public string 更新者ID { get; set; }
}
