using System;
using Newtonsoft.Json;

namespace Galvetix.TransModel
{
	/// <summary>
	/// One bank row, the parent of the branch rows, which carry the same all_bank_code. The
	/// effective dates stay strings and are not parsed. A missing delete, create or update stamp
	/// becomes DateTime.MinValue rather than null, and an explicit JSON null throws, because these
	/// fields are value types.
	/// </summary>
	public class FinanceInstMstBaseModel
	{
		/// <summary>全銀コード</summary>
		[JsonProperty("all_bank_code")]
		public string 全銀コード { get; set; }
		/// <summary>金融機関区分</summary>
		[JsonProperty("fin_inst_id")]
		public string 金融機関区分 { get; set; }
		/// <summary>金融機関名称</summary>
		[JsonProperty("fin_inst_name")]
		public string 金融機関名称 { get; set; }
		/// <summary>金融機関カナ名</summary>
		[JsonProperty("fin_inst_kana")]
		public string 金融機関カナ名 { get; set; }
		/// <summary>適用開始日</summary>
		[JsonProperty("effective_date_start")]
		public string 適用開始日 { get; set; }
		/// <summary>適用終了日</summary>
		[JsonProperty("effective_date_end")]
		public string 適用終了日 { get; set; }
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
