using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（体系グループ）
    /// </summary>
    public class TaikeiGroupController : TaikeiGroupBaseController
    {

    }
}
