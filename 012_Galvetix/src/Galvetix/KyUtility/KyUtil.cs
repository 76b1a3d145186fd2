/*
 * Provides the shared helpers for payroll calculation. They compute the cutoff, start, pay and
 * insurance months, round amounts and insurance premiums, and classify payroll items by type code,
 * class and attribute flags. They also load payroll data and master rows. The date methods build
 * on each other: the cutoff date comes from the pay month, the start date is the previous month's
 * cutoff plus one day, and the pay date and insurance month are derived from those. Loaders either
 * call a per-table controller with a key model or run SQL through QueryList, passing the caller's
 * optional connection through so a batch of reads can share one open connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.KyController;
using Galvetix.KyModel;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算の共通処理。マスタ・給与データの読み込み、日付（締日・支払日・社保適用月）の計算、
    /// まるめ、項目（項目セットID・項目分類・入力区分・各区分）の判定を受け持つ。
    /// </summary>
    /// <remarks>
    /// 項目タイプは「英字2桁 + 項目分類 + 0」（BA30 = 基本給の支給項目、MA40 = 健康保険料の控除項目 …）、
    /// 集計項目は末尾が 99（BA99 = 基本給計 …）。
    /// まるめ方法は 1:切り上げ 2:四捨五入 3:切り捨て（計算式の F3/F1/F2 と同じ）。
    /// 区分の「9」は使用しない。
    /// </remarks>
    public static class KyUtil
    {
        #region 日付

        /// <summary>
        /// 支給月度と締日から締切日を求める
        /// </summary>
        /// <param name="strPayYm">支給月度(yyyyMM)</param>
        /// <param name="strCloseDay">締日（99:末日）</param>
        /// <param name="strPayMmDispId">月度表示（1:当月 2,3:翌月 4:翌々月の締めを支給月度とする）</param>
        public static DateTime GetCutoffDateFromPayYm(string strPayYm, string strCloseDay, string strPayMmDispId)
        {
            // The pay month plus "01" is parsed as the first day of that month, and every month
            // shift below works from that first day, so AddMonths never clips a day number before
            // DayOfMonth places the close day.
            DateTime datPayDate = NsConvert.toDateTime(NsConvert.toString(strPayYm) + "01", "D");
            DateTime datCutoffDate;
            // Display ids 2 and 3 both move one month ahead and 4 moves two; any other value,
            // including empty, keeps the pay month. Example: pay month M, close day 20, display 2
            // gives the 20th of month M+1; close day 99 with display 4 gives the last day of M+2.
            switch (NsConvert.toString(strPayMmDispId))
            {
                case "2": datCutoffDate = datPayDate.AddMonths(1); break;
                case "3": datCutoffDate = datPayDate.AddMonths(1); break;
                case "4": datCutoffDate = datPayDate.AddMonths(2); break;
                default: datCutoffDate = datPayDate; break;
            }
            return DayOfMonth(datCutoffDate, strCloseDay);
        }

        /// <summary>
        /// 支給月度と締日から開始日（前月の締切日の翌日）を求める
        /// </summary>
        public static DateTime GetStartDateFromPayYm(string strPayYm, string strCloseDay, string strPayMmDispId)
        {
            // Steps back one month, reuses the cutoff calculation with the same close day and
            // display id, then adds a day, so the period runs from the day after the prior cutoff.
            // Example: close day 20 and display 1 for month M gives the 21st of M-1; close day 99
            // gives the 1st of M.
            DateTime datPayDate = NsConvert.toDateTime(NsConvert.toString(strPayYm) + "01", "D");
            return GetCutoffDateFromPayYm(datPayDate.AddMonths(-1).ToString("yyyyMM"), strCloseDay, strPayMmDispId).AddDays(1);
        }

        /// <summary>
        /// 締切日から支払日を求める
        /// </summary>
        /// <param name="strPayDate">支払日（99:末日）</param>
        /// <param name="strPayMonthId">支払月区分（1:当月 2:翌月 3:翌々月 4:前月）</param>
        /// <param name="datCutoffDate">締切日</param>
        /// <param name="strPayHolidayId">支払休日区分（1:前の平日 2:後の平日 それ以外:そのまま）。休日は土曜・日曜</param>
        public static DateTime GetPayDate(string strPayDate, string strPayMonthId, DateTime datCutoffDate, string strPayHolidayId = "")
        {
            // Starts from the first of the cutoff month so the month shifts below always land on a
            // real day before the pay day is applied.
            DateTime datTemp = new DateTime(datCutoffDate.Year, datCutoffDate.Month, 1);
            // Pay month ids 2 and 3 move ahead one and two months and 4 moves back one; 1 and any
            // other value keep the cutoff month.
            switch (NsConvert.toString(strPayMonthId))
            {
                case "2": datTemp = datTemp.AddMonths(1); break;
                case "3": datTemp = datTemp.AddMonths(2); break;
                case "4": datTemp = datTemp.AddMonths(-1); break;
            }
            DateTime datRet = DayOfMonth(datTemp, strPayDate);
            // Holiday id 1 steps back a day at a time and 2 steps forward; with any other id step
            // is 0 and the loop is skipped, so a weekend date comes back unchanged. Only Saturday
            // and Sunday are tested. Example: with id 1 a Sunday pay day moves two steps to the
            // Friday before; with id 2 a Saturday moves to the Monday after, which can fall in the
            // next month.
            int step = NsConvert.toString(strPayHolidayId) == "1" ? -1 : NsConvert.toString(strPayHolidayId) == "2" ? 1 : 0;
            while (step != 0 && (datRet.DayOfWeek == DayOfWeek.Saturday || datRet.DayOfWeek == DayOfWeek.Sunday))
            {
                datRet = datRet.AddDays(step);
            }
            return datRet;
        }

        // 月の指定日（99 または月にない日は末日）
        private static DateTime DayOfMonth(DateTime firstDay, string strDay)
        {
            // last is the final day of the month that starts at firstDay; callers pass the first
            // of a month so this holds.
            DateTime last = firstDay.AddMonths(1).AddDays(-1);
            // Day 99 and any day past the month's end both give the last day, so 31 in a 30-day
            // month gives the 30th.
            if (NsConvert.toString(strDay) == "99" || NsConvert.toInt(strDay) > last.Day)
            {
                return last;
            }
            // A day of 0 or below is raised to 1 by Math.Max and gives the first of the month; day
            // 15 adds 14 days to the first.
            return firstDay.AddDays(Math.Max(NsConvert.toInt(strDay), 1) - 1);
        }

        /// <summary>
        /// 社保適用月（保険料の対象月の1日）を求める
        /// </summary>
        /// <param name="strDeductionMonthId">控除月区分（1:当月分を当月控除 2:前月分を当月控除）</param>
        /// <param name="datPayDate">支払日</param>
        public static DateTime GetSyahoDeductionDate(string strDeductionMonthId, DateTime datPayDate)
        {
            // Id 2 returns the first of the month before the pay date, so premiums paid in month M
            // are for month M-1; any other id returns the first of the pay month.
            DateTime first = new DateTime(datPayDate.Year, datPayDate.Month, 1);
            return NsConvert.toString(strDeductionMonthId) == "2" ? first.AddMonths(-1) : first;
        }

        /// <summary>
        /// 支給月度の所定労働年度（起算月度より前の月は前年度）
        /// </summary>
        public static string GetSyoteiWorkYear(string strPayYm, string strStartMonth)
        {
            // The year and month are read from the first four and last two characters of the
            // yyyyMM string.
            int year = NsConvert.toInt(Left(strPayYm, 4));
            int month = NsConvert.toInt(Right(strPayYm, 2));
            int start = NsConvert.toInt(strStartMonth);
            // The year rolls back only when the start month is above 1 and the pay month is
            // earlier than it. Example: pay month yyyy02 with start month 4 gives the previous
            // year, yyyy04 gives the same year, and start month 1 or 0 never rolls back. The
            // result is padded to four digits.
            return (start > 1 && month < start ? year - 1 : year).ToString("0000");
        }

        /// <summary>
        /// 基準日時点の満年齢
        /// </summary>
        public static int GetAge(DateTime datBirth, DateTime datBase)
        {
            // An unset birth date (DateTime.MinValue) yields age 0 instead of a large year
            // difference.
            if (datBirth == DateTime.MinValue) { return 0; }
            // Counts whole years: the year difference drops by one while the birthday in the base
            // year has not been reached. Example: born on the 10th of month 6, on the 9th of month
            // 6 forty years later the age is 39, and on the 10th it is 40.
            int age = datBase.Year - datBirth.Year;
            if (datBase.Month < datBirth.Month || (datBase.Month == datBirth.Month && datBase.Day < datBirth.Day))
            {
                age--;
            }
            return age;
        }

        #endregion

        #region 文字列・まるめ

        /// <summary>
        /// Takes up to len characters from the start; GetSyoteiWorkYear reads the year of a yyyyMM
        /// string with it.
        /// </summary>
        public static string Left(string str, int len)
        {
            // The input goes through NsConvert.toString before the Length test, and a string no
            // longer than len comes back whole, so Substring is only called with a length that
            // fits and short input is never padded.
            str = NsConvert.toString(str);
            return str.Length <= len ? str : str.Substring(0, len);
        }

        /// <summary>
        /// Takes up to len characters from the end; GetSyoteiWorkYear reads the month with it.
        /// </summary>
        public static string Right(string str, int len)
        {
            str = NsConvert.toString(str);
            return str.Length <= len ? str : str.Substring(str.Length - len);
        }

        /// <summary>
        /// まるめ（1:切り上げ 2:四捨五入 3:切り捨て、それ以外はそのまま）。digits は小数部の桁数
        /// </summary>
        public static decimal Rounding(decimal value, string method, int digits)
        {
            // scale is 10 to the power of digits, built by repeated multiplication; digits of 0 or
            // below leave it at 1, so methods 1 and 3 then round to whole units.
            decimal scale = 1;
            for (int i = 0; i < digits; i++) { scale *= 10; }
            switch (NsConvert.toString(method))
            {
                // Ceiling and Floor work on the absolute value and the sign is restored
                // afterwards, so method 1 rounds away from zero and method 3 toward zero for
                // negative values too. Example with digits 2: -1.231 scales to 123.1; ceiling 124
                // gives -1.24 and floor 123 gives -1.23.
                case "1": return Math.Sign(value) * Math.Ceiling(Math.Abs(value) * scale) / scale;
                // Method 2 rounds halves away from zero, so 1.235 becomes 1.24 and -1.235 becomes
                // -1.24; Math.Round throws for a digit count outside 0 to 28.
                case "2": return Math.Round(value, digits, MidpointRounding.AwayFromZero);
                case "3": return Math.Sign(value) * Math.Floor(Math.Abs(value) * scale) / scale;
                default: return value;
            }
        }

        /// <summary>
        /// 社会保険料の円未満のまるめ（端数処理区分 1:切り捨て 2:切上額（銭）以上を切り上げ 3:切り上げ 4:四捨五入）。
        /// 法令どおりは 2 と 51（50銭以下切り捨て、50銭を超えると切り上げ）
        /// </summary>
        public static decimal RoundingForSyaho(decimal value, string method, int roundUpSen)
        {
            // yen is the floor of the amount and sen is the remainder in hundredths, so 1234.51
            // gives yen 1234 and sen 51. For a negative amount the floor moves down, so -1.30
            // gives yen -2 and sen 70, and the branches below decide from those values.
            decimal yen = Math.Floor(value);
            decimal sen = (value - yen) * 100;
            switch (NsConvert.toString(method))
            {
                case "1": return yen;
                // Method 2 compares against the caller's threshold: with threshold 51, 1234.51
                // becomes 1235 and 1234.50 stays 1234. No other method reads the threshold.
                case "2": return sen >= roundUpSen ? yen + 1 : yen;
                // Method 3 rounds up any fraction, even 0.01; method 4 rounds up from 50 sen, so
                // 1234.50 becomes 1235 and 1234.49 stays 1234.
                case "3": return sen > 0 ? yen + 1 : yen;
                case "4": return sen >= 50 ? yen + 1 : yen;
                // Any other method, including empty, uses the fixed threshold
                // KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM in place of the caller's value.
                default: return sen >= KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM ? yen + 1 : yen;
            }
        }

        /// <summary>
        /// 雇用保険料の円未満のまるめ（労保端数処理区分 1:切り捨て 3:切り上げ 4:四捨五入、それ以外は法令どおり 50銭以下切り捨て）
        /// </summary>
        public static decimal RoundingForKoho(decimal value, string method)
        {
            // Id 2 is turned into an empty id so it falls into the default branch with the fixed
            // threshold. Ids 1, 3 and 4 keep their meaning, and every other id also reaches the
            // default branch. The threshold passed here only matters for id 2, which is never
            // forwarded.
            return RoundingForSyaho(value, NsConvert.toString(method) == "2" ? "" : method, KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
        }

        #endregion

        #region 判定

        /// <summary>雇用保険の被保険者か（被保険者区分が空・0・9 以外）</summary>
        public static bool IsKohoInsurer(string kbn)
        {
            // Empty, 0 and 9 mean not insured; every other value, including an unexpected code,
            // counts as insured.
            string s = NsConvert.toString(kbn);
            return s != "" && s != "0" && s != "9";
        }

        /// <summary>介護保険料を控除するか（0:年齢による＝40歳以上65歳未満、1〜3:控除する、それ以外:しない）</summary>
        public static bool IsKaigoInsurer(string kbn, int age)
        {
            // Id 0 decides by age, inclusive of 40 and exclusive of 65, so ages 40 to 64 give
            // true. Ids 1 to 3 give true at any age, and any other id, including empty, gives
            // false.
            switch (NsConvert.toString(kbn))
            {
                case "0": return age >= 40 && age < 65;
                case "1":
                case "2":
                case "3": return true;
                default: return false;
            }
        }

        /// <summary>
        /// 割増基礎の計算区分（1:時間単価として加える 2:月額を時間で割る 3:日額を時間で割る）。
        /// 割増基礎区分が 0（給与区分による）のとき、給与区分 1:月給→2、2:日給→3、3:時給→1
        /// </summary>
        public static string GetExtraBasicId(string extraBasicId, string salaryId)
        {
            // An explicit basis id other than 0 or empty is returned as is, even when it is not
            // one of 1 to 3.
            if (NsConvert.toString(extraBasicId) != "0" && NsConvert.toString(extraBasicId) != "")
            {
                return NsConvert.toString(extraBasicId);
            }
            // Salary id 2 gives 3 and 3 gives 1; 1 and any other value, including empty, give 2,
            // so an unknown salary type is treated as monthly.
            switch (NsConvert.toString(salaryId))
            {
                case "2": return "3";
                case "3": return "1";
                default: return "2";
            }
        }

        /// <summary>
        /// These helpers read the item through ?. and compare the converted strings exactly, so a
        /// null item is handed to NsConvert.toString rather than dereferenced. The class-based
        /// predicates check Class first with &amp;&amp;, so they never read a null item's other
        /// fields.
        /// </summary>
        private static string SetId(KyDataItemModel item) => NsConvert.toString(item?.項目タイプ);
        /// <summary>
        /// Matches the item type exactly against the listed codes, so a total code such as BA99 is
        /// not counted as a member of the BA30 set.
        /// </summary>
        private static bool IsSetIn(KyDataItemModel item, params string[] types) => types.Contains(SetId(item));
        private static string Class(KyDataItemModel item) => NsConvert.toString(item?.項目分類);

        // 入力区分（0:使用しない 1:システム固定 2:毎月入力 3:前月繰越後入力 4:計算式 5:個別固定 6:給与体系固定）。1 の項目は
        // 標準入力区分（給与項目基礎の区分、同じ 0〜6）に従う：セットから作った 出勤日数 は 1 と 2 で毎月入力
        private static string Input(KyDataItemModel item) => NsConvert.toString(NsConvert.toString(item?.入力区分) == "1" ? item?.標準入力区分 : item?.入力区分);
        /// <summary>
        /// Each predicate tests the effective input id from Input, so an item stored as 1 is judged
        /// by its standard input id. IsInputAuto is true only when both the stored and the standard
        /// id are 1.
        /// </summary>
        public static bool IsInputAuto(KyDataItemModel item) => Input(item) == "1";
        public static bool IsInputEvery(KyDataItemModel item) => Input(item) == "2";
        public static bool IsInputPrev(KyDataItemModel item) => Input(item) == "3";
        public static bool IsInputCalc(KyDataItemModel item) => Input(item) == "4";
        public static bool IsInputKjn(KyDataItemModel item) => Input(item) == "5";
        public static bool IsInputTaikei(KyDataItemModel item) => Input(item) == "6";

        /// <summary>システムが値を決める項目か（IsInputAuto）</summary>
        public static bool IsItemSystemAuto(KyUtilCalcValueModel modelValue) => IsInputAuto(modelValue?.Item);

        /// <summary>その他日給・時給手当（BJ99 に集計）</summary>
        public static bool IsItemEtcDayAllow(KyDataItemModel item) => IsSetIn(item, "BH30", "BI30", "BJ30");
        /// <summary>基本給（BA99 に集計）</summary>
        public static bool IsItemBaseSalary(KyDataItemModel item) => IsSetIn(item, "BA30");
        /// <summary>宿日直手当（FA99 に集計）</summary>
        public static bool IsItemNightAllow(KyDataItemModel item) => IsSetIn(item, "FA30");
        /// <summary>諸手当（JA99 に集計）</summary>
        public static bool IsItemVariousAllow(KyDataItemModel item) => IsSetIn(item, "JA30");
        /// <summary>諸控除（JB99 に集計）</summary>
        public static bool IsItemVariousDeduction(KyDataItemModel item) => IsSetIn(item, "JB40");
        /// <summary>時間外手当（CM99 に集計）</summary>
        public static bool IsItemOutHourAllow(KyDataItemModel item) => IsSetIn(item, "CA30", "CB30", "CC30", "CD30", "CE30", "CF30", "CH30", "CJ30", "CM30");
        /// <summary>超過割増残業手当（CR99 に集計）</summary>
        public static bool IsItemExOvertimeAllow(KyDataItemModel item) => IsSetIn(item, "CR30");
        /// <summary>無給休暇控除（DM99 に集計）</summary>
        public static bool IsItemUnpaidLeaveDeduction(KyDataItemModel item) => IsSetIn(item, "DA30", "DB30", "DD30", "DF30", "DH30", "DJ30", "DL30", "DM30");
        /// <summary>労働保険の算定基礎に入る支給項目</summary>
        public static bool IsItemRouhoIncluded(KyDataItemModel item) => Class(item) == "3" && NsConvert.toString(item.労保算定基礎) == "1";
        /// <summary>社会保険の算定基礎に入る支給項目</summary>
        public static bool IsItemSyahoIncluded(KyDataItemModel item) => Class(item) == "3" && NsConvert.toString(item.社保算定基礎) == "1";
        /// <summary>源泉所得税の課税対象の支給項目</summary>
        public static bool IsItemTaxAmount(KyDataItemModel item) => Class(item) == "3" && NsConvert.toString(item.課税区分) == "1";
        /// <summary>固定的賃金の支給項目</summary>
        public static bool IsItemFixedPayChange(KyDataItemModel item) => Class(item) == "3" && NsConvert.toString(item.固定的賃金区分) == "1";
        /// <summary>支給額合計に加える支給項目（加算区分 1）</summary>
        public static bool IsItemShikyuSumPlus(KyDataItemModel item) => Class(item) == "3" && NsConvert.toString(item.加算区分) == "1";
        /// <summary>支給額合計から引く支給項目（加算区分 2）</summary>
        public static bool IsItemShikyuSumMinus(KyDataItemModel item) => Class(item) == "3" && NsConvert.toString(item.加算区分) == "2";
        /// <summary>控除額合計に加える控除項目（加算区分 1）</summary>
        public static bool IsItemDeductionSumPlus(KyDataItemModel item) => Class(item) == "4" && NsConvert.toString(item.加算区分) == "1";
        /// <summary>控除額合計から引く控除項目（加算区分 2）</summary>
        public static bool IsItemDeductionSumMinus(KyDataItemModel item) => Class(item) == "4" && NsConvert.toString(item.加算区分) == "2";

        // 計算根拠に表示する属性か（その区分を使う＝「9:使用しない」以外）
        private static bool Used(string value) => NsConvert.toString(value) != "9";
        /// <summary>
        /// Reads the stored input id directly, not the effective one from Input, so only items
        /// stored as 0 are hidden; an item stored as 1 stays visible even when its standard input
        /// id is 0.
        /// </summary>
        public static bool IsItemView(KyDataItemModel item) => NsConvert.toString(item?.入力区分) != "0";
        /// <summary>
        /// The attribute predicates from here show a field unless its value is 9. They read item
        /// directly, so callers must pass a non-null item.
        /// </summary>
        public static bool IsItemViewAddId(KyDataItemModel item) => Used(item.加算区分);
        public static bool IsItemViewOutHourBasicId(KyDataItemModel item) => Used(item.時間外基礎);
        public static bool IsItemViewUnjobBasicId(KyDataItemModel item) => Used(item.不就労基礎);
        public static bool IsItemViewExtraBasicId(KyDataItemModel item) => Used(item.割増基礎区分);
        /// <summary>
        /// The premium rate is shown whenever it converts to a nonzero integer; this attribute has
        /// no 9 code.
        /// </summary>
        public static bool IsItemViewExtraRate(KyDataItemModel item) => NsConvert.toInt(item.割増率) != 0;
        public static bool IsItemViewSyahoCalcBasicId(KyDataItemModel item) => Used(item.社保算定基礎);
        public static bool IsItemViewRouhoCalcBasicId(KyDataItemModel item) => Used(item.労保算定基礎);
        public static bool IsItemViewTaxationId(KyDataItemModel item) => Used(item.課税区分);
        public static bool IsItemViewFixedPayId(KyDataItemModel item) => Used(item.固定的賃金区分);
        public static bool IsItemViewDailyRateFlg(KyDataItemModel item) => Used(item.日割り計算有無);
        public static bool IsItemViewPaidLeaveAddId(KyDataItemModel item) => Used(item.有休加算区分);
        public static bool IsItemViewPaidLeaveTargetId(KyDataItemModel item) => Used(item.有休加算対象区分);
        public static bool IsItemViewAbsencePriceId(KyDataItemModel item) => Used(item.欠勤控除単価区分);
        public static bool IsItemViewKaigoAddId(KyDataItemModel item) => Used(item.介護保険料加算区分);
        public static bool IsItemViewRoundTiming(KyDataItemModel item) => Used(item.まるめ時期);
        public static bool IsItemViewTsukinDeductionId(KyDataItemModel item) => Used(item.通勤手当減額区分);
        public static bool IsItemViewBasicPriceUseId(KyDataItemModel item) => Used(item.基礎単価使用区分);
        public static bool IsItemViewAllowanceTaxId(KyDataItemModel item) => Used(item.手当消費税区分);
        public static bool IsItemViewDecNoneTaxId(KyDataItemModel item) => Used(item.小数非課税区分);

        /// <summary>
        /// 2つのモデルの公開プロパティを比べ、1つでも違えば true（skip の名前は比べない）
        /// </summary>
        public static bool IsUpdateForModel(object a, object b, string[] skip)
        {
            // Two nulls count as unchanged and one null as changed. Otherwise only a's public
            // instance properties are walked, so a property that exists only on b is never
            // compared.
            if (a == null || b == null) { return !(a == null && b == null); }
            foreach (PropertyInfo p in a.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (skip != null && skip.Contains(p.Name)) { continue; }
                // Indexers are skipped because GetValue would need index arguments, and a property
                // b lacks by name is skipped rather than counted as a difference.
                if (p.GetIndexParameters().Length != 0) { continue; }
                var pb = b.GetType().GetProperty(p.Name);
                if (pb == null) { continue; }
                // Nullable wrappers are unwrapped, then only primitives, string, decimal and
                // DateTime are compared; lists and nested models, such as an item's Formula list,
                // are ignored.
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (!(t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime))) { continue; }
                // 数値は値で比べる（DB から読んだ 21.000000 と計算した 21 は同じ）
                if (t == typeof(decimal) ? NsConvert.toDecimal(p.GetValue(a)) != NsConvert.toDecimal(pb.GetValue(b)) : NsConvert.toString(p.GetValue(a)) != NsConvert.toString(pb.GetValue(b))) { return true; }
            }
            // Reached when every compared property matched, including when all of them were
            // skipped.
            return false;
        }

        /// <summary>
        /// DataTable を並べ替えた写しを返す（sort は DataView.Sort の書き方）
        /// </summary>
        public static DataTable sortForDataTable(DataTable dt, string sort)
        {
            // A null table returns null before its view is touched.
            if (dt == null) { return null; }
            DataView view = dt.DefaultView;
            // Setting Sort on DefaultView changes that view of the input table as well; ToTable
            // then copies the rows in sorted order into a new table, leaving the input's row order
            // as it was.
            view.Sort = sort;
            return view.ToTable();
        }

        #endregion

        #region 読み込み（給与データ）

        /// <summary>
        /// Each single-model loader fills a key model with the identifying fields, lets the
        /// controller's SearchForModel find the row, and passes the caller's connection through.
        /// </summary>
        public static async Task<KyDataModel> GetKyDataModel(string customerId, int jgySeq, string payYm, int kjnSeq, int taikeiSeq, DBCommon dbCon = null)
            => await new KyDataController().SearchForModel(new KyDataModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 個人SEQ = kjnSeq, 体系グループSEQ = taikeiSeq }, dbCon);

        public static async Task<KyDataSetModel> GetKyDataSetModel(string customerId, int jgySeq, string payYm, int taikeiSeq, int kySetSeq, DBCommon dbCon = null)
            => await new KyDataSetController().SearchForModel(new KyDataSetModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 体系グループSEQ = taikeiSeq, 給与設定SEQ = kySetSeq }, dbCon);

        public static async Task<KyDataYmModel> GetKyDataYmModel(string customerId, int jgySeq, string payYm, int taikeiSeq, DBCommon dbCon = null)
            => await new KyDataYmController().SearchForModel(new KyDataYmModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 体系グループSEQ = taikeiSeq }, dbCon);

        public static async Task<KyDataCalcBasisModel> GetKyDataCalcBasisModel(string customerId, int jgySeq, string payYm, int kjnSeq, int taikeiSeq, DBCommon dbCon = null)
            => await new KyDataCalcBasisController().SearchForModel(new KyDataCalcBasisModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 個人SEQ = kjnSeq, 体系グループSEQ = taikeiSeq }, dbCon);

        /// <summary>
        /// List loaders share one pattern: the controller's query method runs with the key model,
        /// and GetModelList turns its result into typed models.
        /// </summary>
        public static async Task<List<KyDataTsukinModel>> GetKyDataTsukinList(string customerId, int jgySeq, string payYm, int kjnSeq, int taikeiSeq, DBCommon dbCon = null)
        {
            var con = new KyDataTsukinController();
            return con.GetModelList(await con.GetKyDataTsukinList(new KyDataTsukinModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 個人SEQ = kjnSeq, 体系グループSEQ = taikeiSeq }, dbCon));
        }

        public static async Task<List<KyDataKintaiValueModel>> GetKyDataKintaiValueList(string customerId, int jgySeq, string payYm, int kjnSeq, int taikeiSeq, DBCommon dbCon = null)
        {
            var con = new KyDataKintaiValueController();
            return con.GetModelList(await con.GetKyDataKintaiValueList(new KyDataKintaiValueModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 個人SEQ = kjnSeq, 体系グループSEQ = taikeiSeq }, dbCon));
        }

        public static async Task<List<KyDataTankaValueModel>> GetKyDataTankaValueList(string customerId, int jgySeq, string payYm, int kjnSeq, int taikeiSeq, DBCommon dbCon = null)
        {
            var con = new KyDataTankaValueController();
            return con.GetModelList(await con.GetKyDataTankaValueList(new KyDataTankaValueModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 個人SEQ = kjnSeq, 体系グループSEQ = taikeiSeq }, dbCon));
        }

        public static async Task<List<KyDataShikyuValueModel>> GetKyDataShikyuValueList(string customerId, int jgySeq, string payYm, int kjnSeq, int taikeiSeq, DBCommon dbCon = null)
        {
            var con = new KyDataShikyuValueController();
            return con.GetModelList(await con.GetKyDataShikyuValueList(new KyDataShikyuValueModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 個人SEQ = kjnSeq, 体系グループSEQ = taikeiSeq }, dbCon));
        }

        public static async Task<List<KyDataKoujyoValueModel>> GetKyDataKoujyoValueList(string customerId, int jgySeq, string payYm, int kjnSeq, int taikeiSeq, DBCommon dbCon = null)
        {
            var con = new KyDataKoujyoValueController();
            return con.GetModelList(await con.GetKyDataKoujyoValueList(new KyDataKoujyoValueModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 個人SEQ = kjnSeq, 体系グループSEQ = taikeiSeq }, dbCon));
        }

        public static async Task<List<KyDataItemModel>> GetKyDataItemList(string customerId, int jgySeq, string payYm, int taikeiSeq, int kySetSeq, DBCommon dbCon = null)
        {
            var con = new KyDataItemController();
            return con.GetModelList(await con.GetKyDataItemList(new KyDataItemModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 体系グループSEQ = taikeiSeq, 給与設定SEQ = kySetSeq }, dbCon));
        }

        public static async Task<List<KyDataItemFormulaModel>> GetKyDataItemFormulaList(string customerId, int jgySeq, string payYm, int taikeiSeq, int kySetSeq, DBCommon dbCon = null)
        {
            var con = new KyDataItemFormulaController();
            return con.GetModelList(await con.GetKyDataItemFormulaList(new KyDataItemFormulaModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 体系グループSEQ = taikeiSeq, 給与設定SEQ = kySetSeq }, dbCon));
        }

        public static async Task<List<KyDataItemFormulaDtlModel>> GetKyDataItemFormulaDtlList(string customerId, int jgySeq, string payYm, int taikeiSeq, int kySetSeq, DBCommon dbCon = null)
        {
            var con = new KyDataItemFormulaDtlController();
            return con.GetModelList(await con.GetKyDataItemFormulaDtlList(new KyDataItemFormulaDtlModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 体系グループSEQ = taikeiSeq, 給与設定SEQ = kySetSeq }, dbCon));
        }

        /// <summary>
        /// 給与データ項目に、その項目の計算式（Formula）と計算式詳細（Detail）を付けて返す
        /// </summary>
        public static async Task<List<KyDataItemModel>> GetKyDataItemListWithFormula(string customerId, int jgySeq, string payYm, int taikeiSeq, int kySetSeq, DBCommon dbCon = null)
        {
            // The three reads run one after another on the same optional connection before any
            // joining is done.
            var items = await GetKyDataItemList(customerId, jgySeq, payYm, taikeiSeq, kySetSeq, dbCon);
            var formulas = await GetKyDataItemFormulaList(customerId, jgySeq, payYm, taikeiSeq, kySetSeq, dbCon);
            var details = await GetKyDataItemFormulaDtlList(customerId, jgySeq, payYm, taikeiSeq, kySetSeq, dbCon);
            // Details are attached to formulas first, matched on both item SEQ and formula SEQ and
            // ordered by detail SEQ, so each formula later placed on an item already carries its
            // steps.
            foreach (var formula in formulas)
            {
                formula.Detail = details.Where(d => d.項目SEQ == formula.項目SEQ && d.計算式SEQ == formula.計算式SEQ).OrderBy(d => d.計算式詳細SEQ).ToList();
            }
            // Each item receives the formulas with its item SEQ, ordered by formula SEQ. An item
            // with no formulas gets an empty list, and a formula whose item SEQ matches no item is
            // not returned. The lists hold the same formula objects as the formulas list, not
            // copies.
            foreach (var item in items)
            {
                item.Formula = formulas.Where(f => f.項目SEQ == item.項目SEQ).OrderBy(f => f.計算式SEQ).ToList();
            }
            return items;
        }

        /// <summary>
        /// Loads the item calculation-basis rows with the same key as the payroll data items.
        /// </summary>
        public static async Task<List<KyItemCalcBasisModel>> GetKyItemCalcBasisList(string customerId, int jgySeq, string payYm, int taikeiSeq, int kySetSeq, DBCommon dbCon = null)
        {
            var con = new KyItemCalcBasisController();
            return con.GetModelList(await con.GetKyItemCalcBasisList(new KyItemCalcBasisModel { CustomerId = customerId, 事業所SEQ = jgySeq, 支給月度 = payYm, 体系グループSEQ = taikeiSeq, 給与設定SEQ = kySetSeq }, dbCon));
        }

        #endregion

        #region 読み込み（マスタ）

        /// <summary>
        /// Master loaders take no pay month; the key is customer, office and pay-structure group.
        /// </summary>
        public static async Task<List<KyItemModel>> GetKyItemList(string customerId, int jgySeq, int taikeiSeq, DBCommon dbCon = null)
        {
            var con = new KyItemController();
            return con.GetModelList(await con.GetKyItemList(new KyItemModel { CustomerId = customerId, 事業所SEQ = jgySeq, 体系グループSEQ = taikeiSeq }, dbCon));
        }

        public static async Task<List<KyItemFormulaModel>> GetKyItemFormulaList(string customerId, int jgySeq, int taikeiSeq, DBCommon dbCon = null)
        {
            var con = new KyItemFormulaController();
            return con.GetModelList(await con.GetKyItemFormulaList(new KyItemFormulaModel { CustomerId = customerId, 事業所SEQ = jgySeq, 体系グループSEQ = taikeiSeq }, dbCon));
        }

        public static async Task<List<KyItemFormulaDtlModel>> GetKyItemFormulaDtlList(string customerId, int jgySeq, int taikeiSeq, DBCommon dbCon = null)
        {
            var con = new KyItemFormulaDtlController();
            return con.GetModelList(await con.GetKyItemFormulaDtlList(new KyItemFormulaDtlModel { CustomerId = customerId, 事業所SEQ = jgySeq, 体系グループSEQ = taikeiSeq }, dbCon));
        }

        public static async Task<TaikeiGroupModel> GetTaikeiGroupModel(string customerId, int jgySeq, int taikeiSeq, DBCommon dbCon = null)
            => await new TaikeiGroupController().SearchForModel(new TaikeiGroupModel { CustomerId = customerId, 事業所SEQ = jgySeq, 体系グループSEQ = taikeiSeq }, dbCon);

        public static async Task<KjnMasterModel> GetKjnInfo(string customerId, int jgySeq, int kjnSeq, DBCommon dbCon = null)
            => await new KjnMasterController().GetKjnInfo(new KjnMasterModel { CustomerId = customerId, 事業所SEQ = jgySeq, 個人SEQ = kjnSeq }, dbCon);

        /// <summary>
        /// 個人給与設定（入退社・社保・雇保・住民税・所得税の適用中の情報を含む）
        /// </summary>
        public static async Task<KjnKySetMstModel> GetKjnKySetInfo(string customerId, int jgySeq, int kjnSeq, DateTime startDate, DateTime cutoffDate,
            DateTime syahoMonth, DateTime payDate, string kohoRateStart, string fuyoStart, DBCommon dbCon = null)
        {
            // The period dates and the two start-date strings go into the key model that the
            // controller's GetKjnKySetInfo receives.
            var model = new KjnKySetMstModel
            {
                CustomerId = customerId, 事業所SEQ = jgySeq, 個人SEQ = kjnSeq,
                開始日 = startDate, 締切日 = cutoffDate, 社保適用月 = syahoMonth, 支払日 = payDate,
                雇用料率適用開始日 = kohoRateStart, 扶養人数適用開始日 = fuyoStart,
            };
            return await new KjnKySetMstController().GetKjnKySetInfo(model, dbCon);
        }

        /// <summary>
        /// The base date is passed in the key as 基準日 together with the person.
        /// </summary>
        public static async Task<List<KjnTsukinAllowModel>> GetKjnTsukinAllowList(string customerId, int jgySeq, int kjnSeq, DateTime baseDate, DBCommon dbCon = null)
        {
            var con = new KjnTsukinAllowController();
            return con.GetModelList(await con.GetKjnTsukinAllowList(new KjnTsukinAllowModel { CustomerId = customerId, 事業所SEQ = jgySeq, 個人SEQ = kjnSeq, 基準日 = baseDate }, dbCon));
        }

        public static async Task<List<KyTaikeiFixModel>> GetKyTaikeiFixList(string customerId, int jgySeq, int taikeiSeq, DBCommon dbCon = null)
        {
            var con = new KyTaikeiFixController();
            return con.GetModelList(await con.GetKyTaikeiFixList(new KyTaikeiFixModel { CustomerId = customerId, 事業所SEQ = jgySeq, 体系グループSEQ = taikeiSeq }, dbCon));
        }

        public static async Task<List<KyKjnFixModel>> GetKyKjnFixList(string customerId, int jgySeq, int kjnSeq, int taikeiSeq, DBCommon dbCon = null)
        {
            var con = new KyKjnFixController();
            return con.GetModelList(await con.GetKyKjnFixList(new KyKjnFixModel { CustomerId = customerId, 事業所SEQ = jgySeq, 個人SEQ = kjnSeq, 体系グループSEQ = taikeiSeq }, dbCon));
        }

        public static async Task<List<PerfAttendanceMstModel>> GetPerfAttendanceList(string customerId, int jgySeq, int taikeiSeq, DBCommon dbCon = null)
        {
            var con = new PerfAttendanceMstController();
            return con.GetModelList(await con.GetPerfAttendanceList(new PerfAttendanceMstModel { CustomerId = customerId, 事業所SEQ = jgySeq, 体系グループSEQ = taikeiSeq }, dbCon));
        }

        /// <summary>
        /// The salary id is part of the key, so the row is looked up per salary type of the group.
        /// </summary>
        public static async Task<UnemployedMstModel> GetUnemployedMstModel(string customerId, int jgySeq, int taikeiSeq, string salaryId, DBCommon dbCon = null)
            => await new UnemployedMstController().SearchForModel(new UnemployedMstModel { CustomerId = customerId, 事業所SEQ = jgySeq, 体系グループSEQ = taikeiSeq, 給与区分 = salaryId }, dbCon);

        /// <summary>
        /// The year is a work-year string such as GetSyoteiWorkYear returns; the month table below
        /// also takes the year-month.
        /// </summary>
        public static async Task<SyoteiWorkTableModel> GetSyoteiWorkTableModel(string customerId, int jgySeq, int syoteiSeq, string year, DBCommon dbCon = null)
            => await new SyoteiWorkTableController().SearchForModel(new SyoteiWorkTableModel { CustomerId = customerId, 事業所SEQ = jgySeq, 所定労働SEQ = syoteiSeq, 所定労働年度 = year }, dbCon);

        public static async Task<SyoteiWorkMonthTableModel> GetSyoteiWorkMonthTableModel(string customerId, int jgySeq, int syoteiSeq, string year, string ym, DBCommon dbCon = null)
            => await new SyoteiWorkMonthTableController().SearchForModel(new SyoteiWorkMonthTableModel { CustomerId = customerId, 事業所SEQ = jgySeq, 所定労働SEQ = syoteiSeq, 所定労働年度 = year, 所定労働年月 = ym }, dbCon);

        /// <summary>
        /// 社会保険料率（料率区分 01:健保 02:介護 03:特定 04:厚年 05:子ども子育て拠出金 06,07:組合の既定、都道府県 99:全国）
        /// </summary>
        public static async Task<SyahoRateTableModel> GetSyahoRateTableModel(string rateId, string prefCode, DateTime syahoMonth, DBCommon dbCon = null)
            => await new SyahoRateTableController().GetSyahoRateTableModel(new SyahoRateTableModel { 社保料率区分 = rateId, 都道府県コード = prefCode, 適用開始日 = syahoMonth.ToString("yyyyMMdd") }, dbCon);

        /// <summary>
        /// Tax tables are keyed only by the start-date string, with no customer or office.
        /// </summary>
        public static async Task<List<TaxAmountTableModel>> GetTaxAmountTableList(string startDate, DBCommon dbCon = null)
        {
            var con = new TaxAmountTableController();
            return con.GetModelList(await con.GetTaxAmountTableList(new TaxAmountTableModel { 適用開始日 = startDate }, dbCon));
        }

        public static async Task<List<TaxCalcTableModel>> GetTaxCalcTableList(string startDate, DBCommon dbCon = null)
        {
            var con = new TaxCalcTableController();
            return con.GetModelList(await con.GetTaxCalcTableList(new TaxCalcTableModel { 適用開始日 = startDate }, dbCon));
        }

        /// <summary>
        /// Only rows whose 削除フラグ is '0' are read, and QueryModel returns the first row or null when
        /// none matches.
        /// </summary>
        public static async Task<JgyMasterModel> GetJgyMasterModel(string customerId, int jgySeq, DBCommon dbCon = null)
            => await QueryModel<JgyMasterModel>("SELECT * FROM 事業所マスタ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 削除フラグ = '0'",
                Key(customerId, jgySeq), dbCon);

        public static async Task<JgyBasicSetMstModel> GetJgyBasicSetMstModel(string customerId, int jgySeq, DBCommon dbCon = null)
            => await QueryModel<JgyBasicSetMstModel>("SELECT * FROM 事業所基本設定マスタ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 削除フラグ = '0'",
                Key(customerId, jgySeq), dbCon);

        public static async Task<FmAllowanceMstModel> GetFmAllowanceMstModel(string customerId, int jgySeq, int taikeiSeq, DBCommon dbCon = null)
        {
            var p = Key(customerId, jgySeq);
            // Adds the group SEQ to the shared customer and office key so the query can also
            // filter by group.
            p["@体系グループSEQ"] = NsConvert.ToDBInteger(taikeiSeq);
            return await QueryModel<FmAllowanceMstModel>("SELECT * FROM 家族手当マスタ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 体系グループSEQ = @体系グループSEQ AND 削除フラグ = '0'", p, dbCon);
        }

        /// <summary>
        /// Ordered by 所定労働コード and then SEQ, so the list comes back in a fixed order.
        /// </summary>
        public static async Task<List<JgySyoteiMstModel>> GetJgySyoteiList(string customerId, int jgySeq, DBCommon dbCon = null)
            => await QueryList<JgySyoteiMstModel>("SELECT * FROM 事業所所定労働マスタ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 削除フラグ = '0' ORDER BY 所定労働コード, 所定労働SEQ",
                Key(customerId, jgySeq), dbCon);

        public static async Task<JgySyoteiMstModel> GetJgySyoteiMstModel(string customerId, int jgySeq, int syoteiSeq, DBCommon dbCon = null)
        {
            var p = Key(customerId, jgySeq);
            p["@所定労働SEQ"] = NsConvert.ToDBInteger(syoteiSeq);
            return await QueryModel<JgySyoteiMstModel>("SELECT * FROM 事業所所定労働マスタ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 所定労働SEQ = @所定労働SEQ AND 削除フラグ = '0'", p, dbCon);
        }

        /// <summary>
        /// 事業所社保情報（事業所に1件）
        /// </summary>
        public static async Task<JgySyahoMstModel> GetJgySyahoInfo(string customerId, int jgySeq, DateTime syahoMonth, DateTime payDate, DBCommon dbCon = null)
        {
            var model = await QueryModel<JgySyahoMstModel>("SELECT * FROM 事業所社保情報 WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 削除フラグ = '0'",
                Key(customerId, jgySeq), dbCon);
            // The period values are stamped onto the model only when a row was found; a missing
            // row returns null.
            if (model != null)
            {
                model.社保適用月 = syahoMonth;
                model.支払日 = payDate;
            }
            return model;
        }

        /// <summary>
        /// 健保組合料率（社保適用月に有効なもののうち最新）
        /// </summary>
        public static async Task<KenpoUnionRateMstModel> GetKenpoUnionInfo(string customerId, int kenpoUnionSeq, DateTime syahoMonth, DBCommon dbCon = null)
        {
            // 基準日 is the insurance month passed as a date value.
            var p = new Dictionary<string, object>
            {
                ["@CustomerId"] = NsConvert.ToDBString(customerId),
                ["@健保組合SEQ"] = NsConvert.ToDBInteger(kenpoUnionSeq),
                ["@基準日"] = NsConvert.ToDBDate(syahoMonth),
            };
            // Ordering by start date descending and taking the first row picks the latest rate
            // that starts on or before the insurance month; no end date is checked here.
            return await QueryModel<KenpoUnionRateMstModel>("SELECT * FROM 健保組合料率マスタ WHERE CustomerId = @CustomerId AND 健保組合SEQ = @健保組合SEQ AND 適用開始日 <= @基準日 AND 削除フラグ = '0' ORDER BY 適用開始日 DESC", p, dbCon);
        }

        /// <summary>
        /// 基金団体料率（社保適用月に有効なもの）
        /// </summary>
        public static async Task<KikinOrgRateMstModel> GetKikinInfo(string customerId, int kikinSeq, DateTime syahoMonth, DBCommon dbCon = null)
        {
            var p = new Dictionary<string, object>
            {
                ["@CustomerId"] = NsConvert.ToDBString(customerId),
                ["@基金団体SEQ"] = NsConvert.ToDBInteger(kikinSeq),
                ["@基準日"] = NsConvert.ToDBString(syahoMonth.ToString("yyyyMMdd")),
            };
            // The rate must also end on or after 基準日, so both bounds are inclusive; the descending
            // order picks the latest start if several rows qualify.
            return await QueryModel<KikinOrgRateMstModel>("SELECT * FROM 基金団体料率マスタ WHERE CustomerId = @CustomerId AND 基金団体SEQ = @基金団体SEQ AND 適用開始日 <= @基準日 AND 適用終了日 >= @基準日 AND 削除フラグ = '0' ORDER BY 適用開始日 DESC", p, dbCon);
        }

        /// <summary>
        /// 非課税限度額（適用開始日のもの）
        /// </summary>
        public static async Task<NonTaxTableModel> GetNonTaxTableModel(string startDate, DBCommon dbCon = null)
            => await QueryModel<NonTaxTableModel>("SELECT * FROM 非課税限度額テーブル WHERE 適用開始日 = @適用開始日 AND 削除フラグ = '0'",
                new Dictionary<string, object> { ["@適用開始日"] = NsConvert.ToDBString(startDate) }, dbCon);

        #endregion

        #region 給与項目の作成

        /// <summary>
        /// 体系グループに、項目固定の給与項目セットのうち未登録のものと、登録済みセットの未登録の基本・任意項目を
        /// 給与項目として登録する（項目SEQ は採番 KY01）
        /// </summary>
        public static async Task CreateKyItemProcess(string customerId, int jgySeq, int taikeiSeq, DateTime updateDt, string userId, DBCommon dbCon)
        {
            var con = new KyItemController();
            var key = new KyItemModel { CustomerId = customerId, 事業所SEQ = jgySeq, 体系グループSEQ = taikeiSeq };
            // Rows come from two controller queries: fixed item sets not yet registered, and
            // unregistered items of registered sets. The fixed-set rows are inserted first.
            var rows = con.GetModelList(await con.GetKyItemListForFixedSet(key, dbCon));
            rows.AddRange(con.GetModelList(await con.GetKyItemListForRelSet(key, dbCon)));
            foreach (var item in rows)
            {
                // The key fields are set again on every row, so each row is stored under the
                // caller's customer, office and group.
                item.CustomerId = customerId;
                item.事業所SEQ = jgySeq;
                item.体系グループSEQ = taikeiSeq;
                // Each row draws its own item SEQ from the KY01 sequence one call at a time, so n
                // rows take n numbering calls.
                item.項目SEQ = await Numbering.ExecuteAsync(customerId, "KY01", 1);
                // The stored input id starts as the standard input id, which Input consults later
                // whenever the stored id is 1.
                item.入力区分 = item.標準入力区分;
                item.有効フラグ = "1";
                item.削除フラグ = "0";
                // All rows get the same creation and update time and user supplied by the caller.
                item.作成日時 = updateDt;
                item.作成者ID = userId;
                item.更新日時 = updateDt;
                item.更新者ID = userId;
                // Each insert runs on the caller's connection, which this method neither opens nor
                // closes.
                await con.Insert(item, dbCon);
            }
        }

        #endregion

        #region SQL

        /// <summary>
        /// Builds the customer and office parameters shared by most SQL queries; callers add extra
        /// keys to the returned dictionary.
        /// </summary>
        private static Dictionary<string, object> Key(string customerId, int jgySeq) => new Dictionary<string, object>
        {
            ["@CustomerId"] = NsConvert.ToDBString(customerId),
            ["@事業所SEQ"] = NsConvert.ToDBInteger(jgySeq),
        };

        private static async Task<List<T>> QueryList<T>(string sql, Dictionary<string, object> parameters, DBCommon dbCon) where T : class, new()
        {
            // A caller's connection is used as is and left open. Only when none is given does this
            // method create and open its own and close it in finally, so that close also runs when
            // the query throws.
            DBCommon con = dbCon ?? new DBCommon();
            try
            {
                if (dbCon == null) { await con.Open(false); }
                DataTable dt = await con.GetDataAsync(sql, parameters);
                // Each DataRow is mapped by KyBaseController<T>.ToModel; a query with no rows
                // yields an empty list.
                return dt.Rows.Cast<DataRow>().Select(KyBaseController<T>.ToModel).ToList();
            }
            finally
            {
                if (dbCon == null) { con.Close(true); }
            }
        }

        /// <summary>
        /// Returns the first mapped row, or null when there are none, so the ORDER BY in the SQL
        /// decides which row is returned.
        /// </summary>
        private static async Task<T> QueryModel<T>(string sql, Dictionary<string, object> parameters, DBCommon dbCon) where T : class, new()
            => (await QueryList<T>(sql, parameters, dbCon)).FirstOrDefault();

        #endregion
    }
}
