using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;


namespace Galvetix.TransModel {
	/// <summary>
	/// 給与_項目基礎 のテーブル定義
	///	給与項目の共通マスタ
	/// </summary>
	public class KyItemBasicBaseModel {

		/// <summary>
		///  項目分類 : s_ky_item_basic.item_class 
		///  項目分類
		/// </summary>
		[JsonProperty("item_class")]
		public string 項目分類 { get; set; }
		/// <summary>
		///  項目タイプ : s_ky_item_basic.item_type 
		///  項目タイプ
		/// </summary>
		[JsonProperty("item_type")]
		public string 項目タイプ { get; set; }
		/// <summary>
		///  項目基礎名称 : s_ky_item_basic.item_basic_name 
		///  項目基礎名称
		/// </summary>
		[JsonProperty("item_basic_name")]
		public string 項目基礎名称 { get; set; }
		/// <summary>
		///  項目名称1 : s_ky_item_basic.item_name1 
		///  項目名称1
		/// </summary>
		[JsonProperty("item_name1")]
		public string 項目名称1 { get; set; }
		/// <summary>
		///  項目名称2 : s_ky_item_basic.item_name2 
		///  項目名称2
		/// </summary>
		[JsonProperty("item_name2")]
		public string 項目名称2 { get; set; }
		/// <summary>
		///  項目名称3 : s_ky_item_basic.item_name3 
		///  項目名称3
		/// </summary>
		[JsonProperty("item_name3")]
		public string 項目名称3 { get; set; }
		/// <summary>
		///  項目名称4 : s_ky_item_basic.item_name4 
		///  項目名称4
		/// </summary>
		[JsonProperty("item_name4")]
		public string 項目名称4 { get; set; }
		/// <summary>
		///  項目セットID : s_ky_item_basic.item_set_id 
		///  項目セットID
		/// </summary>
		[JsonProperty("item_set_id")]
		public string 項目セットID { get; set; }
		/// <summary>
		///  属性変更可否 : s_ky_item_basic.attr_rep_flg 
		///  属性変更可否
		/// </summary>
		[JsonProperty("attr_rep_flg")]
		public string 属性変更可否 { get; set; }
		/// <summary>
		///  標準入力区分 : s_ky_item_basic.input_std_id 
		///  標準入力区分
		/// </summary>
		[JsonProperty("input_std_id")]
		public string 標準入力区分 { get; set; }
		/// <summary>
		///  入力単位 : s_ky_item_basic.input_unit 
		///  入力単位
		/// </summary>
		[JsonProperty("input_unit")]
		public string 入力単位 { get; set; }
		/// <summary>
		///  整数部桁数 : s_ky_item_basic.int_len 
		///  整数部桁数
		/// </summary>
		[JsonProperty("int_len")]
		public int 整数部桁数 { get; set; }
		/// <summary>
		///  小数部桁数 : s_ky_item_basic.dec_len 
		///  小数部桁数
		/// </summary>
		[JsonProperty("dec_len")]
		public int 小数部桁数 { get; set; }
		/// <summary>
		///  まるめ方法 : s_ky_item_basic.round_id 
		///  まるめ方法
		/// </summary>
		[JsonProperty("round_id")]
		public string まるめ方法 { get; set; }
		/// <summary>
		///  割増率 : s_ky_item_basic.extra_rate 
		///  割増率
		/// </summary>
		[JsonProperty("extra_rate")]
		public int 割増率 { get; set; }
		/// <summary>
		///  加算区分 : s_ky_item_basic.add_id 
		///  加算区分
		/// </summary>
		[JsonProperty("add_id")]
		public string 加算区分 { get; set; }
		/// <summary>
		///  時間外基礎 : s_ky_item_basic.out_hour_basic_id 
		///  時間外基礎
		/// </summary>
		[JsonProperty("out_hour_basic_id")]
		public string 時間外基礎 { get; set; }
		/// <summary>
		///  不就労基礎 : s_ky_item_basic.unjob_basic_id 
		///  不就労基礎
		/// </summary>
		[JsonProperty("unjob_basic_id")]
		public string 不就労基礎 { get; set; }
		/// <summary>
		///  割増基礎区分 : s_ky_item_basic.extra_basic_id 
		///  割増基礎区分
		/// </summary>
		[JsonProperty("extra_basic_id")]
		public string 割増基礎区分 { get; set; }
		/// <summary>
		///  社保算定基礎 : s_ky_item_basic.syaho_calc_basic_id 
		///  社保算定基礎
		/// </summary>
		[JsonProperty("syaho_calc_basic_id")]
		public string 社保算定基礎 { get; set; }
		/// <summary>
		///  労保算定基礎 : s_ky_item_basic.rouho_calc_basic_id 
		///  労保算定基礎
		/// </summary>
		[JsonProperty("rouho_calc_basic_id")]
		public string 労保算定基礎 { get; set; }
		/// <summary>
		///  課税区分 : s_ky_item_basic.taxation_id 
		///  課税区分
		/// </summary>
		[JsonProperty("taxation_id")]
		public string 課税区分 { get; set; }
		/// <summary>
		///  固定的賃金区分 : s_ky_item_basic.fixed_pay_id 
		///  固定的賃金区分
		/// </summary>
		[JsonProperty("fixed_pay_id")]
		public string 固定的賃金区分 { get; set; }
		/// <summary>
		///  日割り計算有無 : s_ky_item_basic.daily_rate_flg 
		///  日割り計算有無
		/// </summary>
		[JsonProperty("daily_rate_flg")]
		public string 日割り計算有無 { get; set; }
		/// <summary>
		///  有休加算区分 : s_ky_item_basic.paid_leave_add_id 
		///  有休加算区分
		/// </summary>
		[JsonProperty("paid_leave_add_id")]
		public string 有休加算区分 { get; set; }
		/// <summary>
		///  有休加算対象区分 : s_ky_item_basic.paid_leave_target_id 
		///  有休加算対象区分
		/// </summary>
		[JsonProperty("paid_leave_target_id")]
		public string 有休加算対象区分 { get; set; }
		/// <summary>
		///  欠勤控除単価区分 : s_ky_item_basic.absence_price_id 
		///  欠勤控除単価区分
		/// </summary>
		[JsonProperty("absence_price_id")]
		public string 欠勤控除単価区分 { get; set; }
		/// <summary>
		///  介護保険料加算区分 : s_ky_item_basic.kaigo_add_id 
		///  介護保険料加算区分
		/// </summary>
		[JsonProperty("kaigo_add_id")]
		public string 介護保険料加算区分 { get; set; }
		/// <summary>
		///  まるめ時期 : s_ky_item_basic.round_timing 
		///  給与手当項目のまるめ時期区分
		/// </summary>
		[JsonProperty("round_timing")]
		public string まるめ時期 { get; set; }
		/// <summary>
		///  通勤手当減額区分 : s_ky_item_basic.tsukin_deduction_id 
		///  通勤手当減額区分
		/// </summary>
		[JsonProperty("tsukin_deduction_id")]
		public string 通勤手当減額区分 { get; set; }
		/// <summary>
		///  基礎単価使用区分 : s_ky_item_basic.basic_price_use_id 
		///  基礎単価使用区分
		/// </summary>
		[JsonProperty("basic_price_use_id")]
		public string 基礎単価使用区分 { get; set; }
		/// <summary>
		///  手当消費税区分 : s_ky_item_basic.allowance_tax_id 
		///  手当消費税区分
		/// </summary>
		[JsonProperty("allowance_tax_id")]
		public string 手当消費税区分 { get; set; }
		/// <summary>
		///  小数非課税区分 : s_ky_item_basic.dec_none_tax_id 
		///  小数非課税区分
		/// </summary>
		[JsonProperty("dec_none_tax_id")]
		public string 小数非課税区分 { get; set; }
		/// <summary>
		///  日付項目区分 : s_ky_item_basic.date_item_id 
		///  日付項目区分
		/// </summary>
		[JsonProperty("date_item_id")]
		public string 日付項目区分 { get; set; }
		/// <summary>
		///  印字有無 : s_ky_item_basic.print_flg 
		///  印字有無
		/// </summary>
		[JsonProperty("print_flg")]
		public string 印字有無 { get; set; }
		/// <summary>
		///  旧システム項目分類 : s_ky_item_basic.old_item_class 
		///  旧システム項目分類
		/// </summary>
		[JsonProperty("old_item_class")]
		public string 旧システム項目分類 { get; set; }
		/// <summary>
		///  旧システム項目タイプ : s_ky_item_basic.old_item_type 
		///  旧システム項目タイプ
		/// </summary>
		[JsonProperty("old_item_type")]
		public string 旧システム項目タイプ { get; set; }
		/// <summary>
		///  並び順 : s_ky_item_basic.order_no 
		///  並び順
		/// </summary>
		[JsonProperty("order_no")]
		public int 並び順 { get; set; }
		/// <summary>
		///  自動計算種類 : s_ky_item_basic.auto_calc_type 
		///  自動計算種類
		/// </summary>
		[JsonProperty("auto_calc_type")]
		public string 自動計算種類 { get; set; }
		/// <summary>
		///  自動計算再帰除外フラグ : s_ky_item_basic.auto_calc_rpex_flg 
		///  自動計算再帰除外フラグ
		/// </summary>
		[JsonProperty("auto_calc_rpex_flg")]
		public string 自動計算再帰除外フラグ { get; set; }
		/// <summary>
		///  計算順 : s_ky_item_basic.calc_order 
		///  計算順
		/// </summary>
		[JsonProperty("calc_order")]
		public int 計算順 { get; set; }
		/// <summary>
		///  削除フラグ : s_ky_item_basic.delete_flg 
		///  削除フラグ
		/// </summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>
		///  削除日時 : s_ky_item_basic.delete_dt 
		///  削除日時
		/// </summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>
		///  削除者ID : s_ky_item_basic.delete_id 
		///  削除者ID
		/// </summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>
		///  作成日時 : s_ky_item_basic.create_dt 
		///  作成日時
		/// </summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>
		///  作成者ID : s_ky_item_basic.create_id 
		///  作成者ID
		/// </summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>
		///  更新日時 : s_ky_item_basic.update_dt 
		///  更新日時
		/// </summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>
		///  更新者ID : s_ky_item_basic.update_id 
		///  更新者ID
		/// </summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
	}
}
