/*
 * Converts item class codes "1" to "4" to their Japanese names and back, and holds column index
 * constants for two column layouts. ConvertItemClassValue and ConvertItemClassName are exact
 * inverses over the four pairs. Any other input gives an empty string from either method.
 */
using System.Windows.Forms;

namespace OldLedgerSyncProcess.LinkToItem
{
    public static class clsLinkToItem
    {
        #region [Columns Index]

        #region [ｼﾌﾄﾚｺｰﾃﾞ]
        public const int idxColSRItemClass = 0;     //項目区分
        public const int idxColSRItemPosition = 1;     //項目連番
        public const int idxColSRItemName = 2;     //項目名
        #endregion

        #region [Ctrl IDを取得する]
        public const int idxColNextItemClass = 0;
        public const int idxColNextItemType = 1;
        public const int idxColNextItemName = 2;
        #endregion

        #endregion

        #region [convertItemClass]
        /// <summary>
        /// convertItemClass
        /// </summary>
        public static string ConvertItemClassValue(string value)
        {
            // Matching is exact. Null, padded or unknown codes reach the default and give an empty
            // string, so callers can't tell bad input from no class.
            switch (value)
            {
                case "1":
                    return "勤怠";
                case "2":
                    return "単価";
                case "3":
                    return "支給";
                case "4":
                    return "控除";
                default:
                    return "";
            }
        }
        #endregion

        #region [convertItemClass]
        /// <summary>
        /// convertItemClass
        /// </summary>
        public static string ConvertItemClassName(string value)
        {
            // Example: "支給" gives "3", and ConvertItemClassValue("3") returns "支給", so a round
            // trip holds for all four names.
            switch (value)
            {
                case "勤怠":
                    return "1";
                case "単価":
                    return "2";
                case "支給":
                    return "3";
                case "控除":
                    return "4";
                default:
                    return "";
            }
        }
        #endregion
    }
}
