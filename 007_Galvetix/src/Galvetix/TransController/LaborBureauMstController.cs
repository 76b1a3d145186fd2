using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（労働局マスタ）
    /// </summary>
    public class LaborBureauMstController : LaborBureauMstBaseController
    {

    }
}
