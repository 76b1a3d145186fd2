using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（所定労働表）
    /// </summary>
    public class SyoteiWorkTableController : SyoteiWorkTableBaseController
    {

    }
}
