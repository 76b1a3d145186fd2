using System;
using Newtonsoft.Json;

namespace Galvetix.TransModel
{
	/// <summary>
	/// An insurer owned by one customer. It has the same fields as InsurerMstFixedBaseModel plus
	/// customer_id, so a change to either class must be mirrored in the other. syaho_rate_ptn is an
	/// int: an absent value reads as 0, and null throws. The address, phone and code fields are
	/// free strings with no format checks. Unlike most other rows here, the stamps list the ID
	/// before the time; field order does not affect JSON mapping.
	/// </summary>
	public class InsurerMstBaseModel
	{
		/// <summary>顧問先ID</summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>保険者SEQ</summary>
		[JsonProperty("insurer_seq")]
		public int 保険者SEQ { get; set; }
		/// <summary>保険者コード</summary>
		[JsonProperty("insurer_code")]
		public string 保険者コード { get; set; }
		/// <summary>保険者名称</summary>
		[JsonProperty("insurer_name")]
		public string 保険者名称 { get; set; }
		/// <summary>保険者区分</summary>
		[JsonProperty("insurer_id")]
		public string 保険者区分 { get; set; }
		/// <summary>保険者番号</summary>
		[JsonProperty("insurer_no")]
		public string 保険者番号 { get; set; }
		/// <summary>都道府県コード</summary>
		[JsonProperty("pref_code")]
		public string 都道府県コード { get; set; }
		/// <summary>郵便番号</summary>
		[JsonProperty("post_no")]
		public string 郵便番号 { get; set; }
		/// <summary>住所1</summary>
		[JsonProperty("addr1")]
		public string 住所1 { get; set; }
		/// <summary>住所2</summary>
		[JsonProperty("addr2")]
		public string 住所2 { get; set; }
		/// <summary>住所3</summary>
		[JsonProperty("addr3")]
		public string 住所3 { get; set; }
		/// <summary>電話番号</summary>
		[JsonProperty("tel_no")]
		public string 電話番号 { get; set; }
		/// <summary>FAX番号</summary>
		[JsonProperty("fax_no")]
		public string FAX番号 { get; set; }
		/// <summary>社保料率パターンSEQ</summary>
		[JsonProperty("syaho_rate_ptn")]
		public int 社保料率パターンSEQ { get; set; }
		/// <summary>健組介護保険料調整方法</summary>
		[JsonProperty("kenpo_union_kaigo_method")]
		public string 健組介護保険料調整方法 { get; set; }
		/// <summary>健組調整保険料調整方法</summary>
		[JsonProperty("kenpo_union_adjust_method")]
		public string 健組調整保険料調整方法 { get; set; }
		/// <summary>メモ</summary>
		[JsonProperty("memo")]
		public string メモ { get; set; }
		/// <summary>削除フラグ</summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>削除者ID</summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>削除日時</summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>作成者ID</summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>作成日時</summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>更新者ID</summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
		/// <summary>更新日時</summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		
	}
}
