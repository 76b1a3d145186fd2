using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;


namespace Galvetix.TransModel {
	/// <summary>
	/// 給与_個人固定値 のテーブル定義
	/// </summary>
	public class KyKjnFixBaseModel {

		/// <summary>
		///  customer_id : s_ky_kjn_fix.customer_id
		///  CustomerId
		/// </summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>
		///  事業所SEQ : s_ky_kjn_fix.jgy_seq
		///  事業所SEQ
		/// </summary>
		[JsonProperty("jgy_seq")]
		public int 事業所SEQ { get; set; }
		/// <summary>
		///  個人SEQ : s_ky_kjn_fix.kjn_seq
		///  個人SEQ
		/// </summary>
		[JsonProperty("kjn_seq")]
		public int 個人SEQ { get; set; }
		/// <summary>
		///  体系グループSEQ : s_ky_kjn_fix.taikei_grp_seq
		///  体系グループSEQ
		/// </summary>
		[JsonProperty("taikei_grp_seq")]
		public int 体系グループSEQ { get; set; }
		/// <summary>
		///  項目SEQ : s_ky_kjn_fix.item_seq
		///  項目SEQ
		/// </summary>
		[JsonProperty("item_seq")]
		public int 項目SEQ { get; set; }
		/// <summary>
		///  給与個人固定値 : s_ky_kjn_fix.ky_kjn_fix_value
		///  給与個人固定値
		/// </summary>
		[JsonProperty("ky_kjn_fix_value")]
		public decimal 給与個人固定値 { get; set; }
		/// <summary>
		///  削除フラグ : s_ky_kjn_fix.delete_flg
		///  削除フラグ
		/// </summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>
		///  削除日時 : s_ky_kjn_fix.delete_dt
		///  削除日時
		/// </summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>
		///  削除者ID : s_ky_kjn_fix.delete_id
		///  削除者ID
		/// </summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>
		///  作成日時 : s_ky_kjn_fix.create_dt
		///  作成日時
		/// </summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>
		///  作成者ID : s_ky_kjn_fix.create_id
		///  作成者ID
		/// </summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>
		///  更新日時 : s_ky_kjn_fix.update_dt
		///  更新日時
		/// </summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>
		///  更新者ID : s_ky_kjn_fix.update_id
		///  更新者ID
		/// </summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
	}
}
