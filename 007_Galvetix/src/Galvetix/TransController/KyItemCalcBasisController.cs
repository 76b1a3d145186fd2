using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与項目計算基礎）
    /// </summary>
    public class KyItemCalcBasisController : KyItemCalcBasisBaseController
    {

    }
}
