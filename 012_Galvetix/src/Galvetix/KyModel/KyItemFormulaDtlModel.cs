using CALVERIA.Model;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与項目式モデル[KyItemFormulaDtlModel]
    /// </summary>
    public class KyItemFormulaDtlModel : KyItemFormulaDtlBaseModel
    {
    }
}
