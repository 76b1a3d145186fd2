using TransBankMst.BaseController;

namespace TransBankMst.Controller
{
    /// <summary>
    /// 事業所マスタControllerクラス 
    /// </summary>
    public class JgyMasterController : JgyMasterBaseController
    {
    }
}
