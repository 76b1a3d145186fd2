/*
 * Empty base class of KjnMasterController, adding no members or state beyond a parameterless
 * constructor.
 */
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.Sql;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;

namespace ELDARO.NSA006.Controller.@base
{
    public class KjnMasterBaseController
    {
        public KjnMasterBaseController()
        {
        }
    }
}
