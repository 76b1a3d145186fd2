namespace PrileZoModel
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// [KY_Zero]賃金算出基準データベースモデル
    /// </summary>
    public class KyDataCalcBasisBaseModel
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
        /// 生年月日
        /// </summary>
        [JsonProperty("birthday")]
        public DateTime 生年月日 { get; set; }

        /// <summary>
        /// 年齢
        /// </summary>
        [JsonProperty("age")]
        public int 年齢 { get; set; }

        /// <summary>
        /// 入社日
        /// </summary>
        [JsonProperty("entry_date")]
        public DateTime 入社日 { get; set; }

        /// <summary>
        /// 退職日
        /// </summary>
        [JsonProperty("retire_date")]
        public DateTime 退職日 { get; set; }

        /// <summary>
        /// 退職者フラグ
        /// </summary>
        [JsonProperty("retire_flg")]
        public string 退職者フラグ { get; set; }

        /// <summary>
        /// 雇用形態
        /// </summary>
        [JsonProperty("koho_type")]
        public string 雇用形態 { get; set; }

        /// <summary>
        /// 給与区分
        /// </summary>
        [JsonProperty("kyuyo_id")]
        public string 給与区分 { get; set; }

        /// <summary>
        /// 基本給
        /// </summary>
        [JsonProperty("base_salary")]
        public int 基本給 { get; set; }

        /// <summary>
        /// 処理コード
        /// </summary>
        [JsonProperty("process_code")]
        public int 処理コード { get; set; }

        /// <summary>
        /// 役職コード
        /// </summary>
        [JsonProperty("job_post_code")]
        public string 役職コード { get; set; }

        /// <summary>
        /// 役職名称
        /// </summary>
        [JsonProperty("job_post_name")]
        public string 役職名称 { get; set; }

        /// <summary>
        /// 資格コード
        /// </summary>
        [JsonProperty("qca_code")]
        public string 資格コード { get; set; }

        /// <summary>
        /// 資格名称
        /// </summary>
        [JsonProperty("qca_name")]
        public string 資格名称 { get; set; }

        /// <summary>
        /// 住居コード
        /// </summary>
        [JsonProperty("housing_code")]
        public string 住居コード { get; set; }

        /// <summary>
        /// 住居名称
        /// </summary>
        [JsonProperty("housing_name")]
        public string 住居名称 { get; set; }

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
        /// 部門内連番
        /// </summary>
        [JsonProperty("dept_in_seq")]
        public int 部門内連番 { get; set; }

        /// <summary>
        /// 日割り計算方法
        /// </summary>
        [JsonProperty("daily_calc_method")]
        public string 日割り計算方法 { get; set; }

        /// <summary>
        /// 日割り計算日数
        /// </summary>
        [JsonProperty("daily_calc_day")]
        public decimal 日割り計算日数 { get; set; }

        /// <summary>
        /// 健保控除有無
        /// </summary>
        [JsonProperty("kenpo_deduction_flg")]
        public string 健保控除有無 { get; set; }

        /// <summary>
        /// 厚年控除有無
        /// </summary>
        [JsonProperty("konen_deduction_flg")]
        public string 厚年控除有無 { get; set; }

        /// <summary>
        /// 雇用控除有無
        /// </summary>
        [JsonProperty("koho_deduction_flg")]
        public string 雇用控除有無 { get; set; }

        /// <summary>
        /// 介護控除有無
        /// </summary>
        [JsonProperty("kaigo_deduction_flg")]
        public string 介護控除有無 { get; set; }

        /// <summary>
        /// 労働時間自動計算有無
        /// </summary>
        [JsonProperty("work_time_calc_flg")]
        public string 労働時間自動計算有無 { get; set; }

        /// <summary>
        /// 個人労働時間自動計算有無
        /// </summary>
        [JsonProperty("kjn_work_time_calc_flg")]
        public string 個人労働時間自動計算有無 { get; set; }

        /// <summary>
        /// 通勤手当減額区分
        /// </summary>
        [JsonProperty("tsukin_deduction_id")]
        public string 通勤手当減額区分 { get; set; }

        /// <summary>
        /// 所定区分
        /// </summary>
        [JsonProperty("syotei_id")]
        public string 所定区分 { get; set; }

        /// <summary>
        /// 日所定労働時間数
        /// </summary>
        [JsonProperty("syotei_time_day")]
        public int 日所定労働時間数 { get; set; }

        /// <summary>
        /// 月所定労働日数
        /// </summary>
        [JsonProperty("syotei_day_month")]
        public decimal 月所定労働日数 { get; set; }

        /// <summary>
        /// 月所定労働時間数
        /// </summary>
        [JsonProperty("syotei_time_month")]
        public int 月所定労働時間数 { get; set; }

        /// <summary>
        /// 年平均所定労働日数
        /// </summary>
        [JsonProperty("syotei_day_year_avg")]
        public decimal 年平均所定労働日数 { get; set; }

        /// <summary>
        /// 年平均所定労働時間
        /// </summary>
        [JsonProperty("syotei_time_year_avg")]
        public int 年平均所定労働時間 { get; set; }

        /// <summary>
        /// 当月所定労働日数
        /// </summary>
        [JsonProperty("syotei_day_cur_month")]
        public int 当月所定労働日数 { get; set; }

        /// <summary>
        /// 当月所定労働時間
        /// </summary>
        [JsonProperty("syotei_time_cur_month")]
        public int 当月所定労働時間 { get; set; }

        /// <summary>
        /// 当月暦日数
        /// </summary>
        [JsonProperty("cur_month_day")]
        public int 当月暦日数 { get; set; }

        /// <summary>
        /// 一日所定労働時間
        /// </summary>
        [JsonProperty("syotei_time_one_day")]
        public int 一日所定労働時間 { get; set; }

        /// <summary>
        /// 健保加入区分
        /// </summary>
        [JsonProperty("kenpo_id")]
        public string 健保加入区分 { get; set; }

        /// <summary>
        /// 健保保険料区分
        /// </summary>
        [JsonProperty("kenpo_insurance_id")]
        public string 健保保険料区分 { get; set; }

        /// <summary>
        /// 健保指定金額_従業員
        /// </summary>
        [JsonProperty("kenpo_fixed_kjn")]
        public int 健保指定金額_従業員 { get; set; }

        /// <summary>
        /// 健保指定金額_事業主
        /// </summary>
        [JsonProperty("kenpo_fixed_jgy")]
        public int 健保指定金額_事業主 { get; set; }

        /// <summary>
        /// 健保標準報酬月額
        /// </summary>
        [JsonProperty("kenpo_rewards")]
        public int 健保標準報酬月額 { get; set; }

        /// <summary>
        /// 健保等級
        /// </summary>
        [JsonProperty("kenpo_grade")]
        public int 健保等級 { get; set; }

        /// <summary>
        /// 介護保険料区分
        /// </summary>
        [JsonProperty("kaigo_insurance_id")]
        public string 介護保険料区分 { get; set; }

        /// <summary>
        /// 介護指定金額_従業員
        /// </summary>
        [JsonProperty("kaigo_fixed_kjn")]
        public int 介護指定金額_従業員 { get; set; }

        /// <summary>
        /// 介護指定金額_事業主
        /// </summary>
        [JsonProperty("kaigo_fixed_jgy")]
        public int 介護指定金額_事業主 { get; set; }

        /// <summary>
        /// 短時間労働者区分
        /// </summary>
        [JsonProperty("syaho_stime_id")]
        public string 短時間労働者区分 { get; set; }
        
        /// <summary>
        /// 二以上勤務区分
        /// </summary>
        [JsonProperty("two_work_id")]
        public string 二以上勤務区分 { get; set; }

        /// <summary>
        /// 二以上勤務選択事業所区分
        /// </summary>
        [JsonProperty("two_work_jgy_id")]
        public string 二以上勤務選択事業所区分 { get; set; }
        
        /// <summary>
        /// 二以上勤務指定金額_健保
        /// </summary>
        [JsonProperty("two_work_fixed_kenpo")]
        public int 二以上勤務指定金額_健保 { get; set; }
        /// <summary>
        /// 二以上勤務指定金額_介護
        /// </summary>
        [JsonProperty("two_work_fixed_kaigo")]
        public int 二以上勤務指定金額_介護 { get; set; }

        /// <summary>
        /// 二以上勤務指定金額_厚年
        /// </summary>
        [JsonProperty("two_work_fixed_konen")]
        public int 二以上勤務指定金額_厚年 { get; set; }

        /// <summary>
        /// 二以上勤務報酬月額_自社賃金
        /// </summary>
        [JsonProperty("two_work_rewards_pay")]
        public int 二以上勤務報酬月額_自社賃金 { get; set; }

        /// <summary>
        /// 二以上勤務報酬月額_自社現物
        /// </summary>
        [JsonProperty("two_work_rewards_act")]
        public int 二以上勤務報酬月額_自社現物 { get; set; }

        /// <summary>
        /// 二以上勤務報酬月額_他社
        /// </summary>
        [JsonProperty("two_work_rewards_etc")]
        public int 二以上勤務報酬月額_他社 { get; set; }

        /// <summary>
        /// 厚年加入区分
        /// </summary>
        [JsonProperty("konen_id")]
        public string 厚年加入区分 { get; set; }

        /// <summary>
        /// 厚年保険料区分
        /// </summary>
        [JsonProperty("konen_insurance_id")]
        public string 厚年保険料区分 { get; set; }

        /// <summary>
        /// 厚年指定金額_従業員
        /// </summary>
        [JsonProperty("konen_fixed_kjn")]
        public int 厚年指定金額_従業員 { get; set; }

        /// <summary>
        /// 厚年指定金額_事業主
        /// </summary>
        [JsonProperty("konen_fixed_jgy")]
        public int 厚年指定金額_事業主 { get; set; }

        /// <summary>
        /// 厚年標準報酬月額
        /// </summary>
        [JsonProperty("konen_rewards")]
        public int 厚年標準報酬月額 { get; set; }

        /// <summary>
        /// 厚年等級
        /// </summary>
        [JsonProperty("konen_grade")]
        public int 厚年等級 { get; set; }

        /// <summary>
        /// 基金保険料区分
        /// </summary>
        [JsonProperty("kikin_insurance_id")]
        public string 基金保険料区分 { get; set; }

        /// <summary>
        /// 基金指定金額_従業員
        /// </summary>
        [JsonProperty("kikin_fixed_kjn")]
        public int 基金指定金額_従業員 { get; set; }

        /// <summary>
        /// 基金指定金額_事業主
        /// </summary>
        [JsonProperty("kikin_fixed_jgy")]
        public int 基金指定金額_事業主 { get; set; }

        /// <summary>
        /// 七十歳以上被用者区分
        /// </summary>
        [JsonProperty("syaho_seventy_over_id")]
        public string 七十歳以上被用者区分 { get; set; }

        /// <summary>
        /// 七十歳以上相当額
        /// </summary>
        [JsonProperty("syaho_seventy_over_amount")]
        public int 七十歳以上相当額 { get; set; }

        /// <summary>
        /// 雇保被保険者区分
        /// </summary>
        [JsonProperty("koho_insurer_id")]
        public string 雇保被保険者区分 { get; set; }

        /// <summary>
        /// 事業場コード
        /// </summary>
        [JsonProperty("jigyoba_cd")]
        public int 事業場コード { get; set; }

        /// <summary>
        /// 雇保区分
        /// </summary>
        [JsonProperty("koho_id")]
        public string 雇保区分 { get; set; }

        /// <summary>
        /// 雇保保険料区分
        /// </summary>
        [JsonProperty("koho_insurance_id")]
        public string 雇保保険料区分 { get; set; }

        /// <summary>
        /// 雇保保険料指定額
        /// </summary>
        [JsonProperty("koho_insurance_fixed")]
        public int 雇保保険料指定額 { get; set; }

        /// <summary>
        /// 雇保料率_従業員
        /// </summary>
        [JsonProperty("koho_rate_kjn")]
        public decimal 雇保料率_従業員 { get; set; }

        /// <summary>
        /// 雇保料率_事業主
        /// </summary>
        [JsonProperty("koho_rate_jgy")]
        public decimal 雇保料率_事業主 { get; set; }

        /// <summary>
        /// 労災保険労働者区分
        /// </summary>
        [JsonProperty("rosai_id")]
        public string 労災保険労働者区分 { get; set; }

        /// <summary>
        /// 労災業種
        /// </summary>
        [JsonProperty("rosai_type")]
        public string 労災業種 { get; set; }

        /// <summary>
        /// 労災保険料率
        /// </summary>
        [JsonProperty("rosai_rate")]
        public decimal 労災保険料率 { get; set; }

        /// <summary>
        /// 住民税端数月控除額
        /// </summary>
        [JsonProperty("res_amount_fraction")]
        public int 住民税端数月控除額 { get; set; }

        /// <summary>
        /// 住民税通常月控除額
        /// </summary>
        [JsonProperty("res_amount_normal")]
        public int 住民税通常月控除額 { get; set; }

        /// <summary>
        /// 住民税月割額
        /// </summary>
        [JsonProperty("res_monthly_amount")]
        public int 住民税月割額 { get; set; }

        /// <summary>
        /// 所得税区分
        /// </summary>
        [JsonProperty("income_tax_id")]
        public string 所得税区分 { get; set; }

        /// <summary>
        /// 所得税定額
        /// </summary>
        [JsonProperty("income_tax_fixed")]
        public int 所得税定額 { get; set; }

        /// <summary>
        /// 所得税定率
        /// </summary>
        [JsonProperty("income_tax_fix_rate")]
        public decimal 所得税定率 { get; set; }

        /// <summary>
        /// 所得税定率端数処理区分
        /// </summary>
        [JsonProperty("income_tax_fix_rate_round")]
        public string 所得税定率端数処理区分 { get; set; }

        /// <summary>
        /// 所得税定率計算方法
        /// </summary>
        [JsonProperty("income_tax_fix_rate_calc")]
        public string 所得税定率計算方法 { get; set; }

        /// <summary>
        /// 税法上扶養人数
        /// </summary>
        [JsonProperty("tax_dependent_num")]
        public int 税法上扶養人数 { get; set; }

        /// <summary>
        /// 給与計算対象有無
        /// </summary>
        [JsonProperty("ky_calc_target_flg")]
        public string 給与計算対象有無 { get; set; }

        /// <summary>
        /// 時間外対象有無
        /// </summary>
        [JsonProperty("out_hour_target_flg")]
        public string 時間外対象有無 { get; set; }

        /// <summary>
        /// 不就労対象有無
        /// </summary>
        [JsonProperty("unjob_target_flg")]
        public string 不就労対象有無 { get; set; }

        /// <summary>
        /// 精皆勤対象有無
        /// </summary>
        [JsonProperty("perf_ats_target_flg")]
        public string 精皆勤対象有無 { get; set; }

        /// <summary>
        /// 職位対象有無
        /// </summary>
        [JsonProperty("position_target_flg")]
        public string 職位対象有無 { get; set; }

        /// <summary>
        /// 資格対象有無
        /// </summary>
        [JsonProperty("qca_target_flg")]
        public string 資格対象有無 { get; set; }

        /// <summary>
        /// 住宅手当対象有無
        /// </summary>
        [JsonProperty("housing_allow_target_flg")]
        public string 住宅手当対象有無 { get; set; }

        /// <summary>
        /// 宿日直手当対象有無
        /// </summary>
        [JsonProperty("night_allow_target_flg")]
        public string 宿日直手当対象有無 { get; set; }

        /// <summary>
        /// 食事手当対象有無
        /// </summary>
        [JsonProperty("meal_allow_target_flg")]
        public string 食事手当対象有無 { get; set; }

        /// <summary>
        /// 家族手当対象有無
        /// </summary>
        [JsonProperty("fam_allow_target_flg")]
        public string 家族手当対象有無 { get; set; }

        /// <summary>
        /// 家族手当適用人数
        /// </summary>
        [JsonProperty("fam_allow_num")]
        public int 家族手当人数 { get; set; }

        /// <summary>
        /// 家族手当配偶者有無
        /// </summary>
        [JsonProperty("fam_allow_partner_flg")]
        public string 家族手当配偶者有無 { get; set; }

        /// <summary>
        /// 家族手当適用子供
        /// </summary>
        [JsonProperty("fam_allow_child")]
        public int 家族手当子供 { get; set; }

        /// <summary>
        /// 家族手当適用配偶者以外以上
        /// </summary>
        [JsonProperty("fm_allowance_other")]
        public int 家族手当その他 { get; set; }

        /// <summary>
        /// 社保2ヶ月対象有無
        /// </summary>
        [JsonProperty("syaho_two_target_flg")]
        public string 社保2ヶ月対象有無 { get; set; }

        /// <summary>
        /// 社保2ヶ月控除有無
        /// </summary> 
        [JsonProperty("syaho_two_deduction_flg")]
        public string 社保2ヶ月控除有無 { get; set; }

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
