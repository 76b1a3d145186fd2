namespace CALVERIA.Model {
	/// <summary>
	///  体系グループテーブルのModelクラス
	/// </summary>
	public class TaikeiGroupModel : TaikeiGroupBaseModel {}
}
