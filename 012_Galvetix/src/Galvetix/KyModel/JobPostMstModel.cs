using JobPostMst.BaseModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 役職マスタモデル[JobPostMstModel]
    /// </summary>
    public class JobPostMstModel : JobPostMstBaseModel
    {
    }
}
