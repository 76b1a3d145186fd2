using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与項目）
    /// </summary>
    public class KyItemController : KyItemBaseController
    {

    }
}
