/*
 * Converts item-class codes "1" to "4" to their Japanese labels and back, and holds the grid
 * column indexes and per-class colours used by the print-setting screens. Two classes hold the
 * same code-to-label mapping, so adding a class means editing both switches and the reverse one.
 */
using GrapeCity.Win.Editors;
using System.Drawing;

namespace OldLedgerSyncProcess.PrintSetting
{
    public static class clsPrintSetting
    {

        /// <summary>
        /// 項目設定グリッドの列インデックス
        /// </summary>
        public const int idxColSettingItemClass = 0;
        public const int idxColSettingItemName = 1;

        /// <summary>
        /// 印刷設定台帳一覧グリッドの列インデックス
        /// </summary>
        public const int idxColFormListPosition = 0;
        public const int idxColFormTitlePrint = 3;
        public const int idxColFormZeroTitlePrint = 4;
        public const int idxColFormZeroNumPrint = 5;
        public const int idxColFormContentPrint = 6;

        /// <summary>
        /// 項目使用可不可グリッドの列インデックス
        /// </summary>
        public const int idxColFormItemClass = 1;
        public const int idxColFormItemName = 2;

        /// <summary>
        /// 項目区分をコードから文字列に変換
        /// </summary>
        /// <param name="value">項目区分</param>
        /// <returns>文字列に変換された項目区分</returns>
        public static string ConvertItemClassValue(string value)
        {
            // Matching is exact: "1" gives 勤怠, while "01", " 1" or null fall to the default and
            // give an empty string.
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

        /// <summary>
        /// This reverses ConvertItemClassValue, so "3" becomes 支給 and then "3" again. An unknown
        /// label gives an empty string.
        /// </summary>
        public static string ConvertItemClassName(string value)
        {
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


    }

    public static class LinkToItem
    {
        /// <summary>
        /// The same mapping as ConvertItemClassValue, written with a local variable, so an unknown
        /// code likewise gives an empty string.
        /// </summary>
        public static string GetItemClassName(string value)
        {
            string ret_str = "";
            switch (value)
            {
                case "1":
                    ret_str = "勤怠";
                    break;
                case "2":
                    ret_str = "単価";
                    break;
                case "3":
                    ret_str = "支給";
                    break;
                case "4":
                    ret_str = "控除";
                    break;
                default:
                    ret_str = "";
                    break;
            }

            return ret_str;
        }


    }

    public static class ColorCommon
    {
        /// <summary>
        /// These are static fields that are not read-only, so reassigning one changes the colour
        /// seen by every caller afterwards.
        /// </summary>
        public static Color kintaiColor = ColorTranslator.FromHtml("#DEF5E8");
        public static Color tankaColor = ColorTranslator.FromHtml("#F8F8DC");
        public static Color shikyuColor = ColorTranslator.FromHtml("#DCE6F5");
        public static Color koujyoColor = ColorTranslator.FromHtml("#F6DEE8");

        /// <summary>
        /// There is one deeper tone for each light tone above, listed in the same class order.
        /// </summary>
        public static Color kintaiDeepColor = ColorTranslator.FromHtml("#387D39");
        public static Color tankaDeepColor = ColorTranslator.FromHtml("#FFF462");
        public static Color shikyuDeepColor = ColorTranslator.FromHtml("#4753A2");
        public static Color koujyoDeepColor = ColorTranslator.FromHtml("#800000");

    }
}
