using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与データ設定）
    /// </summary>
    public class KyDataSetController : KyDataSetBaseController
    {

    }
}
