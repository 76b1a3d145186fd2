using PrileZoModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与計算単価データ[KyDataTankaValueModel]
    /// </summary>
    public class KyDataTankaValueModel : KyDataTankaValueBaseModel
    {
    }
}
