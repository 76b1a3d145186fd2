using Galvetix.KyModel;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 源泉徴収税額表[TaxAmountTableModel]
    /// </summary>
    public class TaxAmountTableModel :  TaxAmountTableBaseModel
    {
    }
}
