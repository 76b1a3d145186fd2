using Galvetix.TransModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与基礎確定データ[KyKjnFixModel]
    /// </summary>
    public class KyKjnFixModel : KyKjnFixBaseModel
    {
    }
}
