using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（所轄税務署マスタ）
    /// </summary>
    public class TaxOfficeMstController : TaxOfficeMstBaseController
    {

    }
}
