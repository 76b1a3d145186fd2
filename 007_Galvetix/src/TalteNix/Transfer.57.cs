using Ns.Common;

using Galvetix.Utility;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;

using NLog;
using System.Runtime.CompilerServices;

namespace TalteNix
{
    public partial class Transfer
    {
    }
}
