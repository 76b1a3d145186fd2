namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算 対象月度一覧画面 給与データセット取得用モデルクラス
    /// </summary>
    public class KyUtilDataSetModel
    {
        #region プロパティ

        /// <summary>
        /// 顧客SEQプロパティ
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// 事業所SEQプロパティ
        /// </summary>
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 支給月度プロパティ
        /// </summary>
        public string 支給月度 { get; set; }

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
