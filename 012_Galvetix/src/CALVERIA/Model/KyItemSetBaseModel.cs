using System;
using Newtonsoft.Json;

namespace CALVERIA.Model {
	/// <summary>
	///  項目セットマスターのベースモデル
	/// </summary>
	public class KyItemSetBaseModel {

		/// <summary>
		///  項目セットID, type: System.String
		/// </summary>
		public string 項目セットID { get; set; }

		/// <summary>
		///  項目セット連番, type: System.Int32
		/// </summary>
		public int 項目セット連番 { get; set; }

		/// <summary>
		///  項目セット名称, type: System.String
		/// </summary>
		public string 項目セット名称 { get; set; }

		/// <summary>
		///  項目分類, type: System.String
		/// </summary>
		public string 項目分類 { get; set; }

		/// <summary>
		///  項目選択可否, type: System.String
		/// </summary>
		public string 項目選択可否 { get; set; }

		/// <summary>
		///  項目固定有無, type: System.String
		/// </summary>
		public string 項目固定有無 { get; set; }

		/// <summary>
		///  デフォルト有無, type: System.String
		/// </summary>
		public string デフォルト有無 { get; set; }

		/// <summary>
		///  複数設定可否, type: System.String
		/// </summary>
		public string 複数設定可否 { get; set; }

		/// <summary>
		///  備考, type: System.String
		/// </summary>
		public string 備考 { get; set; }

		/// <summary>
		///  並び順, type: System.Int32
		/// </summary>
		public int 並び順 { get; set; }

		/// <summary>
		///  入力順, type: System.Int32
		/// </summary>
		public int 入力順 { get; set; }

		/// <summary>
		///  削除フラグ, type: System.String
		/// </summary>
		public string 削除フラグ { get; set; }

		/// <summary>
		///  削除日時, type: System.DateTime
		/// </summary>
		public DateTime 削除日時 { get; set; }

		/// <summary>
		///  削除者ID, type: System.String
		/// </summary>
		public string 削除者ID { get; set; }

		/// <summary>
		///  作成日時, type: System.DateTime
		/// </summary>
		public DateTime 作成日時 { get; set; }

		/// <summary>
		///  作成者ID, type: System.String
		/// </summary>
		public string 作成者ID { get; set; }

		/// <summary>
		///  更新日時, type: System.DateTime
		/// </summary>
		public DateTime 更新日時 { get; set; }

		/// <summary>
		///  更新者ID, type: System.String
		/// </summary>
		public string 更新者ID { get; set; }

	}

}
