/*
 * Declares an internal class with no fields or methods, so it carries no state or behaviour of its
 * own.
 */
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Controls;
using System.Transactions;
using Galvetix.Utility.Provider.Common;
using Ns.Common;

namespace CALVERIA.View.SortOrderSetting
{
    class clsSortOrderSetting
    {
    }
}
