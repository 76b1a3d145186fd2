/*
 * An empty controller base class with no members and no behavior.
 */
using Galvetix.Utility.Provider.Common;
using Ns.Common;

using ELDARO.NSA005.Model;

namespace ELDARO.NSA006.Controller.@base
{
    public class TaikeiGroupBaseController
    {
    }
}
