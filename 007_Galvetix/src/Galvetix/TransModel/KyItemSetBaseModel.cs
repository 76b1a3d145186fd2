using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;


namespace Galvetix.TransModel {
	/// <summary>
	/// 給与_項目セットマスタ のテーブル定義
	///	給与項目の共通マスタ
	/// </summary>
	public class KyItemSetBaseModel {

		/// <summary>
		///  項目セットID : s_ky_item_set.item_set_id 
		///  項目セットID
		/// </summary>
		[JsonProperty("item_set_id")]
		public string 項目セットID { get; set; }
		/// <summary>
		///  項目セット連番 : s_ky_item_set.item_set_seq_no 
		///  項目セット連番
		/// </summary>
		[JsonProperty("item_set_seq_no")]
		public int 項目セット連番 { get; set; }
		/// <summary>
		///  項目セット名称 : s_ky_item_set.item_set_name 
		///  項目セット名称
		/// </summary>
		[JsonProperty("item_set_name")]
		public string 項目セット名称 { get; set; }
		/// <summary>
		///  項目分類 : s_ky_item_set.item_class 
		///  項目分類
		/// </summary>
		[JsonProperty("item_class")]
		public string 項目分類 { get; set; }
		/// <summary>
		///  項目選択可否 : s_ky_item_set.item_select_flg 
		///  項目選択可否
		/// </summary>
		[JsonProperty("item_select_flg")]
		public string 項目選択可否 { get; set; }
		/// <summary>
		///  項目固定有無 : s_ky_item_set.item_fixed_flg 
		///  項目固定有無
		/// </summary>
		[JsonProperty("item_fixed_flg")]
		public string 項目固定有無 { get; set; }
		/// <summary>
		///  デフォルト有無 : s_ky_item_set.default_flg 
		///  デフォルト有無
		/// </summary>
		[JsonProperty("default_flg")]
		public string デフォルト有無 { get; set; }
		/// <summary>
		///  複数設定可否 : s_ky_item_set.multi_set_flg 
		///  複数設定可否
		/// </summary>
		[JsonProperty("multi_set_flg")]
		public string 複数設定可否 { get; set; }
		/// <summary>
		///  複数連番文字 : s_ky_item_set.multi_seq_char 
		///  複数連番文字
		/// </summary>
		[JsonProperty("multi_seq_char")]
		public string 複数連番文字 { get; set; }
		/// <summary>
		///  賃金管理データ移送先 : s_ky_item_set.pay_data_trans 
		///  賃金管理データ移送先
		/// </summary>
		[JsonProperty("pay_data_trans")]
		public string 賃金管理データ移送先 { get; set; }
		/// <summary>
		///  備考 : s_ky_item_set.comment 
		///  備考
		/// </summary>
		[JsonProperty("comment")]
		public string 備考 { get; set; }
		/// <summary>
		///  並び順 : s_ky_item_set.order_no 
		///  並び順
		/// </summary>
		[JsonProperty("order_no")]
		public int 並び順 { get; set; }
		/// <summary>
		///  削除フラグ : s_ky_item_set.delete_flg 
		///  削除フラグ
		/// </summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>
		///  削除日時 : s_ky_item_set.delete_dt 
		///  削除日時
		/// </summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>
		///  削除者ID : s_ky_item_set.delete_id 
		///  削除者ID
		/// </summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>
		///  作成日時 : s_ky_item_set.create_dt 
		///  作成日時
		/// </summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>
		///  作成者ID : s_ky_item_set.create_id 
		///  作成者ID
		/// </summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>
		///  更新日時 : s_ky_item_set.update_dt 
		///  更新日時
		/// </summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>
		///  更新者ID : s_ky_item_set.update_id 
		///  更新者ID
		/// </summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
	}
}
