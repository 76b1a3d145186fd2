namespace PrileZoModel;
/// <summary>
/// Per-employee monthly pay record extending the base data with group, date, insurance and
/// payslip-note fields. None of these added properties carries JsonProperty, so Newtonsoft
/// serializes them under their C# names. The four value lists start empty rather than null, so
/// callers can add to them without a null check. The amount and difference fields are long, which
/// keeps large yen totals from overflowing int.
/// </summary>
public class KyDataModel : KyDataBaseModel {
	/// <summary>
	/// マスタ個人コード
	/// </summary>
	public string マスタ個人コード { get; set; } = default!;
	/// <summary>
	/// 体系グループコード
	/// </summary>
	public string 体系グループコード { get; set; } = default!;
	/// <summary>
	/// 体系グループ名称
	/// </summary>
	public string 体系グループ名称 { get; set; } = default!;
	/// <summary>
	/// 支払日
	/// </summary>
	public DateTime 支払日 { get; set; } = default!;
	/// <summary>
	/// 開始日
	/// </summary>
	public DateTime 開始日 { get; set; } = default!;
	/// <summary>
	/// 締切日
	/// </summary>
	public DateTime 締切日 { get; set; } = default!;
	/// <summary>
	/// 健保控除有無
	/// </summary>
	public string 健保控除有無 { get; set; } = default!;
	/// <summary>
	/// 厚年控除有無
	/// </summary>
	public string 厚年控除有無 { get; set; } = default!;
	/// <summary>
	/// 雇用控除有無
	/// </summary>
	public string 雇用控除有無 { get; set; } = default!;
	/// <summary>
	/// 介護控除有無
	/// </summary>
	public string 介護控除有無 { get; set; } = default!;
	/// <summary>
	/// 労働時間自動計算有無
	/// </summary>
	public string 労働時間自動計算有無 { get; set; } = default!;
	/// <summary>
	/// 個人労働時間自動計算有無
	/// </summary>
	public string 個人労働時間自動計算有無 { get; set; } = default!;
	/// <summary>
	/// 通勤手当減額区分
	/// </summary>
	public string 通勤手当減額区分 { get; set; } = default!;
	/// <summary>
	/// 健保加入区分
	/// </summary>
	public string 健保加入区分 { get; set; } = default!;
	/// <summary>
	/// 健保標準報酬月額
	/// </summary>
	public int 健保標準報酬月額 { get; set; }
	/// <summary>
	/// 健保等級
	/// </summary>
	public int 健保等級 { get; set; }
	/// <summary>
	/// 厚年加入区分
	/// </summary>
	public string 厚年加入区分 { get; set; } = default!;
	/// <summary>
	/// 厚年標準報酬月額
	/// </summary>
	public int 厚年標準報酬月額 { get; set; }
	/// <summary>
	/// 厚年等級
	/// </summary>
	public int 厚年等級 { get; set; }
	/// <summary>
	/// 雇保被保険者区分
	/// </summary>
	public string 雇保被保険者区分 { get; set; } = default!;
	/// <summary>
	/// 事業場コード
	/// </summary>
	public int 事業場コード { get; set; }
	/// <summary>
	/// 労災保険労働者区分
	/// </summary>
	public string 労災保険労働者区分 { get; set; } = default!;
	/// <summary>
	/// 労災業種
	/// </summary>
	public string 労災業種 { get; set; } = default!;
	/// <summary>
	/// 税法上扶養人数
	/// </summary>
	public int 税法上扶養人数 { get; set; }
	/// <summary>
	/// 給与明細備考区分
	/// </summary>
	public string 給与明細備考区分 { get; set; } = default!;
	/// <summary>
	/// 給与明細備考コード
	/// </summary>
	public string 給与明細備考コード { get; set; } = default!;
	/// <summary>
	/// 給与明細備考
	/// </summary>
	public string 給与明細備考 { get; set; } = default!;
	/// <summary>
	/// 給与明細備考次月使用区分
	/// </summary>
	public string 給与明細備考次月使用区分 { get; set; } = default!;
	/// <summary>
	/// 項目設定・勤怠集計値
	/// </summary>
	public List<KyDataKintaiValueModel> KintaiValue { get; set; } = new List<KyDataKintaiValueModel>();
	/// <summary>
	/// 項目設定・単価集計値
	/// </summary>
	public List<KyDataTankaValueModel> TankaValue { get; set; } = new List<KyDataTankaValueModel>();
	/// <summary>
	/// 項目設定・支給集計値
	/// </summary>
	public List<KyDataShikyuValueModel> ShikyuValue { get; set; } = new List<KyDataShikyuValueModel>();
	/// <summary>
	/// 項目設定・控除集計値
	/// </summary>
	public List<KyDataKoujyoValueModel> KoujyoValue { get; set; } = new List<KyDataKoujyoValueModel>();
	/// <summary>
	/// 賃金データ・作成区分
	/// </summary>
	public string 賃金データ_作成区分 { get; set; } = default!;
	/// <summary>
	/// 賃金・給与比較区分
	/// </summary>
	public string 賃金データ_給与比較区分 { get; set; } = default!;
	/// <summary>
	/// 社労法務・給与額
	/// </summary>
	public long 社労法務_給与額 { get; set; }
	/// <summary>
	/// 社労法務・賃金額
	/// </summary>
	public long 社労法務_賃金額 { get; set; }
	/// <summary>
	/// 社労法務・給与差異
	/// </summary>
	public long 社労法務_給与差異 { get; set; }
	/// <summary>
	/// 社労法務・賃金差異
	/// </summary>
	public long 社労法務_賃金差異 { get; set; }
}
