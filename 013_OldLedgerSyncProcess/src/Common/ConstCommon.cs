/*
 * Holds shared constants, here a single nested enum with three close kinds.
 */
namespace OldLedgerSyncProcess.Common
{
    public static class ConstCommon
    {
        /// <summary>
        ///フォームのクローズの種類
        /// </summary>
        public enum DisplayCloseType
        {
            /// <summary>
            /// Being first, CLOSE_APPLY has value zero, so it is the enum's default.
            /// </summary>
            CLOSE_APPLY,
            CLOSE_CANCEL,
            CLOSE_DISPOSE
        }
    }
}
