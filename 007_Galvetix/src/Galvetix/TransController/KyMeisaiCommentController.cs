using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与明細コメント）
    /// </summary>
    public class KyMeisaiCommentController : KyMeisaiCommentBaseController
    {

    }
}
