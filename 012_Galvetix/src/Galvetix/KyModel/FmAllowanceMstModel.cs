using Galvetix.TransModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 家族手当金額マスタモデル[FmAllowanceMstModel]
    /// </summary>
    public class FmAllowanceMstModel : FmAllowanceMstBaseModel
    {
    }
}
