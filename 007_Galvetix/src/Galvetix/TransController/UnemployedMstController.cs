using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（雇用保険料率マスタ）
    /// </summary>
    public class UnemployedMstController : UnemployedMstBaseController
    {

    }
}
