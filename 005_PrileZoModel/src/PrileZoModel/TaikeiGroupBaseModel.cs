using Newtonsoft.Json;

namespace PrileZoModel;

/// <summary>
/// Pay-system group header. The closing day and pay date travel as strings here, while KyDataModel
/// carries resolved DateTime values, so any conversion between them happens outside this type.
/// </summary>
public class TaikeiGroupBaseModel {
	/// <summary>
	/// 顧客ID
	/// </summary>
	[JsonProperty( "customer_id" )]
	public string CustomerId { get; set; } = default!;

	/// <summary>
	/// 事業所SEQ
	/// </summary>
	[JsonProperty( "jgy_seq" )]
	public int 事業所SEQ { get; set; }

	/// <summary>
	/// 体系グループSEQ
	/// </summary>
	[JsonProperty( "taikei_grp_seq" )]
	public int 体系グループSEQ { get; set; }

	/// <summary>
	/// 体系グループコード
	/// </summary>
	[JsonProperty( "taikei_grp_code" )]
	public string 体系グループコード { get; set; } = default!;

	/// <summary>
	/// 体系グループ名称
	/// </summary>
	[JsonProperty( "taikei_grp_name" )]
	public string 体系グループ名称 { get; set; } = default!;

	/// <summary>
	/// 締日
	/// </summary>
	[JsonProperty( "close_day" )]
	public string 締日 { get; set; } = default!;

	/// <summary>
	/// 支払日
	/// </summary>
	[JsonProperty( "pay_date" )]
	public string 支払日 { get; set; } = default!;

	/// <summary>
	/// 支払月区分
	/// </summary>
	[JsonProperty( "pay_month_id" )]
	public string 支払月区分 { get; set; } = default!;

	/// <summary>
	/// 支払休日区分
	/// </summary>
	[JsonProperty( "pay_holiday_id" )]
	public string? 支払休日区分 { get; set; }

	/// <summary>
	/// 月度表示
	/// </summary>
	[JsonProperty( "pay_mm_disp_id" )]
	public string? 月度表示 { get; set; }

	/// <summary>
	/// 削除フラグ
	/// </summary>
	[JsonProperty( "delete_flg" )]
	public string 削除フラグ { get; set; } = default!;

	/// <summary>
	/// 削除日時
	/// </summary>
	[JsonProperty( "delete_dt" )]
	public DateTime 削除日時 { get; set; }

	/// <summary>
	/// 削除者ID
	/// </summary>
	[JsonProperty( "delete_id" )]
	public string? 削除者ID { get; set; }

	/// <summary>
	/// 作成日時
	/// </summary>
	[JsonProperty( "create_dt" )]
	public DateTime 作成日時 { get; set; }

	/// <summary>
	/// 作成者ID
	/// </summary>
	[JsonProperty( "create_id" )]
	public string 作成者ID { get; set; } = default!;

	/// <summary>
	/// 更新日時
	/// </summary>
	[JsonProperty( "update_dt" )]
	public DateTime 更新日時 { get; set; }

	/// <summary>
	/// 更新者ID
	/// </summary>
	[JsonProperty( "update_id" )]
	public string 更新者ID { get; set; } = default!;
}
