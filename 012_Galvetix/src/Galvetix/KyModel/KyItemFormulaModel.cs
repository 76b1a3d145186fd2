using CALVERIA.Model;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与項目式モデル[KyItemFormulaModel]
    /// </summary>
    public class KyItemFormulaModel : KyItemFormulaBaseModel
    {
    }
}
