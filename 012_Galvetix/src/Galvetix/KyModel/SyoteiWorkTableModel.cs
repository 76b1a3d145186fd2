using BELMEMEX.Model;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 社員所定対象日数テーブルモデル[SyoteiWorkTableModel]
    /// </summary>
    public class SyoteiWorkTableModel : SyoteiWorkTableBaseModel
    {
    }
}
