using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与データ通勤）
    /// </summary>
    public class KyDataTsukinController : KyDataTsukinBaseController
    {

    }
}
