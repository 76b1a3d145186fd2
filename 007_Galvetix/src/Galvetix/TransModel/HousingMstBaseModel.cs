using System;
using Newtonsoft.Json;

namespace Galvetix.TransModel
{
	/// <summary>
	/// One housing entry for an office, with a whole-number allowance. housing_seq is the numeric
	/// key and housing_code the display code, so both must be carried over. A missing
	/// housing_allowance deserializes as 0, and a missing stamp as DateTime.MinValue.
	/// </summary>
	public class HousingMstBaseModel
	{
		/// <summary>顧問先ID</summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>事業所SEQ</summary>
		[JsonProperty("jgy_seq")]
		public int 事業所SEQ { get; set; }
		/// <summary>住居SEQ</summary>
		[JsonProperty("housing_seq")]
		public int 住居SEQ { get; set; }
		/// <summary>住居コード</summary>
		[JsonProperty("housing_code")]
		public string 住居コード { get; set; }
		/// <summary>住居名称</summary>
		[JsonProperty("housing_name")]
		public string 住居名称 { get; set; }
		/// <summary>住居手当</summary>
		[JsonProperty("housing_allowance")]
		public int 住居手当 { get; set; }
		/// <summary>削除フラグ</summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>削除日時</summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>削除者ID</summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>作成日時</summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>作成者ID</summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>更新日時</summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>更新者ID</summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
		
	}
}
