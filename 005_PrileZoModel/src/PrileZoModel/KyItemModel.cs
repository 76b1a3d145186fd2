namespace PrileZoModel;

/// <summary>
/// Item definition with two extra base-item fields that lack JsonProperty and so serialize under
/// their C# names.
/// </summary>
public class KyItemModel : KyItemBaseModel {
	/// <summary>
	/// 旧システム基礎項目分類
	/// </summary>
	public string 旧システム基礎項目分類 { get; set; } = default!;

	/// <summary>
	/// 旧システム基礎項目タイプ
	/// </summary>
	public string 旧システム基礎項目タイプ { get; set; } = default!;
}
