using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与データ支給値）
    /// </summary>
    public class KyDataShikyuValueController : KyDataShikyuValueBaseController
    {

    }
}
