using System.Runtime.Serialization.Json;
using Ns.Common;
using Galvetix.KyModel;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;

namespace Galvetix.KyController
{
    /// <summary>
    /// 給与データコメントコントローラ
    /// </summary>
    public class KyDataCommentController : KyDataCommentBaseController
    {
    }
}
