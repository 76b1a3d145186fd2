using System;
using Newtonsoft.Json;

namespace CALVERIA.Model {
	/// <summary>
	///  体系グループテーブルのベースモデル
	/// </summary>
	public class TaikeiGroupBaseModel {

		/// <summary>
		///  CustomerId, type: System.String
		/// </summary>
		public string CustomerId { get; set; }

		/// <summary>
		///  事業所SEQ, type: System.Int32
		/// </summary>
		public int 事業所SEQ { get; set; }

		/// <summary>
		///  体系グループSEQ, type: System.Int32
		/// </summary>
		public int 体系グループSEQ { get; set; }

		/// <summary>
		///  体系グループコード, type: System.String
		/// </summary>
		public string 体系グループコード { get; set; }

		/// <summary>
		///  体系グループ名称, type: System.String
		/// </summary>
		public string 体系グループ名称 { get; set; }

		/// <summary>
		///  締日, type: System.String
		/// </summary>
		public string 締日 { get; set; }

		/// <summary>
		///  支払日, type: System.String
		/// </summary>
		public string 支払日 { get; set; }

		/// <summary>
		///  支払月区分, type: System.String
		/// </summary>
		public string 支払月区分 { get; set; }

		/// <summary>
		///  支払休日区分, type: System.String
		/// </summary>
		public string 支払休日区分 { get; set; }

		/// <summary>
		///  月度表示, type: System.String
		/// </summary>
		public string 月度表示 { get; set; }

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
