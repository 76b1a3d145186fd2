using PrileZoModel;
using Galvetix.KyModel;
using System.Collections.Generic;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算機能 給与計算値格納用モデルクラス
    /// </summary>
    public class KyUtilCalcValueModel : KyDataShikyuValueBaseModel
    {
        #region プロパティ

        /// <summary>
        /// 配列番号プロパティ
        /// </summary>
        public int 配列番号 { get; set; }

        #region 給与項目

        /// <summary>
        /// 項目分類プロパティ
        /// </summary>
        public string 項目分類 { get; set; }

        /// <summary>
        /// 項目タイププロパティ
        /// </summary>
        public string 項目タイプ { get; set; }

        /// <summary>
        /// 項目名称プロパティ
        /// </summary>
        public string 項目名称 { get; set; }

        /// <summary>
        /// 変更有無プロパティ
        /// </summary>
        public bool 変更有無 { get; set; }

        #endregion

        #region 前月比較用

        /// <summary>
        /// 前月項目値プロパティ
        /// </summary>
        public decimal 前月項目値 { get; set; }

        #endregion

        #region 通勤可計算用

        /// <summary>
        /// 通勤手当月額プロパティ
        /// </summary>
        public decimal 通勤手当月額 { get; set; }

        #endregion

        #region 給与データ項目

        /// <summary>
        /// 項目プロパティ
        /// </summary>
        public KyDataItemModel Item { get; set; }

        /// <summary>
        /// 項目計算式リストプロパティ
        /// </summary>
        public List<KyDataItemFormulaModel>? Formula { get; set; }

        #endregion

        #endregion
    }
}
