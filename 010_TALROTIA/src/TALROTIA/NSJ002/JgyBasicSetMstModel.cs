/*
 * Empty subclass of JgyBasicSetMstBaseModel; it inherits every member and JSON mapping unchanged.
 */
using Newtonsoft.Json;
using BELMEMEX.Model;

namespace TALROTIA.NSJ002
{
    public class JgyBasicSetMstModel : JgyBasicSetMstBaseModel { }
}
