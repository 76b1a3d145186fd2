using JgyLocalGovOrgMst.BaseModel;

namespace JgyLocalGovOrgMst.model
{
    /// <summary>
    /// JgyMasterModel
    /// </summary>
    public class JgyMasterModel : JgyMasterBaseModel
    {
    }
}
