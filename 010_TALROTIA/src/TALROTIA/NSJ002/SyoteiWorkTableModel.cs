/*
 * Empty subclass of SyoteiWorkTableBaseModel that adds no members and no JSON mappings.
 */
using Newtonsoft.Json;

namespace TALROTIA.NSJ002
{
    public class SyoteiWorkTableModel : SyoteiWorkTableBaseModel { }
}
