namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与計算データ設定モデル[KyDataSetModel]
    /// </summary>
    public class KyDataSetModel : KyDataSetBaseModel
    {
        /// <summary>
        /// 給与計算件数
        /// </summary>
        /// <remarks>
        /// 給与計算したレコードの件数
        /// </remarks>
        public int 給与計算件数
        {
            // Count of the records that were calculated.
            get;
            set;
        }
        /// <summary>
        /// 介護保険料加算区分
        /// </summary>
        /// <remarks>
        /// 介護保険料加算区分
        /// </remarks>
        public string 介護保険料加算区分
        {
            get;
            set;
        }
    }
}
