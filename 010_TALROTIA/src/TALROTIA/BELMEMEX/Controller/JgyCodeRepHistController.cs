/*
 * Adds nothing to its base class; every member is inherited.
 */
using BELMEMEX.Model;

namespace TALROTIA.BELMEMEX.Controller
{
    public class JgyCodeRepHistController : JgyCodeRepHistBaseController
    {
    }
}
