namespace CALVERIA.Model {
	/// <summary>
	///  項目セットと体系グループを紐付ける処理のModelクラス
	/// </summary>
	public class KyInsertNewModel : KyInsertNewBaseModel { }
}
