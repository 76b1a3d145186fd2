/*
 * Gives OK and CANCEL as shorter names for the ConstCommon.DisplayCloseType values a dialog
 * reports after closing.
 */
namespace OldLedgerSyncProcess.Common
{
    /// <summary>
    /// 画面の閉じ方の判定（DisplayCloseType の名前）。OK は【次へ】【OK】で閉じた CLOSE_APPLY
    /// </summary>
    public static class DispCloseType
    {
        public const ConstCommon.DisplayCloseType OK = ConstCommon.DisplayCloseType.CLOSE_APPLY;
        public const ConstCommon.DisplayCloseType CANCEL = ConstCommon.DisplayCloseType.CLOSE_CANCEL;
    }
}
