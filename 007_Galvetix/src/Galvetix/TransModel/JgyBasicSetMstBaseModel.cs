using System;
using Newtonsoft.Json;

namespace Galvetix.TransModel
{
	/// <summary>
	/// Per-office base settings for payroll: whether pay is calculated, rounding rules and round-up
	/// amounts for health and pension insurance, income and resident tax identifiers, labour and
	/// employment insurance methods, and paid-leave grant rules. The JSON keys are matched exactly
	/// as written, including kenpo_round_leagal_id and konen_round_leagal_id, so renaming a key to
	/// look tidier breaks the mapping. Most settings are string codes, whose meaning is not checked
	/// here. The grant-day fields are decimal so half days survive, for example an initial 10 days
	/// plus 0.5 more in the next year. An absent grant-day field reads as 0, indistinguishable from
	/// a real zero. The round-up amounts are int, so a null there throws.
	/// </summary>
	public class JgyBasicSetMstBaseModel
	{
		/// <summary>顧問先ID</summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>事業所SEQ</summary>
		[JsonProperty("jgy_seq")]
		public int 事業所SEQ { get; set; }
		/// <summary>給与計算有無</summary>
		[JsonProperty("ky_calc_flg")]
		public string 給与計算有無 { get; set; }
		/// <summary>給与体系使用区分</summary>
		[JsonProperty("ky_taikei_use_id")]
		public string 給与体系使用区分 { get; set; }
		/// <summary>賃金入力方法区分</summary>
		[JsonProperty("pay_input_id")]
		public string 賃金入力方法区分 { get; set; }
		/// <summary>部門使用有無</summary>
		[JsonProperty("dept_use_flg")]
		public string 部門使用有無 { get; set; }
		/// <summary>給与現金支払初期値設定区分</summary>
		[JsonProperty("ky_pay_cash_flg")]
		public string 給与現金支払初期値設定区分 { get; set; }
		/// <summary>社保_控除月区分</summary>
		[JsonProperty("syaho_deduction_mm_id")]
		public string 社保_控除月区分 { get; set; }
		/// <summary>社保_健保_端数処理法令区分</summary>
		[JsonProperty("kenpo_round_leagal_id")]
		public string 社保_健保_端数処理法令区分 { get; set; }
		/// <summary>社保_健保_端数処理区分</summary>
		[JsonProperty("kenpo_round_id")]
		public string 社保_健保_端数処理区分 { get; set; }
		/// <summary>社保_健保_切上額</summary>
		[JsonProperty("kenpo_roundup_amount")]
		public int 社保_健保_切上額 { get; set; }
		/// <summary>社保_健保_介護保険料調整方法</summary>
		[JsonProperty("kaigo_adjust_method")]
		public string 社保_健保_介護保険料調整方法 { get; set; }
		/// <summary>社保_健組_調整保険料調整方法</summary>
		[JsonProperty("kenpo_union_adjust_method")]
		public string 社保_健組_調整保険料調整方法 { get; set; }
		/// <summary>社保_厚年_端数処理法令区分</summary>
		[JsonProperty("konen_round_leagal_id")]
		public string 社保_厚年_端数処理法令区分 { get; set; }
		/// <summary>社保_厚年_端数処理区分</summary>
		[JsonProperty("konen_round_id")]
		public string 社保_厚年_端数処理区分 { get; set; }
		/// <summary>社保_厚年_切上額</summary>
		[JsonProperty("konen_roundup_amount")]
		public int 社保_厚年_切上額 { get; set; }
		/// <summary>所得税_年末調整有無</summary>
		[JsonProperty("nencyo_flg")]
		public string 所得税_年末調整有無 { get; set; }
		/// <summary>所得税_計算区分</summary>
		[JsonProperty("income_tax_calc_id")]
		public string 所得税_計算区分 { get; set; }
		/// <summary>所得税_税務署コード</summary>
		[JsonProperty("tax_office_code")]
		public string 所得税_税務署コード { get; set; }
		/// <summary>所得税_徴収義務者番号</summary>
		[JsonProperty("col agent_no")]
		public string 所得税_徴収義務者番号 { get; set; }
		/// <summary>労保_端数処理区分</summary>
		[JsonProperty("rouho_round_id")]
		public string 労保_端数処理区分 { get; set; }
		/// <summary>雇保_計算区分</summary>
		[JsonProperty("koho_calc_id")]
		public string 雇保_計算区分 { get; set; }
		/// <summary>有給_有給管理区分</summary>
		[JsonProperty("paid_leave_mng_id")]
		public string 有給_有給管理区分 { get; set; }
		/// <summary>有給_繰越区分</summary>
		[JsonProperty("paid_leave_rest_id")]
		public string 有給_繰越区分 { get; set; }
		/// <summary>有給_管理簿作成区分</summary>
		[JsonProperty("paid_leave_record_id")]
		public string 有給_管理簿作成区分 { get; set; }
		/// <summary>有給_基準日区分</summary>
		[JsonProperty("paid_leave_std_date_id")]
		public string 有給_基準日区分 { get; set; }
		/// <summary>有給_付与月_区分</summary>
		[JsonProperty("paid_leave_grand_id")]
		public string 有給_付与月_区分 { get; set; }
		/// <summary>有給_付与月_開始月_事業所単位</summary>
		[JsonProperty("paid_leave_grand_start_jgy")]
		public string 有給_付与月_開始月_事業所単位 { get; set; }
		/// <summary>有給_付与月_初年度</summary>
		[JsonProperty("paid_leave_grand_first")]
		public string 有給_付与月_初年度 { get; set; }
		/// <summary>有給_付与日数_区分</summary>
		[JsonProperty("paid_leave_grand_day_id")]
		public string 有給_付与日数_区分 { get; set; }
		/// <summary>有給_付与日数_初年度</summary>
		[JsonProperty("paid_leave_grand_day_f")]
		public decimal 有給_付与日数_初年度 { get; set; }
		/// <summary>有給_付与日数_次年度増加日数</summary>
		[JsonProperty("paid_leave_grand_day_n")]
		public decimal 有給_付与日数_次年度増加日数 { get; set; }
		/// <summary>有給_付与日数_次次年度増加日数</summary>
		[JsonProperty("paid_leave_grand_day_n2")]
		public decimal 有給_付与日数_次次年度増加日数 { get; set; }
		/// <summary>有給_付与日数_上限</summary>
		[JsonProperty("paid_leave_grand_day_limit")]
		public decimal 有給_付与日数_上限 { get; set; }
		/// <summary>有給_付与日数_入社時</summary>
		[JsonProperty("paid_leave_grand_day_entry")]
		public decimal 有給_付与日数_入社時 { get; set; }
		/// <summary>日付入力形式</summary>
		[JsonProperty("date_fmt_inp")]
		public string 日付入力形式 { get; set; }
		/// <summary>住民税指定番号</summary>
		[JsonProperty("res_designation_no")]
		public string 住民税指定番号 { get; set; }
		/// <summary>削除フラグ</summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>削除日時</summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>削除者ID</summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>作成日時</summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>作成者ID</summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>更新日時</summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>更新者ID</summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
	}
}
