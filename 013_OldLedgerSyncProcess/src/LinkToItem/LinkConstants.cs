namespace OldLedgerSyncProcess.LinkToItem
{
    /// <summary>
    /// 項目リンク結果
    /// </summary>
    public enum ItemLinkResult
    {
        /// <summary>
        /// エラーなし
        /// </summary>
        ErrorNone,
        /// <summary>
        /// 子ユニーク
        /// </summary>
        ErrorChild,
        /// <summary>
        /// 親ユニーク
        /// </summary>
        ErrorParent,
        /// <summary>
        /// マルチスキップ
        /// </summary>
        ErrorMulti,
        /// <summary> 
        /// データチェック
        /// </summary>
        ErrorDataMulti
    };

    /// <summary>
    /// アクティブ行変更タイプ
    /// </summary>
    public enum ActiveRowChangeType
    {
        /// <summary>
        /// リンク切り替え
        /// </summary>
        LinkChange,
        /// <summary>
        /// データ切り替え
        /// </summary>
        DataChange,
        /// <summary>
        /// 両方切り替え
        /// </summary>
        BothChange,
        /// <summary>
        /// 切り替えなし
        /// </summary>
        None,
    };
    /// <summary>
    /// 項目リンク種別
    /// </summary>
    public static class ItemLinkType
    {
        /// <summary>
        /// リンクなし
        /// </summary>
        public const string TYPE_NONE = "0";
        /// <summary>
        /// 分類
        /// </summary>
        public const string TYPE_CLASSIFICATION = "1";
        /// <summary>
        /// 必須
        /// </summary>
        public const string TYPE_MANDATORY = "2";
        /// <summary>
        /// 親
        /// </summary>
        public const string TYPE_PARENT = "3";
        /// <summary>
        /// 子
        /// </summary>
        public const string TYPE_CHILD = "4";
        /// <summary>
        /// 足算
        /// </summary>
        public const string TYPE_ADD = "5";
        /// <summary>
        /// 引き算
        /// </summary>
        public const string TYPE_SUBSTRACT = "6";
        /// <summary>
        /// 個人番号連動
        /// </summary>
        public const string TYPE_ITEMCONNECT = "7";
        /// <summary>
        /// 個別対象足上げ
        /// </summary>
        public const string TYPE_ITEMADD = "8";
    };

    /// <summary>
    /// 個別対象リンク種別
    /// </summary>
    public static class ConnectType
    {
        /// <summary>
        /// 未
        /// </summary>
        public const string CONNECT_NO_YET = "0";
        /// <summary>
        /// 済
        /// </summary>
        public const string CONNECT_ALREADY = "1";
    };

}
