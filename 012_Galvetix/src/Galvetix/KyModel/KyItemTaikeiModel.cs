using CALVERIA.Model;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与項目体系データ[KyItemTaikeiModel]
    /// </summary>
    public class KyItemTaikeiModel : KyItemTaikeiBaseModel
    {
    }
}
