/*
 * Declares an empty base controller class that adds no members.
 */
namespace ELDARO.NSA005.Controller.@base
{

    public class KyItemBaseController
    {
    }
}
