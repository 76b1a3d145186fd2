/*
 * Adds a string filter, 検索体系グループSEQ, beside the inherited integer 体系グループSEQ key.
 */
namespace NSA004.model
{
	/// <summary>
	/// 給与計算支給項目値
	/// </summary>
	public class KyDataShikyuValueModel : KyDataShikyuValueBaseModel
	{
		public string 検索体系グループSEQ { get; set; }
    }
}
