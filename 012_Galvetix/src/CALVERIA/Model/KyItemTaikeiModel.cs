namespace CALVERIA.Model {
	/// <summary>
	///  項目体系紐付テーブルのModelクラス
	/// </summary>
	public class KyItemTaikeiModel : KyItemTaikeiBaseModel { }
}
