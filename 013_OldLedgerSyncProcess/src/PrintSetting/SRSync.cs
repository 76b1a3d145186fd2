namespace OldLedgerSyncProcess.PrintSetting
{
    /// <summary>
    /// SR同期定数クラス
    /// </summary>
    public static class SRSync
    {
        /// <summary> SR項目数</summary>
        public const int SR_ITEMCOUNT = 33;
    }
}
