/*
 * Adds a string filter, 検索体系グループSEQ, beside the inherited integer 体系グループSEQ key.
 */
namespace NSA004.model
{
	/// <summary>
	/// 給与計算単価項目値
	/// </summary>
	public class KyDataTankaValueModel : KyDataTankaValueBaseModel
	{
		public string 検索体系グループSEQ { get; set; }
    }
}
