using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（自治体団体マスタ）
    /// </summary>
    public class LocalGovOrgMstController : LocalGovOrgMstBaseController
    {

    }
}
