/*
 * Empty subclass of SyoteiWorkMonthTableBaseModel that adds no members and no JSON mappings.
 */
using Newtonsoft.Json;

namespace TALROTIA.NSJ002
{
    public class SyoteiWorkMonthTableModel : SyoteiWorkMonthTableBaseModel { }
}
