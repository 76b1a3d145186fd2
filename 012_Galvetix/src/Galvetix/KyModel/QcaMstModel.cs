using Galvetix.TransModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 資格マスタモデル[QcaMstModel]
    /// </summary>
    public class QcaMstModel : QcaMstBaseModel
    {
    }
}
