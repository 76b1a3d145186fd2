using PrileZoModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与計算データモデル[KyDataModel]
    /// </summary>
    public class KyDataModel : KyDataBaseModel
    {
    }
}
