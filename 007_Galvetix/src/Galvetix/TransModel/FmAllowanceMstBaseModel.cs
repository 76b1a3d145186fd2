using System;
using Newtonsoft.Json;

namespace Galvetix.TransModel
{
	/// <summary>
	/// Family allowance amounts for one office and pay-system group, keyed by customer_id, jgy_seq
	/// and taikei_grp_seq. The amounts are whole int values. A field absent from the JSON reads as
	/// 0, so a missing amount cannot be told from a zero allowance. A JSON null in an int or
	/// DateTime field throws.
	/// </summary>
	public class FmAllowanceMstBaseModel
	{
		/// <summary>顧問先ID</summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>事業所SEQ</summary>
		[JsonProperty("jgy_seq")]
		public int 事業所SEQ { get; set; }
		/// <summary>体系グループSEQ</summary>
		[JsonProperty("taikei_grp_seq")]
		public int 体系グループSEQ { get; set; }
		/// <summary>家族手当配偶者</summary>
		[JsonProperty("fm_allowance_partner")]
		public int 家族手当配偶者 { get; set; }
		/// <summary>家族手当第1子</summary>
		[JsonProperty("fm_allowance_child1")]
		public int 家族手当第1子 { get; set; }
		/// <summary>家族手当第2子以降</summary>
		[JsonProperty("fm_allowance_child2")]
		public int 家族手当第2子以降 { get; set; }
		/// <summary>家族手当その他</summary>
		[JsonProperty("fm_allowance_other")]
		public int 家族手当その他 { get; set; }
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
