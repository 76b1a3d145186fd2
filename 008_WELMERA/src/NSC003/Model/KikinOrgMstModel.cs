using NSC003.Model.@base;

namespace NSC003.Model
{
    /// <summary>
    /// 基金団体マスタモデル
    /// </summary>
    public class KikinOrgMstModel : KikinOrgMstBaseModel
    {
    }
}
