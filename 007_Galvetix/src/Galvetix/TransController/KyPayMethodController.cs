using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与支払方法）
    /// </summary>
    public class KyPayMethodController : KyPayMethodBaseController
    {

    }
}
