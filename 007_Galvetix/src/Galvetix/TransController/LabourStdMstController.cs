using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（労務単価マスタ）
    /// </summary>
    public class LabourStdMstController : LabourStdMstBaseController
    {

    }
}
