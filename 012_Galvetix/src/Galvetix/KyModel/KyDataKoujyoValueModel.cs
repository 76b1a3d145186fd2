using PrileZoModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与計算控除額データ[KyDataKoujyoValueModel]
    /// </summary>
    public class KyDataKoujyoValueModel : KyDataKoujyoValueBaseModel
    {
    }
}
