using JgyLocalGovOrgMst.BaseModel;

namespace JgyLocalGovOrgMst.Model
{
    /// <summary>
    /// 事業所地方公共団体マスタModel
    /// </summary>
    public class JgyLocalGovOrgMstModel : JgyLocalGovOrgMstBaseModel
    {
    }
}
