namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与計算手当データ[KyDataTsukinModel]
    /// </summary>
    public class KyDataTsukinModel : KyDataTsukinBaseModel
    {
    }
}
