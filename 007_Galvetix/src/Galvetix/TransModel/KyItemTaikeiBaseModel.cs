using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;


namespace Galvetix.TransModel {
	/// <summary>
	/// 給与_項目体系 のテーブル定義
	/// </summary>
	public class KyItemTaikeiBaseModel {

		/// <summary>
		///  customer_id : s_ky_item_taikei.customer_id 
		///  CustomerId
		/// </summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>
		///  事業所SEQ : s_ky_item_taikei.jgy_seq 
		///  事業所SEQ
		/// </summary>
		[JsonProperty("jgy_seq")]
		public int 事業所SEQ { get; set; }
		/// <summary>
		///  項目セットID : s_ky_item_taikei.item_set_id 
		///  項目セットID
		/// </summary>
		[JsonProperty("item_set_id")]
		public string 項目セットID { get; set; }
		/// <summary>
		///  項目セット連番 : s_ky_item_taikei.item_set_seq_no 
		///  項目セット連番
		/// </summary>
		[JsonProperty("item_set_seq_no")]
		public int 項目セット連番 { get; set; }
		/// <summary>
		///  体系グループSEQ : s_ky_item_taikei.taikei_grp_seq 
		///  体系グループSEQ
		/// </summary>
		[JsonProperty("taikei_grp_seq")]
		public int 体系グループSEQ { get; set; }
		/// <summary>
		///  有効フラグ : s_ky_item_taikei.valid_id 
		///  有効フラグ
		/// </summary>
		[JsonProperty("valid_id")]
		public string 有効フラグ { get; set; }
		/// <summary>
		///  削除フラグ : s_ky_item_taikei.delete_flg 
		///  削除フラグ
		/// </summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>
		///  削除日時 : s_ky_item_taikei.delete_dt 
		///  削除日時
		/// </summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>
		///  削除者ID : s_ky_item_taikei.delete_id 
		///  削除者ID
		/// </summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>
		///  作成日時 : s_ky_item_taikei.create_dt 
		///  作成日時
		/// </summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>
		///  作成者ID : s_ky_item_taikei.create_id 
		///  作成者ID
		/// </summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>
		///  更新日時 : s_ky_item_taikei.update_dt 
		///  更新日時
		/// </summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>
		///  更新者ID : s_ky_item_taikei.update_id 
		///  更新者ID
		/// </summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
	}
}
