/*
 * Declares an empty base controller whose constructor does nothing.
 */
using Ns.Common;

namespace WELROREX.BaseController
{
    public class JgyLocationMstBaseController
    {
        public JgyLocationMstBaseController()
        {

        }
    }
}
