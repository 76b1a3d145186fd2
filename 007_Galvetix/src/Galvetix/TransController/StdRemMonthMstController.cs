using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（標準月報酬マスタ）
    /// </summary>
    public class StdRemMonthMstController : StdRemMonthMstBaseController
    {

    }
}
