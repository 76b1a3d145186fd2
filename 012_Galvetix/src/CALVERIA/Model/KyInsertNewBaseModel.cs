using System;
using Newtonsoft.Json;

namespace CALVERIA.Model {
	/// <summary>
	///  項目セットと体系グループを紐付けのベースモデル
	/// </summary>
	public class KyInsertNewBaseModel {

		/// <summary>
		///  体系グループSEQ, type: System.Int32
		/// </summary>
		public int 体系グループSEQ { get; set; }

		/// <summary>
		///  項目SEQ（6ヌケ）, type: System.Int32
		/// </summary>
		public int 項目SEQ { get; set; }

		/// <summary>
		///  項目セットID, type: System.String
		/// </summary>
		public string 項目セットID { get; set; }

		/// <summary>
		///  項目セット連番, type: System.Int32
		/// </summary>
		public int 項目セット連番 { get; set; }

		/// <summary>
		///  項目分類, type: System.String
		/// </summary>
		public string 項目分類 { get; set; }

		/// <summary>
		///  基本情報選択, type: System.Boolean
		/// </summary>
		public bool 基本情報選択 { get; set; }

		/// <summary>
		///  勤怠項目選択, type: System.Boolean
		/// </summary>
		public bool 勤怠項目選択 { get; set; }

		/// <summary>
		///  単価項目選択, type: System.Boolean
		/// </summary>
		public bool 単価項目選択 { get; set; }

		/// <summary>
		///  支給項目選択, type: System.Boolean
		/// </summary>
		public bool 支給項目選択 { get; set; }

		/// <summary>
		///  控除項目選択, type: System.Boolean
		/// </summary>
		public bool 控除項目選択 { get; set; }

	}

}
