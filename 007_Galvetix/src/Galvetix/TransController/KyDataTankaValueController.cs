using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与データ単価値）
    /// </summary>
    public class KyDataTankaValueController : KyDataTankaValueBaseController
    {

    }
}
