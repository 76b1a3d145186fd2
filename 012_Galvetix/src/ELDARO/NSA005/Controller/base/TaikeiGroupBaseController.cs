/*
 * Declares an empty base class that TaikeiGroupController extends.
 */
namespace ELDARO.NSA005.Controller.@base
{

    public class TaikeiGroupBaseController
    {
    }
}
