using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.Sql;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Controls.App;
using Galvetix.Utility;
using NLogTools = Ns.Common.Logging.NLogTools;

namespace ELDARO.NSA006.Controller.@base
{
    /// <summary>
    /// Base class with no members; KjnMasterController inherits from it.
    /// </summary>
    public class KjnMasterBaseController
    {
        public KjnMasterBaseController()
        {
        }
    }
}
