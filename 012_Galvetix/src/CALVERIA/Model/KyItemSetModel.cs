/*
 * Adds a string 有効フラグ to the item-set master model.
 */
namespace CALVERIA.Model {
	/// <summary>
	///  項目セットマスターのModelクラス
	/// </summary>
	public class KyItemSetModel : KyItemSetBaseModel {
		public string 有効フラグ { get; set; }
	}
}
