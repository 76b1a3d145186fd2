/*
 * Gives the formula model a parameterless constructor and a copy constructor.
 */
namespace CALVERIA.Model {
	/// <summary>
	///  項目計算情報（項目計算TBL）のModelクラス
	/// </summary>
	public class KyItemFormulaModel : KyItemFormulaBaseModel {
		/// <summary>
		/// Needed because declaring the copy constructor removes the implicit parameterless one.
		/// </summary>
		public KyItemFormulaModel() {}

		/// <summary>
		/// Copies all 16 base properties; a null other throws, and new base properties must be
		/// added here.
		/// </summary>
		public KyItemFormulaModel(KyItemFormulaModel other) {
			CustomerId = other.CustomerId;
			事業所SEQ = other.事業所SEQ;
			体系グループSEQ = other.体系グループSEQ;
			項目SEQ = other.項目SEQ;
			計算式SEQ = other.計算式SEQ;
			条件式有無 = other.条件式有無;
			条件式 = other.条件式;
			計算式 = other.計算式;
			旧システム式番号 = other.旧システム式番号;
			削除フラグ = other.削除フラグ;
			削除日時 = other.削除日時;
			削除者ID = other.削除者ID;
			作成日時 = other.作成日時;
			作成者ID = other.作成者ID;
			更新日時 = other.更新日時;
			更新者ID = other.更新者ID;
		}
	}
}
