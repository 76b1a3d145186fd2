using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;


namespace Galvetix.TransModel {
	/// <summary>
	/// 給与_項目計算式詳細(ベース) のテーブル定義
	/// </summary>
	public class KyItemFormulaDtlBaseModel {

		/// <summary>
		///  customer_id : s_ky_item_formula_dtl.customer_id
		///  CustomerId
		/// </summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>
		///  事業所SEQ : s_ky_item_formula_dtl.jgy_seq
		///  事業所SEQ
		/// </summary>
		[JsonProperty("jgy_seq")]
		public int 事業所SEQ { get; set; }
		/// <summary>
		///  体系グループSEQ : s_ky_item_formula_dtl.taikei_grp_seq
		///  体系グループSEQ
		/// </summary>
		[JsonProperty("taikei_grp_seq")]
		public int 体系グループSEQ { get; set; }
		/// <summary>
		///  項目SEQ : s_ky_item_formula_dtl.item_seq
		///  項目SEQ
		/// </summary>
		[JsonProperty("item_seq")]
		public int 項目SEQ { get; set; }
		/// <summary>
		///  計算式SEQ : s_ky_item_formula_dtl.calc_formula_seq
		///  計算式SEQ
		/// </summary>
		[JsonProperty("calc_formula_seq")]
		public int 計算式SEQ { get; set; }
		/// <summary>
		///  式区分 : s_ky_item_formula_dtl.formula_id
		///  式区分
		/// </summary>
		[JsonProperty("formula_id")]
		public string 式区分 { get; set; }
		/// <summary>
		///  計算式詳細SEQ : s_ky_item_formula_dtl.calc_formula_dtl_seq
		///  計算式詳細SEQ
		/// </summary>
		[JsonProperty("calc_formula_dtl_seq")]
		public int 計算式詳細SEQ { get; set; }
		/// <summary>
		///  行番号 : s_ky_item_formula_dtl.row_no
		///  行番号
		/// </summary>
		[JsonProperty("row_no")]
		public int 行番号 { get; set; }
		/// <summary>
		///  式選択タイプ : s_ky_item_formula_dtl.formula_select_type
		///  式選択タイプ　（0:項目、1:基礎項目、2:数値）
		/// </summary>
		[JsonProperty("formula_select_type")]
		public string 式選択タイプ { get; set; }
		/// <summary>
		///  式項目SEQ : s_ky_item_formula_dtl.formula_item_seq
		///  式項目SEQ
		/// </summary>
		[JsonProperty("formula_item_seq")]
		public int 式項目SEQ { get; set; }
		/// <summary>
		///  式基礎項目分類 : s_ky_item_formula_dtl.formula_basic_class
		///  式基礎項目分類
		/// </summary>
		[JsonProperty("formula_basic_class")]
		public string 式基礎項目分類 { get; set; }
		/// <summary>
		///  式基礎項目タイプ : s_ky_item_formula_dtl.formula_basic_type
		///  式基礎項目タイプ
		/// </summary>
		[JsonProperty("formula_basic_type")]
		public string 式基礎項目タイプ { get; set; }
		/// <summary>
		///  式数値 : s_ky_item_formula_dtl.formula_num_value
		///  式数値
		/// </summary>
		[JsonProperty("formula_num_value")]
		public decimal 式数値 { get; set; }
		/// <summary>
		///  式まるめ区分 : s_ky_item_formula_dtl.formula_round_id
		///  式まるめ区分
		/// </summary>
		[JsonProperty("formula_round_id")]
		public string 式まるめ区分 { get; set; }
		/// <summary>
		///  削除フラグ : s_ky_item_formula_dtl.delete_flg
		///  削除フラグ
		/// </summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>
		///  削除日時 : s_ky_item_formula_dtl.delete_dt
		///  削除日時
		/// </summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>
		///  削除者ID : s_ky_item_formula_dtl.delete_id
		///  削除者ID
		/// </summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>
		///  作成日時 : s_ky_item_formula_dtl.create_dt
		///  作成日時
		/// </summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>
		///  作成者ID : s_ky_item_formula_dtl.create_id
		///  作成者ID
		/// </summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>
		///  更新日時 : s_ky_item_formula_dtl.update_dt
		///  更新日時
		/// </summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>
		///  更新者ID : s_ky_item_formula_dtl.update_id
		///  更新者ID
		/// </summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
	}
}
