using OBVOBEX.model;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与計算月次情報データ[KyDataYmModel]
    /// </summary>
    public class KyDataYmModel : KyDataYmBaseModel
    {
    }
}
