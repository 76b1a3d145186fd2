/*
 * Declares JimuUnionBankUInfoBaseController as a class with no members.
 */
namespace WELROREX.BaseController
{
	public class JimuUnionBankUInfoBaseController
	{
	}
}
