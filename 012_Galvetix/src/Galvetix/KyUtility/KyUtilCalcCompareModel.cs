namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算機能 比較用モデルクラス
    /// </summary>
    public class KyUtilCalcCompareModel
    {
        #region プロパティ

        /// <summary>
        /// データ名称プロパティ
        /// </summary>
        public string データ名称 { get; set; }

        /// <summary>
        /// 変更前プロパティ
        /// </summary>
        public string 変更前 { get; set; }

        /// <summary>
        /// 変更後プロパティ
        /// </summary>
        public string 変更後 { get; set; }

        /// <summary>
        /// 項目分類プロパティ
        /// </summary>
        public string 項目分類 { get; set; }

        #endregion
    }
}
