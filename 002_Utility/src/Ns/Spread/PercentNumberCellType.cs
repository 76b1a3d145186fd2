/*
 * A number cell for rates that shows three decimal places and accepts only values from 0 to 100.
 */
using FarPoint.Win.Spread.CellType;

namespace Ns.Spread
{
    /// <summary>
    /// 料率（％）のセル：小数 3 桁、0～100 の数値セル。料率画面（NSC001・NSC003）はこの型のセルでサブエディタを開かない
    /// </summary>
    public class PercentNumberCellType : NumberCellType
    {
        public PercentNumberCellType()
        {
            DecimalPlaces = 3;
            MinimumValue = 0;
            MaximumValue = 100;
        }
    }
}
