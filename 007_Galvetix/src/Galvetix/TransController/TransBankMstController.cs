using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（振込銀行マスタ）
    /// </summary>
    public class TransBankMstController : TransBankMstBaseController
    {

    }
}
