namespace Galvetix.KyModel
{
    /// <summary>
    /// 通勤手当での非課税表[NonTaxTableModel]
    /// </summary>
    public class NonTaxTableModel : NonTaxTableBaseModel
    {
    }
}
