namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算機能 個人明細表示項目用モデルクラス
    /// </summary>
    public class KyUtilKjnDetailBasisItemModel
    {
        #region プロパティ

        /// <summary>
        /// 項目フィールド名称プロパティ
        /// </summary>
        public string 項目フィールド名称 { get; set; }

        /// <summary>
        /// 項目フィールド値プロパティ
        /// </summary>
        public string 項目フィールド値 { get; set; }

        #endregion
    }
}
