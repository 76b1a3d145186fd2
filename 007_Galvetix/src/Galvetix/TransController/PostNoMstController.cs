using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（郵便番号マスタ）
    /// </summary>
    public class PostNoMstController : PostNoMstBaseController
    {

    }
}
