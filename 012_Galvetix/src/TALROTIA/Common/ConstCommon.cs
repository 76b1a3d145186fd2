namespace TALROTIA.Common
{

    /// <summary>
    /// 用途としては基礎入力（マスター入力、類型系グループ保守）で使用。
    /// 体系で使用する予定のConstもあるが、ConstCommon が体系で定義するか不明。
    /// 本来なら TALROTIA の共通リソースで定義するが、作成期限内であり効率を考慮し上記のように定義（今後移動予定のConst値）
    /// </summary>
    public static class ConstCommon
    {

        /// <summary>
        /// 項目区分_勤怠
        /// </summary>
        public const string KY_ITEM_CLASS_KINTAI = "1";
        /// <summary>
        /// 項目区分_単価
        /// </summary>
        public const string KY_ITEM_CLASS_TANKA = "2";
        /// <summary>
        /// 項目区分_支給
        /// </summary>
        public const string KY_ITEM_CLASS_SHIKYU = "3";
        /// <summary>
        /// 項目区分_控除
        /// </summary>
        public const string KY_ITEM_CLASS_KOJO = "4";
        /// <summary>
        /// 項目区分_その他
        /// </summary>
        public const string KY_ITEM_CLASS_OTHER = "9";
    }
}
