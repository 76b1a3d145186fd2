using Galvetix.KyModel;

namespace NSC003.Model
{
    /// <summary>
    /// 社会保険料率テーブルモデル
    /// </summary>
    public class SyahoRateTableModel : SyahoRateTableBaseModel
    {
    }
}
