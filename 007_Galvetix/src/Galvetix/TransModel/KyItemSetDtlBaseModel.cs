using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;


namespace Galvetix.TransModel {
	/// <summary>
	/// 給与_項目セット明細 のテーブル定義
	///	給与項目の共通マスタ
	/// </summary>
	public class KyItemSetDtlBaseModel {

		/// <summary>
		///  項目セットID : s_ky_item_set_dtl.item_set_id 
		///  項目セットID
		/// </summary>
		[JsonProperty("item_set_id")]
		public string 項目セットID { get; set; }
		/// <summary>
		///  項目分類 : s_ky_item_set_dtl.item_class 
		///  項目分類
		/// </summary>
		[JsonProperty("item_class")]
		public string 項目分類 { get; set; }
		/// <summary>
		///  項目タイプ : s_ky_item_set_dtl.item_type 
		///  項目タイプ
		/// </summary>
		[JsonProperty("item_type")]
		public string 項目タイプ { get; set; }
		/// <summary>
		///  項目セット分類 : s_ky_item_set_dtl.item_set_class 
		///  項目セット分類
		/// </summary>
		[JsonProperty("item_set_class")]
		public string 項目セット分類 { get; set; }
		/// <summary>
		///  削除フラグ : s_ky_item_set_dtl.delete_flg 
		///  削除フラグ
		/// </summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>
		///  削除日時 : s_ky_item_set_dtl.delete_dt 
		///  削除日時
		/// </summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>
		///  削除者ID : s_ky_item_set_dtl.delete_id 
		///  削除者ID
		/// </summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>
		///  作成日時 : s_ky_item_set_dtl.create_dt 
		///  作成日時
		/// </summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>
		///  作成者ID : s_ky_item_set_dtl.create_id 
		///  作成者ID
		/// </summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>
		///  更新日時 : s_ky_item_set_dtl.update_dt 
		///  更新日時
		/// </summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>
		///  更新者ID : s_ky_item_set_dtl.update_id 
		///  更新者ID
		/// </summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
	}
}
