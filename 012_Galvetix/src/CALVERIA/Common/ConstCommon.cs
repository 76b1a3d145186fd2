/*
 * Holds the payroll item codes and code lists that screens share, as string constants and static
 * lists, so that values stored as text can be compared directly. Most 区分 fields use "9" as their
 * not-used code. The 勤怠控除 item classes run from "1" to "4", plus "9". The 勤怠控除 input types run
 * from "0" to "6". The item class values "1" to "4" are the same literals TaikeiGroupController
 * puts into its 項目分類 IN list, and input type "1" is the literal its 入力区分 filter checks before
 * falling back to 標準入力区分.
 */
using System.Collections.Generic;

namespace CALVERIA.Common
{
    /// <summary>
    /// 定数クラス
    /// </summary>
    public static class ConstCommon
    {

        // 給与項目_様々な項目区分切り替え用
        public enum ItemOrderType
        {
            /// <summary>
            /// Neither member has an explicit value, so Type_Display is 0 and Type_Input is 1 by
            /// declaration order, and reordering them changes their integer values.
            /// </summary>
            Type_Display,
            Type_Input
        }
        /// <summary>
        /// Because this is const, any assembly that reads it has its value compiled in, so a change
        /// here only reaches those assemblies after they are rebuilt.
        /// </summary>
        public const string sikyu_Shoteate = "JA30";
        public const string koujyo_Shokoujyo = "JB40";
        /// <summary>
        /// Type_Koujyo is 0 and Type_Teate is 1 by declaration order; nothing in this enum links
        /// either member to a code in variousItem.
        /// </summary>
        public enum VariousItemType
        {
            Type_Koujyo,
            Type_Teate
        }
        /// <summary>
        /// Built once, when the class is initialized, from the two const codes in the order
        /// sikyu_Shoteate then koujyo_Shokoujyo. As a public static List, its contents are shared
        /// by every caller in the process.
        /// </summary>
        public static List<string> variousItem = new List<string>()
        {
            sikyu_Shoteate
            , koujyo_Shokoujyo
        };

        // 世話役添付可能コード(全額社保対象/世話役ログインでの給与情報保守表示用)
        public const string attrRepFlg_PossibleCode = "1";

