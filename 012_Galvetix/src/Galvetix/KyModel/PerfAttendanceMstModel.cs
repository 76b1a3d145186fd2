using Galvetix.TransModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 精皆勤マスタモデル[PerfAttendanceMstModel]
    /// </summary>
    public class PerfAttendanceMstModel : PerfAttendanceMstBaseModel
    {
    }
}
