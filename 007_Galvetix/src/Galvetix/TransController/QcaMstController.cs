using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（資格マスタ）
    /// </summary>
    public class QcaMstController : QcaMstBaseController
    {

    }
}
