using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（ＳＲマスター）
    /// </summary>
    public class SRMasterController : SRMasterBaseController
    {

    }
}
