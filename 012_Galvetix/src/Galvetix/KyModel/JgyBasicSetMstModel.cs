using Galvetix.TransModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 事業所基本マスタモデル[JgyBasicSetMstModel]
    /// </summary>
    public class JgyBasicSetMstModel : JgyBasicSetMstBaseModel
    {
    }
}
