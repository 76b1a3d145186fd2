using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与データ控除値）
    /// </summary>
    public class KyDataKoujyoValueController : KyDataKoujyoValueBaseController
    {

    }
}
