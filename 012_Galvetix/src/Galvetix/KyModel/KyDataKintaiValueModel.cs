using PrileZoModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与計算勤怠明細データ[KyDataKintaiValueModel]
    /// </summary>
    public class KyDataKintaiValueModel : KyDataKintaiValueBaseModel
    {
    }
}
