using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（皆勤手当マスタ）
    /// </summary>
    public class PerfAttendanceMstController : PerfAttendanceMstBaseController
    {

    }
}
