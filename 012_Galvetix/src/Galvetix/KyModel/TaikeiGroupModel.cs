using CALVERIA.Model;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与体系グループマスタモデル[TaikeiGroupModel]
    /// </summary>
    public class TaikeiGroupModel : TaikeiGroupBaseModel
    {
    }
}
