/*
 * Adds four boolean display flags to the salary settings fields inherited from KyDataSetBaseModel.
 */
namespace NSA004.model
{
    /// <summary>
    /// 給与データ
    /// </summary>
    public class KyDataSetModel : KyDataSetBaseModel
    {
        public bool 扶養人数適用区分表示有無 { get; set; }
        public bool 所得税率区分表示有無 { get; set; }
        public bool 雇用保険料計算表示有無 { get; set; }
        public bool 非課税限度額表示有無 { get; set; }
    }
}
