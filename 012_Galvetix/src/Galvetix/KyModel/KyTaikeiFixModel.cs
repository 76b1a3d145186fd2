using Galvetix.TransModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与体系確定データ[KyTaikeiFixModel]
    /// </summary>
    public class KyTaikeiFixModel : KyTaikeiFixBaseModel
    {
    }
}
