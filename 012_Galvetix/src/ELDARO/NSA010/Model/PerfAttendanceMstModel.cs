/*
 * Adds 体系グループコード to the 精皆勤マスタ entity; SearchForCode matches on this value.
 */
using ELDARO.NSA010.Model.@base;

namespace ELDARO.NSA010.Model
{
    public class PerfAttendanceMstModel : PerfAttendanceMstBaseModel
    {

        // DB外

        public string 体系グループコード { get; set; }
    }
}
