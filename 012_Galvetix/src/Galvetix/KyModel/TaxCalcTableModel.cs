namespace Galvetix.KyModel
{
    /// <summary>
    /// 控除対象／扶養親族等の数に応じた金額と税額の計算内容[TaxCalcTableModel]
    /// </summary>
    public class TaxCalcTableModel : TaxCalcTableBaseModel
    {
    }
}
