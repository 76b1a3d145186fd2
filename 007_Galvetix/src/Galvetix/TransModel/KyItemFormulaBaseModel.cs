using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;


namespace Galvetix.TransModel {
	/// <summary>
	/// 給与_項目計算式(ベース) のテーブル定義
	/// </summary>
	public class KyItemFormulaBaseModel {

		/// <summary>
		///  customer_id : s_ky_item_formula.customer_id
		///  CustomerId
		/// </summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>
		///  事業所SEQ : s_ky_item_formula.jgy_seq
		///  事業所SEQ
		/// </summary>
		[JsonProperty("jgy_seq")]
		public int 事業所SEQ { get; set; }
		/// <summary>
		///  体系グループSEQ : s_ky_item_formula.taikei_grp_seq
		///  体系グループSEQ
		/// </summary>
		[JsonProperty("taikei_grp_seq")]
		public int 体系グループSEQ { get; set; }
		/// <summary>
		///  項目SEQ : s_ky_item_formula.item_seq
		///  項目SEQ
		/// </summary>
		[JsonProperty("item_seq")]
		public int 項目SEQ { get; set; }
		/// <summary>
		///  計算式SEQ : s_ky_item_formula.calc_formula_seq
		///  計算式SEQ
		/// </summary>
		[JsonProperty("calc_formula_seq")]
		public int 計算式SEQ { get; set; }
		/// <summary>
		///  条件式有無 : s_ky_item_formula.cond_formula_flg
		///  条件式有無
		/// </summary>
		[JsonProperty("cond_formula_flg")]
		public string 条件式有無 { get; set; }
		/// <summary>
		///  条件式 : s_ky_item_formula.cond_formula
		///  条件式
		/// </summary>
		[JsonProperty("cond_formula")]
		public string 条件式 { get; set; }
		/// <summary>
		///  計算式 : s_ky_item_formula.calc_formula
		///  計算式
		/// </summary>
		[JsonProperty("calc_formula")]
		public string 計算式 { get; set; }
		/// <summary>
		///  旧システム式番号 : s_ky_item_formula.old_formula_no
		///  旧システム式番号
		/// </summary>
		[JsonProperty("old_formula_no")]
		public int 旧システム式番号 { get; set; }
		/// <summary>
		///  削除フラグ : s_ky_item_formula.delete_flg
		///  削除フラグ
		/// </summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>
		///  削除日時 : s_ky_item_formula.delete_dt
		///  削除日時
		/// </summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>
		///  削除者ID : s_ky_item_formula.delete_id
		///  削除者ID
		/// </summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>
		///  作成日時 : s_ky_item_formula.create_dt
		///  作成日時
		/// </summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>
		///  作成者ID : s_ky_item_formula.create_id
		///  作成者ID
		/// </summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>
		///  更新日時 : s_ky_item_formula.update_dt
		///  更新日時
		/// </summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>
		///  更新者ID : s_ky_item_formula.update_id
		///  更新者ID
		/// </summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
	}
}
