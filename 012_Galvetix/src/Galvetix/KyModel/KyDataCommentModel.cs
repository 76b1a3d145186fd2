using PrileZoModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与計算個別コメントモデル[KyDataCommentModel]
    /// </summary>
    public class KyDataCommentModel : KyDataCommentBaseModel
    {
    }
}
