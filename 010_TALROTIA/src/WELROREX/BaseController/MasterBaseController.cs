/*
 * Declares MasterBaseController with only an empty public parameterless constructor.
 */
namespace WELROREX.BaseController
{
	public class MasterBaseController
	{
        public MasterBaseController()
        {
        }
    }
}
