namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与計算項目式モデル[KyDataItemFormulaDtlModel]
    /// </summary>
    public class KyDataItemFormulaDtlModel : KyDataItemFormulaDtlBaseModel
    {
    }
}
