using PrileZoModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与計算支給額データ[KyDataShikyuValueModel]
    /// </summary>
    public class KyDataShikyuValueModel : KyDataShikyuValueBaseModel
    {
    }
}
