namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算機能 個人明細表示値用モデルクラス
    /// </summary>
    public class KyUtilKjnDetailBasisValueModel
    {
        #region プロパティ

        /// <summary>
        /// 関連分類名称プロパティ
        /// </summary>
        public string 関連分類名称 { get; set; }

        /// <summary>
        /// 値情報プロパティ
        /// </summary>
        public KyUtilCalcValueModel Model { get; set; }

        #endregion
    }
}
