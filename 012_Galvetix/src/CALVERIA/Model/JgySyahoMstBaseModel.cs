using System;
using Newtonsoft.Json;

namespace CALVERIA.Model {
	/// <summary>
	///  事業所社保情報のベースモデル
	/// </summary>
	public class JgySyahoMstBaseModel {

		/// <summary>
		///  CustomerId, type: System.String
		/// </summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }

		/// <summary>
		///  事業所SEQ, type: System.Int32
		/// </summary>
		[JsonProperty("jgy_seq")]
		public int 事業所SEQ { get; set; }

		/// <summary>
		///  保険者SEQ, type: System.Int32
		/// </summary>
		[JsonProperty("insurer_seq")]
		public int 保険者SEQ { get; set; }

		/// <summary>
		///  業態分類コード, type: System.String
		/// </summary>
		[JsonProperty("biztype_class_code")]
		public string 業態分類コード { get; set; }

		/// <summary>
		///  健保_保険者区分, type: System.String
		/// </summary>
		[JsonProperty("jgy_kenpo_insurer_id")]
		public string 健保_保険者区分 { get; set; }

		/// <summary>
		///  健保_適用年月日, type: System.String
		/// </summary>
		[JsonProperty("jgy_kenpo_start_date")]
		public string 健保_適用年月日 { get; set; }

		/// <summary>
		///  健保_社会保険事業所整理記号_漢字, type: System.String
		/// </summary>
		[JsonProperty("jgy_syaho_symbol_kanji")]
		public string 健保_社会保険事業所整理記号_漢字 { get; set; }

		/// <summary>
		///  健保_社会保険事業所整理記号_カナ, type: System.String
		/// </summary>
		[JsonProperty("jgy_syaho_symbol_kana")]
		public string 健保_社会保険事業所整理記号_カナ { get; set; }

		/// <summary>
		///  健保_社会保険事業所整理記号_協会けんぽ_前, type: System.String
		/// </summary>
		[JsonProperty("jgy_syaho_symbol_kenpo1")]
		public string 健保_社会保険事業所整理記号_協会けんぽ_前 { get; set; }

		/// <summary>
		///  健保_社会保険事業所整理記号_協会けんぽ_後, type: System.String
		/// </summary>
		[JsonProperty("jgy_syaho_symbol_kenpo2")]
		public string 健保_社会保険事業所整理記号_協会けんぽ_後 { get; set; }

		/// <summary>
		///  健保_社会保険事業所整理記号_CSV用_数字, type: System.String
		/// </summary>
		[JsonProperty("jgy_syaho_symbol_csv_num")]
		public string 健保_社会保険事業所整理記号_CSV用_数字 { get; set; }

		/// <summary>
		///  健保_社会保険事業所整理記号_CSV用_カナ, type: System.String
		/// </summary>
		[JsonProperty("jgy_syaho_symbol_csv_kana")]
		public string 健保_社会保険事業所整理記号_CSV用_カナ { get; set; }

		/// <summary>
		///  健保_社会保険事業所番号, type: System.String
		/// </summary>
		[JsonProperty("jgy_syaho_no")]
		public string 健保_社会保険事業所番号 { get; set; }

		/// <summary>
		///  健保_最終番号, type: System.Int32
		/// </summary>
		[JsonProperty("jgy_kenpo_last_no")]
		public int 健保_最終番号 { get; set; }

		/// <summary>
		///  健保_自動採番, type: System.String
		/// </summary>
		[JsonProperty("jgy_kenpo_auto")]
		public string 健保_自動採番 { get; set; }

		/// <summary>
		///  健組_編入年月日, type: System.String
		/// </summary>
		[JsonProperty("kenpo_union_date")]
		public string 健組_編入年月日 { get; set; }

		/// <summary>
		///  健組_社会保険事業所整理記号_前, type: System.String
		/// </summary>
		[JsonProperty("kenpo_union_symbol1")]
		public string 健組_社会保険事業所整理記号_前 { get; set; }

		/// <summary>
		///  健組_社会保険事業所整理記号_後, type: System.String
		/// </summary>
		[JsonProperty("kenpo_union_symbol2")]
		public string 健組_社会保険事業所整理記号_後 { get; set; }

		/// <summary>
		///  健組_社会保険事業所番号, type: System.String
		/// </summary>
		[JsonProperty("kenpo_union_jgy_syaho_no")]
		public string 健組_社会保険事業所番号 { get; set; }

		/// <summary>
		///  厚年_適用区分, type: System.String
		/// </summary>
		[JsonProperty("jgy_konen_id")]
		public string 厚年_適用区分 { get; set; }

		/// <summary>
		///  厚年_適用年月日, type: System.String
		/// </summary>
		[JsonProperty("jgy_konen_start_date")]
		public string 厚年_適用年月日 { get; set; }

		/// <summary>
		///  基金_加入年月日, type: System.String
		/// </summary>
		[JsonProperty("kikin_start_date")]
		public string 基金_加入年月日 { get; set; }

		/// <summary>
		///  基金_団体SEQ, type: System.Int32
		/// </summary>
		[JsonProperty("kikin_org_seq")]
		public int 基金_団体SEQ { get; set; }

		/// <summary>
		///  基金_事業所整理記号_前, type: System.String
		/// </summary>
		[JsonProperty("kikin_symbol1")]
		public string 基金_事業所整理記号_前 { get; set; }

		/// <summary>
		///  基金_事業所整理記号_後, type: System.String
		/// </summary>
		[JsonProperty("kikin_symbol2")]
		public string 基金_事業所整理記号_後 { get; set; }

		/// <summary>
		///  基金_事業所番号, type: System.String
		/// </summary>
		[JsonProperty("kikin_jgy_syaho_no")]
		public string 基金_事業所番号 { get; set; }

		/// <summary>
		///  管轄年金事務所コード, type: System.String
		/// </summary>
		[JsonProperty("nenkin_office_code")]
		public string 管轄年金事務所コード { get; set; }

		/// <summary>
		///  特定適用事業所区分, type: System.String
		/// </summary>
		[JsonProperty("spec_jgy_id")]
		public string 特定適用事業所区分 { get; set; }

		/// <summary>
		///  削除フラグ, type: System.String
		/// </summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }

		/// <summary>
		///  削除日時, type: System.DateTime
		/// </summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }

		/// <summary>
		///  削除者ID, type: System.String
		/// </summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }

		/// <summary>
		///  作成者ID, type: System.String
		/// </summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }

		/// <summary>
		///  作成日時, type: System.DateTime
		/// </summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }

		/// <summary>
		///  更新者ID, type: System.String
		/// </summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }

		/// <summary>
		///  更新日時, type: System.DateTime
		/// </summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
	}
}
