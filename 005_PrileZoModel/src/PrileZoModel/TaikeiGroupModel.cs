namespace PrileZoModel;

public class TaikeiGroupModel : TaikeiGroupBaseModel {
	/// <summary>
	/// ItemStatus has no initializer, so it is null until set.
	/// </summary>
	public string ItemStatus { get; set; }
	public int KintaiItemCnt { get; set; }
	public int TankaItemCnt { get; set; }
	public int ShikyuItemCnt { get; set; }
	public int KoujyoItemCnt { get; set; }
	/// <summary>
	/// Starts empty so the item list is never null on a fresh instance.
	/// </summary>
	/// <summary>
	/// Z項目扱い（旧システムでZ項目として扱う体系グループは "1"）
	/// </summary>
	public string Z項目扱い { get; set; }
	/// <summary>
	/// 更新者ID（同期での更新者）
	/// </summary>
	public string UpdId { get; set; }
	public List<KyItemModel> ItemList { get; set; } = new List<KyItemModel>();
}
