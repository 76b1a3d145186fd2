namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与計算根拠データ[KyDataCalcBasisModel]
    /// </summary>
    public class KyDataCalcBasisModel : KyDataCalcBasisBaseModel
    {
    }
}
