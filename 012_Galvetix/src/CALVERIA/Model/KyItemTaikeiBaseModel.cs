using System;
using Newtonsoft.Json;

namespace CALVERIA.Model {
	/// <summary>
	///  項目体系紐付テーブルのベースモデル
	/// </summary>
	public class KyItemTaikeiBaseModel {

		/// <summary>
		///  CustomerId, type: System.String
		/// </summary>
		public string CustomerId { get; set; }

		/// <summary>
		///  事業所SEQ, type: System.Int32
		/// </summary>
		public int 事業所SEQ { get; set; }

		/// <summary>
		///  項目セットID, type: System.String
		/// </summary>
		public string 項目セットID { get; set; }

		/// <summary>
		///  項目セット連番, type: System.Int32
		/// </summary>
		public int 項目セット連番 { get; set; }

		/// <summary>
		///  体系グループSEQ, type: System.Int32
		/// </summary>
		public int 体系グループSEQ { get; set; }

		/// <summary>
		///  有効フラグ, type: System.String
		/// </summary>
		public string 有効フラグ { get; set; }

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
