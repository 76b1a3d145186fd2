using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;


namespace Galvetix.TransModel {
	/// <summary>
	/// 給与_項目計算根拠 のテーブル定義
	/// </summary>
	public class KyItemCalcBasisBaseModel {

		/// <summary>
		///  項目分類 : s_ky_item_calc_basis.item_class
		///  項目分類
		/// </summary>
		[JsonProperty("item_class")]
		public string 項目分類 { get; set; }
		/// <summary>
		///  項目タイプ : s_ky_item_calc_basis.item_type
		///  項目タイプ
		/// </summary>
		[JsonProperty("item_type")]
		public string 項目タイプ { get; set; }
		/// <summary>
		///  計算根拠項目分類 : s_ky_item_calc_basis.calc_basis_item_class
		///  計算根拠項目分類
		/// </summary>
		[JsonProperty("calc_basis_item_class")]
		public string 計算根拠項目分類 { get; set; }
		/// <summary>
		///  計算根拠項目タイプ : s_ky_item_calc_basis.calc_basis_item_type
		///  計算根拠項目タイプ
		/// </summary>
		[JsonProperty("calc_basis_item_type")]
		public string 計算根拠項目タイプ { get; set; }
		/// <summary>
		///  月給対象有無 : s_ky_item_calc_basis.salary_month_flg
		///  月給対象有無
		/// </summary>
		[JsonProperty("salary_month_flg")]
		public string 月給対象有無 { get; set; }
		/// <summary>
		///  日給月給対象有無 : s_ky_item_calc_basis.salary_daymonth_flg
		///  日給月給対象有無
		/// </summary>
		[JsonProperty("salary_daymonth_flg")]
		public string 日給月給対象有無 { get; set; }
		/// <summary>
		///  日給対象有無 : s_ky_item_calc_basis.salary_day_flg
		///  日給対象有無
		/// </summary>
		[JsonProperty("salary_day_flg")]
		public string 日給対象有無 { get; set; }
		/// <summary>
		///  時給対象有無 : s_ky_item_calc_basis.salary_time_flg
		///  時給対象有無
		/// </summary>
		[JsonProperty("salary_time_flg")]
		public string 時給対象有無 { get; set; }
		/// <summary>
		///  削除フラグ : s_ky_item_calc_basis.delete_flg
		///  削除フラグ
		/// </summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>
		///  削除日時 : s_ky_item_calc_basis.delete_dt
		///  削除日時
		/// </summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>
		///  削除者ID : s_ky_item_calc_basis.delete_id
		///  削除者ID
		/// </summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>
		///  作成日時 : s_ky_item_calc_basis.create_dt
		///  作成日時
		/// </summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>
		///  作成者ID : s_ky_item_calc_basis.create_id
		///  作成者ID
		/// </summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>
		///  更新日時 : s_ky_item_calc_basis.update_dt
		///  更新日時
		/// </summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>
		///  更新者ID : s_ky_item_calc_basis.update_id
		///  更新者ID
		/// </summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
	}
}
