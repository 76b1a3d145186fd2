using BELMEMEX.Model;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 確定所定月対象日数[SyoteiWorkMonthTableModel]
    /// </summary>
    public class SyoteiWorkMonthTableModel : SyoteiWorkMonthTableBaseModel
    {
    }
}
