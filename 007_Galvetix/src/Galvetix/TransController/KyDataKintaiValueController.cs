using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与データ勤怠値）
    /// </summary>
    public class KyDataKintaiValueController : KyDataKintaiValueBaseController
    {

    }
}
