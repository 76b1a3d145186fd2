using Galvetix.TransModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 住居マスタモデル[HousingMstModel]
    /// </summary>
    public class HousingMstModel : HousingMstBaseModel
    {
    }
}
