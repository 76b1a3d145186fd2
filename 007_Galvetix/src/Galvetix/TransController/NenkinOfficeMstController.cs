using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（年金事務所マスタ）
    /// </summary>
    public class NenkinOfficeMstController : NenkinOfficeMstBaseController
    {

    }
}
