/*
 * Holds the settings record for one 事業所SEQ of a customer. It is a long run of string flags and 区分
 * codes grouped by name prefix (社保_, 所得税_, 労保_, 雇保_, 有給_), a few int and decimal amounts, and the
 * audit fields. Newtonsoft binds each property to the key in its JsonProperty attribute, so the
 * attribute strings, not the property names, must match the payload.
 */
using Newtonsoft.Json;

namespace BELMEMEX.Model
{
    public class JgyBasicSetMstBaseModel
    {
        [JsonProperty("customer_id")]
        public string CustomerId { get; set; }
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// Flags and 区分 values are strings rather than bool or enum, so whatever code values the
        /// payload carries pass through without a type check.
        /// </summary>
        [JsonProperty("ky_calc_flg")]
        public string 給与計算有無 { get; set; }
        [JsonProperty("ky_taikei_use_id")]
        public string 給与体系使用区分 { get; set; }
        [JsonProperty("pay_input_id")]
        public string 賃金入力方法区分 { get; set; }
        [JsonProperty("dept_use_flg")]
        public string 部門使用有無 { get; set; }
        [JsonProperty("ky_pay_cash_flg")]
        public string 給与現金支払初期値設定区分 { get; set; }
        [JsonProperty("syaho_deduction_mm_id")]
        public string 社保_控除月区分 { get; set; }
        /// <summary>
        /// The 健保 and 厚年 settings form parallel triples of 端数処理法令区分, 端数処理区分 and an int 切上額. They
        /// are declared in the same order with matching key shapes, kenpo_ and konen_.
        /// </summary>
        [JsonProperty("kenpo_round_leagal_id")]
        public string 社保_健保_端数処理法令区分 { get; set; }
        [JsonProperty("kenpo_round_id")]
        public string 社保_健保_端数処理区分 { get; set; }
        /// <summary>
        /// The 切上額 amounts are int, so an absent key leaves 0.
        /// </summary>
        [JsonProperty("kenpo_roundup_amount")]
        public int 社保_健保_切上額 { get; set; }
        [JsonProperty("kaigo_adjust_method")]
        public string 社保_健保_介護保険料調整方法 { get; set; }
        [JsonProperty("kenpo_union_adjust_method")]
        public string 社保_健組_調整保険料調整方法 { get; set; }
        [JsonProperty("konen_round_leagal_id")]
        public string 社保_厚年_端数処理法令区分 { get; set; }
        [JsonProperty("konen_round_id")]
        public string 社保_厚年_端数処理区分 { get; set; }
        [JsonProperty("konen_roundup_amount")]
        public int 社保_厚年_切上額 { get; set; }
        [JsonProperty("nencyo_flg")]
        public string 所得税_年末調整有無 { get; set; }
        [JsonProperty("income_tax_calc_id")]
        public string 所得税_計算区分 { get; set; }
        [JsonProperty("tax_office_code")]
        public string 所得税_税務署コード { get; set; }
        [JsonProperty("col agent_no")]
        public string 所得税_徴収義務者番号 { get; set; }
        [JsonProperty("rouho_round_id")]
        public string 労保_端数処理区分 { get; set; }
        [JsonProperty("koho_calc_id")]
        public string 雇保_計算区分 { get; set; }
        /// <summary>
        /// Every 有給_ field from 有給管理区分 through 付与日数_区分 is a string. Only the five 付与日数 amounts that
        /// follow are numeric.
        /// </summary>
        [JsonProperty("paid_leave_mng_id")]
        public string 有給_有給管理区分 { get; set; }
        [JsonProperty("paid_leave_rest_id")]
        public string 有給_繰越区分 { get; set; }
        [JsonProperty("paid_leave_record_id")]
        public string 有給_管理簿作成区分 { get; set; }
        [JsonProperty("paid_leave_std_date_id")]
        public string 有給_基準日区分 { get; set; }
        [JsonProperty("paid_leave_grand_id")]
        public string 有給_付与月_区分 { get; set; }
        [JsonProperty("paid_leave_grand_start_jgy")]
        public string 有給_付与月_開始月_事業所単位 { get; set; }
        [JsonProperty("paid_leave_grand_first")]
        public string 有給_付与月_初年度 { get; set; }
        [JsonProperty("paid_leave_grand_day_id")]
        public string 有給_付与日数_区分 { get; set; }
        /// <summary>
        /// The 付与日数 amounts are decimal, so fractional values such as 0.5 are held exactly, and
        /// omitted keys leave 0m.
        /// </summary>
        [JsonProperty("paid_leave_grand_day_f")]
        public decimal 有給_付与日数_初年度 { get; set; }
        [JsonProperty("paid_leave_grand_day_n")]
        public decimal 有給_付与日数_次年度増加日数 { get; set; }
        [JsonProperty("paid_leave_grand_day_n2")]
        public decimal 有給_付与日数_次次年度増加日数 { get; set; }
        [JsonProperty("paid_leave_grand_day_limit")]
        public decimal 有給_付与日数_上限 { get; set; }
        [JsonProperty("paid_leave_grand_day_entry")]
        public decimal 有給_付与日数_入社時 { get; set; }
        [JsonProperty("date_fmt_inp")]
        public string 日付入力形式 { get; set; }
        [JsonProperty("res_designation_no")]
        public string 住民税指定番号 { get; set; }
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }
        /// <summary>
        /// Audit timestamps are non-nullable DateTime. A missing key leaves DateTime.MinValue, and
        /// a JSON null fails deserialization.
        /// </summary>
        [JsonProperty("delete_dt")]
        public DateTime 削除日時 { get; set; }
        [JsonProperty("delete_id")]
        public string 削除者ID { get; set; }
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; }
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get; set; }
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
