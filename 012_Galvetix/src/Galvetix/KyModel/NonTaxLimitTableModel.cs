using Galvetix.TransModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 非課税限度額表[NonTaxLimitTableModel]
    /// </summary>
    public class NonTaxLimitTableModel : NonTaxLimitTableBaseModel
    {
    }
}
