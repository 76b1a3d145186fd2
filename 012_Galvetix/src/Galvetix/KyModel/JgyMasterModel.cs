using PrileZoModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 事業所マスタモデル[JgyMasterModel]
    /// </summary>
    public class JgyMasterModel : JgyMasterBaseModel
    {
    }
}
