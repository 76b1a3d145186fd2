namespace Galvetix.KyModel
{
    /// <summary>
    /// 事業所社保料率データ[SyahoRateTableModel]
    /// </summary>
    public class SyahoRateTableModel : SyahoRateTableBaseModel
    {
    }
}
