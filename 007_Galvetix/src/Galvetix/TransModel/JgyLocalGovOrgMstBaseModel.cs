using System;
using Newtonsoft.Json;

namespace Galvetix.TransModel
{
	/// <summary>
	/// Links one office to one local-government body code and the collection-agent number used for
	/// that body. Both are strings, so leading zeros in either code are preserved. customer_id and
	/// jgy_seq must match an existing office row. An absent stamp reads as DateTime.MinValue.
	/// </summary>
	public class JgyLocalGovOrgMstBaseModel
	{
		/// <summary>顧問先ID</summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>事業所SEQ</summary>
		[JsonProperty("jgy_seq")]
		public int 事業所SEQ { get; set; }
		/// <summary>団体コード</summary>
		[JsonProperty("organization_code")]
		public string 団体コード { get; set; }
		/// <summary>徴収義務者番号</summary>
		[JsonProperty("coll_agent_no")]
		public string 徴収義務者番号 { get; set; }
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
