namespace OldLedgerSyncProcess.LinkToItem
{
    /// <summary>
    /// 給与の項目区分
    /// </summary>
    public static class KyItemClass
    {
        /// <summary>
        /// 勤怠
        /// </summary>
        public const string ITEMCLASS_KINTAI = "1";
        /// <summary> 
        /// 単価
        /// </summary>
        public const string ITEMCLASS_TANKA = "2";
        /// <summary>
        /// 支給
        /// </summary>
        public const string ITEMCLASS_SHIKYU = "3";
        /// <summary> 
        /// 控除
        /// </summary>
        public const string ITEMCLASS_KOUJYO = "4";
    };
}
