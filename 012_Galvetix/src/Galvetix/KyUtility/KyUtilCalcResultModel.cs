using Galvetix.KyModel;
using System.Collections.Generic;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算機能 給与計算結果格納用モデルクラス
    /// </summary>
    public class KyUtilCalcResultModel
    {
        #region プロパティ

        /// <summary>
        /// KY給与データセットプロパティ
        /// </summary>
        public KyDataSetModel? KyDataSet { get; set; }

        /// <summary>
        /// KY給与項目リストプロパティ
        /// </summary>
        public List<KyDataItemModel> KyItem { get; set; }

        /// <summary>
        /// KY給与データプロパティ
        /// </summary>
        public KyDataModel? KyData { get; set; }

        /// <summary>
        /// 計算基礎に使うデータプロパティ
        /// </summary>
        public KyDataCalcBasisModel KyCalcBasis { get; set; }

        /// <summary>
        /// 給与計算値プロパティ
        /// </summary>
        public List<KyUtilCalcValueModel> KyValue { get; set; }

        /// <summary>
        /// 項目計算基礎リストプロパティ
        /// </summary>
        public List<KyItemCalcBasisModel> CalcBasisList { get; set; }

        /// <summary>
        /// 給与通勤リストプロパティ
        /// </summary>
        public List<KyDataTsukinModel>? KyTsukin { get; set; }

        #endregion
    }
}
