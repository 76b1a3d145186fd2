using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与勤怠基礎固定）
    /// </summary>
    public class KyKjnFixController : KyKjnFixBaseController
    {

    }
}
