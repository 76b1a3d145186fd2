using BELMEMEX.Model;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 事業所別所定マスタモデル[JgySyoteiMstModel]
    /// </summary>
    public class JgySyoteiMstModel : JgySyoteiMstBaseModel
    {
    }
}