        // 使用しないコード(まるめ方法)
        public const string rounding_UnusedCode = "9";
        // 事業所丸め方法を適用
        public const string rounding_JgyBasicCode = "J";
        // 割増率を使用しない場合の値
        public const int extraRate_UnusedValue = 0;
        // 使用しないコード(加算区分)
        public const string addId_UnusedCode = "9";
        // 使用しないコード(時間外基礎世対象区分)
        public const string outHourBasicId_UnusedCode = "9";
        // 使用しないコード(不就労基礎世対象区分)
        public const string unjobBasicId_UnusedCode = "9";
        /// <summary>
        /// Holds the strings "1", "2" and "3". A Contains check against it uses ordinal string
        /// equality, so the not-used code "9", a padded " 1" or an integer 1 does not match.
        /// </summary>
        public static List<string> unjobBasicId_Applie = new List<string>()
        {
            "1"
            , "2"
            ,"3"
        };//出勤日数を使用する場合と就業時間を使用する場合は1・2を含む
        // 使用しないコード(割増対象基礎区分)
        public const string extraBasicId_UnusedCode = "9";
        // 使用しないコード(社保算定基礎対象区分)
        public const string syahoCalcBasicId_UnusedCode = "9";
        // 使用しないコード(労保算定基礎区分)
        public const string rouhoCalcBasicId_UnusedCode = "9";
        // 使用しないコード(課税区分)
        public const string taxationId_UnusedCode = "9";
        // 使用しないコード(固定的賃金区分)
        public const string fixedPayId_UnusedCode = "9";
        // 使用しないコード(日割り計算有)
        public const string dailyRateFlg_UnusedCode = "9";
        // 使用しないコード(有休加算有無)
        public const string paidLeaveAddId_UnusedCode = "9";
        // 使用しないコード(有休加算対象区分)
        public const string paidLeaveTargetId_UnusedCode = "9";
        // 使用しないコード(欠勤控除単価区分)
        public const string absencePriceId_UnusedCode = "9";
        // 使用しないコード(介護保険料加算区分)
        public const string kaigoAddId_UnusedCode = "9";
        // 使用しないコード(有休取得時の日割り時期区分(固定情報区分固定給/月固定時給あり))
        public const string roundTiming_UnusedCode = "9";
        // 使用しないコード(通勤手当減額区分(固定情報区分固定給/月固定時給あり))
        public const string tsukinDeducitonId_UnusedCode = "9";
        // 使用しないコード(基礎単価使用有無区分(最低賃金のみ使用可))
        public const string basicPriceUseId_UnusedCode = "9";
        // 使用しないコード(手当消費税区分(固定情報区分固定給/月固定時給あり))
        public const string allowanceTax_UnusedCode = "9";
        // 使用しないコード(小数非課税区分(固定情報区分固定給/月固定時給あり))
        public const string decNoneTax_UnusedCode = "9";
        /// <summary>
        /// Holds "2", "3" and "4". Per the trailing note, codes 0 and 1 mean no input unit for
        /// leave allowances and 9 cannot be used, so only these three strings are listed.
        /// </summary>
        public static List<string> inputUnit_EnableTarget = new List<string>()
        {
            "2"
            ,"3"
            ,"4"
        };//有休・特休手当は入力単位　0・1は無し　9は使用不可 
        //入力区分 1(基本設定:使用する) 
        public const string inpuType_BasicCode = "1";
        //入力区分 4(計算式より算出)
        public const string inpuType_FormulaCode = "4";
        //入力区分 1(基本設定:使用する) 
        public const string basicInpuType_UsedCode = "1";
        //入力区分 4(計算式より算出)
        public const string basicInpuType_FormulaCode = "4";
        //使用するコード(時間外基礎)
        public const string outHourBasicId_Applie = "1";

        /// <summary>
        /// Plain string constants, so any comparison against them is case-sensitive and must match
        /// "FA" or "AA" exactly.
        /// </summary>
        public const string itemSetId_FA = "FA";
        public const string itemSetId_AA = "AA";
        #region 勤怠控除・項目区分
        /// <summary>
        /// 勤怠控除・項目分類(勤怠項目) 
        /// </summary>
        public const string ky_item_class_attendance = "1";
        /// <summary>
        /// 勤怠控除・項目分類(単価項目) 
        /// </summary>
        public const string ky_item_class_unit_price = "2";
        /// <summary>
        /// 勤怠控除・項目分類(支給項目) 
        /// </summary>
        public const string ky_item_class_provision = "3";
        /// <summary>
        /// 勤怠控除・項目分類(控除項目) 
        /// </summary>
        public const string ky_item_class_deduction = "4";
        /// <summary>
        /// 勤怠控除・項目分類(その他項目) 
        /// </summary>
        public const string ky_item_class_others = "9";
        #endregion

        #region 勤怠控除・入力区分
        /// <summary>
        /// 勤怠控除・入力区分「0：使用しない」
        /// </summary>
        public const string ky_input_id_none = "0";

        /// <summary>
        /// 勤怠控除・入力区分「1：システム固定」
        /// </summary>
        public const string ky_input_id_system = "1";
        ///<summary>
        ///勤怠控除・入力区分「2：毎月入力」
        ///</summary>
        public const string ky_input_id_every = "2";
        ///<summary>
        ///勤怠控除・入力区分「3：前月繰越後入力」
        ///</summary>
        public const string ky_input_id_prev_mon = "3";
        ///<summary>
        ///勤怠控除・入力区分「4：計算式」
        ///</summary>
        public const string ky_input_id_calc = "4";
        ///<summary>
        ///勤怠控除・入力区分「5：個別固定」
        ///</summary>
        public const string ky_input_id_personal_fix = "5";
        ///<summary>
        ///勤怠控除・入力区分「6：給与系固定」
        ///</summary>
        public const string ky_input_id_sal_sys_fix = "6";
        #endregion
    }
}
