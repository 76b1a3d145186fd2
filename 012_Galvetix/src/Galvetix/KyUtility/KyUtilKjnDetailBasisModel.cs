using Galvetix.KyModel;
using System.Collections.Generic;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算機能 個人明細表示用モデルクラス
    /// </summary>
    public class KyUtilKjnDetailBasisModel
    {
        #region プロパティ

        /// <summary>
        /// 個人明細項目値プロパティ
        /// </summary>
        public KyUtilCalcValueModel CalcValue { get; set; }

        /// <summary>
        /// 個人明細項目リストプロパティ
        /// </summary>
        public List<KyUtilKjnDetailBasisItemModel> ItemList { get; set; }

        /// <summary>
        /// 個人明細値リストプロパティ
        /// </summary>
        public List<KyUtilKjnDetailBasisValueModel> ValueList { get; set; }

        #endregion
    }
}
