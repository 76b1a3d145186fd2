namespace Galvetix.KyModel
{
    /// <summary>
    /// 雇用保険マスターモデル[UnemployedMstModel]
    /// </summary>
    public class UnemployedMstModel : UnemployedMstBaseModel
    {
    }
}
