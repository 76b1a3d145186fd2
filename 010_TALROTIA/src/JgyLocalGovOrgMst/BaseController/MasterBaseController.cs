namespace JgyLocalGovOrgMst.BaseController
{
    /// <summary>
    /// MasterBaseControllerクラス
    /// </summary>
    public class MasterBaseController
    {
    }
}
