using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;


namespace Galvetix.TransModel {
	/// <summary>
	/// 給与_明細備考(ベース) のテーブル定義
	///	給与項目のベースマスタ・ベース
	/// </summary>
	public class KyMeisaiCommentBaseModel {

		/// <summary>
		///  customer_id : s_ky_meisai_cmt.customer_id
		///  CustomerId
		/// </summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>
		///  給与明細備考SEQ : s_ky_meisai_cmt.ky_meisai_cmt_seq
		///  給与明細備考SEQ
		/// </summary>
		[JsonProperty("ky_meisai_cmt_seq")]
		public int 給与明細備考SEQ { get; set; }
		/// <summary>
		///  給与明細備考コード : s_ky_meisai_cmt.ky_meisai_cmt_code
		///  給与明細備考コード
		/// </summary>
		[JsonProperty("ky_meisai_cmt_code")]
		public string 給与明細備考コード { get; set; }
		/// <summary>
		///  給与明細備考 : s_ky_meisai_cmt.ky_meisai_cmt
		///  給与明細備考
		/// </summary>
		[JsonProperty("ky_meisai_cmt")]
		public string 給与明細備考 { get; set; }
		/// <summary>
		///  削除フラグ : s_ky_meisai_cmt.delete_flg
		///  削除フラグ
		/// </summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>
		///  削除日時 : s_ky_meisai_cmt.delete_dt
		///  削除日時
		/// </summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>
		///  削除者ID : s_ky_meisai_cmt.delete_id
		///  削除者ID
		/// </summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>
		///  作成日時 : s_ky_meisai_cmt.create_dt
		///  作成日時
		/// </summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>
		///  作成者ID : s_ky_meisai_cmt.create_id
		///  作成者ID
		/// </summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>
		///  更新日時 : s_ky_meisai_cmt.update_dt
		///  更新日時
		/// </summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>
		///  更新者ID : s_ky_meisai_cmt.update_id
		///  更新者ID
		/// </summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
	}
}
