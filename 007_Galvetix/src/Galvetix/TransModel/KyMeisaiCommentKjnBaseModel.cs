using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;


namespace Galvetix.TransModel {
	/// <summary>
	/// 給与_明細備考(個人) のテーブル定義
	///	給与項目のベースマスタ・個人
	/// </summary>
	public class KyMeisaiCommentKjnBaseModel {

		/// <summary>
		///  customer_id : s_ky_meisai_cmt_kjn.customer_id 
		///  CustomerId
		/// </summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>
		///  事業所SEQ : s_ky_meisai_cmt_kjn.jgy_seq 
		///  事業所SEQ
		/// </summary>
		[JsonProperty("jgy_seq")]
		public int 事業所SEQ { get; set; }
		/// <summary>
		///  個人SEQ : s_ky_meisai_cmt_kjn.kjn_seq 
		///  個人SEQ
		/// </summary>
		[JsonProperty("kjn_seq")]
		public int 個人SEQ { get; set; }
		/// <summary>
		///  給与明細備考区分 : s_ky_meisai_cmt_kjn.ky_meisai_cmt_id 
		///  給与明細備考区分
		/// </summary>
		[JsonProperty("ky_meisai_cmt_id")]
		public string 給与明細備考区分 { get; set; }
		/// <summary>
		///  給与明細備考SEQ : s_ky_meisai_cmt_kjn.ky_meisai_cmt_seq 
		///  給与明細備考SEQ
		/// </summary>
		[JsonProperty("ky_meisai_cmt_seq")]
		public int 給与明細備考SEQ { get; set; }
		/// <summary>
		///  給与明細備考個人 : s_ky_meisai_cmt_kjn.ky_meisai_cmt_kjn 
		///  給与明細備考個人
		/// </summary>
		[JsonProperty("ky_meisai_cmt_kjn")]
		public string 給与明細備考個人 { get; set; }
		/// <summary>
		///  給与明細備考次月使用区分 : s_ky_meisai_cmt_kjn.ky_meisai_cmt_next_id 
		///  給与明細備考次月使用区分
		/// </summary>
		[JsonProperty("ky_meisai_cmt_next_id")]
		public string 給与明細備考次月使用区分 { get; set; }
		/// <summary>
		///  削除フラグ : s_ky_meisai_cmt_kjn.delete_flg 
		///  削除フラグ
		/// </summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>
		///  削除日時 : s_ky_meisai_cmt_kjn.delete_dt 
		///  削除日時
		/// </summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>
		///  削除者ID : s_ky_meisai_cmt_kjn.delete_id 
		///  削除者ID
		/// </summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>
		///  作成日時 : s_ky_meisai_cmt_kjn.create_dt 
		///  作成日時
		/// </summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>
		///  作成者ID : s_ky_meisai_cmt_kjn.create_id 
		///  作成者ID
		/// </summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>
		///  更新日時 : s_ky_meisai_cmt_kjn.update_dt 
		///  更新日時
		/// </summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>
		///  更新者ID : s_ky_meisai_cmt_kjn.update_id 
		///  更新者ID
		/// </summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
	}
}
