using CALVERIA.Model;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与項目基本データ[KyItemBasicModel]
    /// </summary>
    public class KyItemBasicModel : KyItemBasicBaseModel
    {
    }
}
