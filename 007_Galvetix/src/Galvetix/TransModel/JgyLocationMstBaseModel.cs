using System;
using Newtonsoft.Json;

namespace Galvetix.TransModel
{
	/// <summary>
	/// One work site under an office, identified by jba_seq and shown by jigyoba_cd. The address
	/// and kana address each use three separate parts that stay apart and are never joined here.
	/// zero_jba_seq is a separate int, and when absent it reads as 0, the same as a real zero. The
	/// representative's name, kana name and job title are free strings. Any JSON null in an int or
	/// DateTime field makes deserialization throw.
	/// </summary>
	public class JgyLocationMstBaseModel
	{
		/// <summary>顧問先ID</summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>事業所SEQ</summary>
		[JsonProperty("jgy_seq")]
		public int 事業所SEQ { get; set; }
		/// <summary>事業場SEQ</summary>
		[JsonProperty("jba_seq")]
		public int 事業場SEQ { get; set; }
		/// <summary>事業場コード</summary>
		[JsonProperty("jigyoba_cd")]
		public string 事業場コード { get; set; }
		/// <summary>事業場名称</summary>
		[JsonProperty("jba_name")]
		public string 事業場名称 { get; set; }
		/// <summary>事業場カナ名</summary>
		[JsonProperty("jba_kana")]
		public string 事業場カナ名 { get; set; }
		/// <summary>郵便番号</summary>
		[JsonProperty("post_no")]
		public string 郵便番号 { get; set; }
		/// <summary>都道府県コード</summary>
		[JsonProperty("pref_code")]
		public string 都道府県コード { get; set; }
		/// <summary>住所1</summary>
		[JsonProperty("addr1")]
		public string 住所1 { get; set; }
		/// <summary>住所2</summary>
		[JsonProperty("addr2")]
		public string 住所2 { get; set; }
		/// <summary>住所3</summary>
		[JsonProperty("addr3")]
		public string 住所3 { get; set; }
		/// <summary>住所カナ1</summary>
		[JsonProperty("addr_kana1")]
		public string 住所カナ1 { get; set; }
		/// <summary>住所カナ2</summary>
		[JsonProperty("addr_kana2")]
		public string 住所カナ2 { get; set; }
		/// <summary>住所カナ3</summary>
		[JsonProperty("addr_kana3")]
		public string 住所カナ3 { get; set; }
		/// <summary>電話番号</summary>
		[JsonProperty("tel_no")]
		public string 電話番号 { get; set; }
		/// <summary>FAX番号</summary>
		[JsonProperty("fax_no")]
		public string FAX番号 { get; set; }
		/// <summary>代表者氏名</summary>
		[JsonProperty("head_name")]
		public string 代表者氏名 { get; set; }
		/// <summary>代表者カナ氏名</summary>
		[JsonProperty("head_kana")]
		public string 代表者カナ氏名 { get; set; }
		/// <summary>代表者職名</summary>
		[JsonProperty("head_job")]
		public string 代表者職名 { get; set; }
		/// <summary>Zero事業場SEQ</summary>
		[JsonProperty("zero_jba_seq")]
		public int Zero事業場SEQ { get; set; }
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
