/*
 * Declares KyItemSetDtlController, adding no members to KyItemSetDtlBaseController.
 */
using Galvetix.Utility.Base;
using Galvetix.Utility.Provider.Common;
using Galvetix.KyModel;
using Ns.Common;

namespace Galvetix.KyController
{
    public class KyItemSetDtlController : KyItemSetDtlBaseController
    {
    }
}
