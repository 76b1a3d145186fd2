namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算機能 個人明細用モデルクラス
    /// </summary>
    public class KyUtilKjnDetailModel
    {
        #region プロパティ

        /// <summary>
        /// 顧客SEQプロパティ
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// ユーザーIDプロパティ
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 事業所SEQプロパティ
        /// </summary>
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 支給月度プロパティ
        /// </summary>
        public string 支給月度 { get; set; }

        /// <summary>
        /// 個人SEQプロパティ
        /// </summary>
        public int 個人SEQ { get; set; }

        /// <summary>
        /// 体系グループSEQプロパティ
        /// </summary>
        public int 体系グループSEQ { get; set; }

        /// <summary>
        /// 給与設定SEQプロパティ
        /// </summary>
        public int 給与設定SEQ { get; set; }

        #endregion
    }
}
