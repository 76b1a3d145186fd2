/*
 * Adds Clone to the formula-detail model. Clone builds a new object with all 21 base properties
 * copied, so changing the copy's properties leaves the original unchanged.
 */
namespace CALVERIA.Model {
	/// <summary>
	///  項目計算詳細のModelクラス
	/// </summary>
	public class KyItemFormulaDtlModel : KyItemFormulaDtlBaseModel {

		/// <summary>
		/// 値渡しでモデルを返却する
		/// </summary>
		/// <returns>KyItemFormulaDtlModel</returns>
		public KyItemFormulaDtlModel Clone() {

			// A property added to the base model must also be added here, or the clone gets that
			// property's default value.
			return new KyItemFormulaDtlModel {
				CustomerId = this.CustomerId,
				事業所SEQ = this.事業所SEQ,
				体系グループSEQ = this.体系グループSEQ,
				項目SEQ = this.項目SEQ,
				計算式SEQ = this.計算式SEQ,
				式区分 = this.式区分,
				計算式詳細SEQ = this.計算式詳細SEQ,
				行番号 = this.行番号,
				式選択タイプ = this.式選択タイプ,
				式項目SEQ = this.式項目SEQ,
				式基礎項目分類 = this.式基礎項目分類,
				式基礎項目タイプ = this.式基礎項目タイプ,
				式数値 = this.式数値,
				式まるめ区分 = this.式まるめ区分,
				削除フラグ = this.削除フラグ,
				削除日時 = this.削除日時,
				削除者ID = this.削除者ID,
				作成日時 = this.作成日時,
				作成者ID = this.作成者ID,
				更新日時 = this.更新日時,
				更新者ID = this.更新者ID
			};

		}
	}
}
