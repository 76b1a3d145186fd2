using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（非課税限度額表）
    /// </summary>
    public class NonTaxLimitTableController : NonTaxLimitTableBaseController
    {

    }
}
