using Galvetix.TransModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与項目設定明細[KyItemSetDtlModel]
    /// </summary>
    public class KyItemSetDtlModel : KyItemSetDtlBaseModel
    {
    }
}
