using System;
using Newtonsoft.Json;

namespace CALVERIA.Model {
	/// <summary>
	///  項目計算マスタテーブルのベースモデル
	/// </summary>
	public class KyItemFormulaBaseModel {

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
		///  項目SEQ, type: System.Int32
		/// </summary>
		public int 項目SEQ { get; set; }

		/// <summary>
		///  計算式SEQ, type: System.Int32
		/// </summary>
		public int 計算式SEQ { get; set; }

		/// <summary>
		///  条件式有無, type: System.String
		/// </summary>
		public string 条件式有無 { get; set; }

		/// <summary>
		///  条件式, type: System.String
		/// </summary>
		public string 条件式 { get; set; }

		/// <summary>
		///  計算式, type: System.String
		/// </summary>
		public string 計算式 { get; set; }

		/// <summary>
		///  旧システム式番号, type: System.Int32
		/// </summary>
		public int 旧システム式番号 { get; set; }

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
