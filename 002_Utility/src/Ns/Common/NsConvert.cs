/*
 * Turns loosely typed values from screens, the database and older data into strings, numbers,
 * booleans, dates and DB parameters. Each converter handles null and DBNull first, then known
 * runtime types, and falls back to text, where toHalfNumber maps full-width digits and signs to
 * ASCII before parsing. Numeric conversions all route through toDecimal and then narrow with range
 * checks. Date conversion tries era notation, then fixed formats, then ja-JP parsing, and returns
 * a sentinel date on failure. The ToDB methods build on these, and on NsCheck.IsDBDate, to choose
 * between a value and DBNull.Value.
 */
using System.Globalization;
using System.Text;

namespace Ns.Common
{
    /// <summary>
    /// 値変換の共通処理。
    /// 画面・DB・旧データから来る値（null、DBNull、空白、全角数字を含む文字列など）を
    /// 例外を出さずに目的の型へ変換する。変換できない値は 0 / "" / 既定日付になる。
    /// Galvetix.Common.NsConvert はこのクラスを継承するだけなので、どちらの名前でも同じ処理を呼ぶ。
    /// </summary>
    public abstract class NsConvert
    {
        /// <summary>日付の既定値（"D"）：日付なしを表す下限日</summary>
        public static readonly DateTime DefaultDate = new DateTime(1800, 1, 1);
        /// <summary>日付の既定値（"H"）：期限なしを表す上限日</summary>
        public static readonly DateTime DefaultHighDate = new DateTime(9999, 12, 31);

        /// <summary>
        /// Protected so the class can be derived from but not created on its own; every member is
        /// static.
        /// </summary>
        protected NsConvert() { }

        #region 文字列

        /// <summary>null・DBNull は ""、それ以外は ToString()</summary>
        public static string toString(object? value)
        {
            if (value == null || value is DBNull) return "";
            return value.ToString() ?? "";
        }

        /// <summary>SQL 文字列リテラル（'…'、' は二重化）。null・DBNull は NULL</summary>
        public static string toSqlString(object? value)
        {
            if (value == null || value is DBNull) return "NULL";
            // Each single quote is doubled, so it's becomes 'it''s'.
            return "'" + toString(value).Replace("'", "''") + "'";
        }

        /// <summary>全角の数字・符号・小数点・カンマを半角にし、前後の空白を除く</summary>
        private static string toHalfNumber(string text)
        {
            var sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                // Full-width digits map by offset, e.g. '５' minus '０' is 5, plus '0' gives '5';
                // three dash-like characters all become '-', and the slash and space are mapped
                // too so date text can share this helper.
                if (c >= '０' && c <= '９') sb.Append((char)(c - '０' + '0'));
                else if (c == '－' || c == 'ー' || c == '−') sb.Append('-');
                else if (c == '＋') sb.Append('+');
                else if (c == '．') sb.Append('.');
                else if (c == '，') sb.Append(',');
                else if (c == '／') sb.Append('/');
                else if (c == '　') sb.Append(' ');
                else sb.Append(c);
            }
            return sb.ToString().Trim();
        }

        #endregion

        #region 数値

        /// <summary>数値へ。null・DBNull・空白・数値でない文字列は 0。小数部は切り捨て</summary>
        public static decimal toDecimal(object? value)
        {
            // Case order matters: bool and DateTime are also IConvertible, so they are caught
            // before the generic branch, where DateTime's ToDecimal would throw.
            switch (value)
            {
                case null: return 0;
                case DBNull: return 0;
                case decimal d: return d;
                case bool b: return b ? 1 : 0;
                case DateTime: return 0;
                // NaN and infinities have no decimal form, so they give 0 instead of reaching the
                // cast.
                case double dbl: return double.IsNaN(dbl) || double.IsInfinity(dbl) ? 0 : (decimal)dbl;
                case float f: return float.IsNaN(f) || float.IsInfinity(f) ? 0 : (decimal)f;
                // Integers and other convertible types convert directly, and a conversion that
                // throws yields 0; strings and chars are excluded so they take the text path below
                // with full-width handling.
                case IConvertible conv when !(value is string) && !(value is char):
                    try { return conv.ToDecimal(CultureInfo.InvariantCulture); } catch { return 0; }
            }
            // Strings and objects that are not IConvertible are parsed from their text with commas
            // removed, so "１，２３４．５" becomes "1234.5".
            string text = toHalfNumber(toString(value)).Replace(",", "");
            if (text.Length == 0) return 0;
            // NumberStyles.Float accepts a sign, a decimal point and an exponent; the fraction is
            // kept here, and only toInt, toLong and toShort drop it.
            return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var result) ? result : 0;
        }

        public static int toInt(object? value)
        {
            // Other values pass through toDecimal and decimal.Truncate, which cuts toward zero, so
            // "3.9" gives 3 and "-3.9" gives -3.
            if (value is int i) return i;
            decimal d = decimal.Truncate(toDecimal(value));
            // Out-of-range values give 0 rather than the nearest limit, e.g. 3000000000 gives 0.
            return d > int.MaxValue || d < int.MinValue ? 0 : (int)d;
        }

        public static long toLong(object? value)
        {
            if (value is long l) return l;
            decimal d = decimal.Truncate(toDecimal(value));
            return d > long.MaxValue || d < long.MinValue ? 0 : (long)d;
        }

        public static short toShort(object? value)
        {
            int i = toInt(value);
            // 40000 survives toInt, then fails the short range and gives 0.
            return i > short.MaxValue || i < short.MinValue ? (short)0 : (short)i;
        }

        public static double toDouble(object? value)
        {
            // double and float return directly, so NaN and infinities survive here, unlike in
            // toDecimal.
            if (value is double dbl) return dbl;
            if (value is float f) return f;
            return (double)toDecimal(value);
        }

        public static float toFloat(object? value) => (float)toDouble(value);

        /// <summary>true・"1"・"true"・0 以外の数値は true、それ以外は false</summary>
        public static bool toBool(object? value)
        {
            switch (value)
            {
                case null: return false;
                case DBNull: return false;
                case bool b: return b;
            }
            string text = toHalfNumber(toString(value));
            // bool.TryParse ignores case and surrounding spaces; other text falls to the numeric
            // test, where "１" gives true and "yes" parses to 0 and gives false.
            if (bool.TryParse(text, out bool parsed)) return parsed;
            return toDecimal(text) != 0;
        }

        #endregion

        #region 日付

        /// <summary>和暦の元号（開始日の新しい順）</summary>
        private static readonly (string Name, string Abbr, DateTime Start)[] Eras =
        {
            ("令和", "R", new DateTime(2019, 5, 1)),
            ("平成", "H", new DateTime(1989, 1, 8)),
            ("昭和", "S", new DateTime(1926, 12, 25)),
            ("大正", "T", new DateTime(1912, 7, 30)),
            ("明治", "M", new DateTime(1868, 1, 25)),
        };

        private static readonly string[] DateFormats =
        {
            "yyyyMMdd", "yyyy/MM/dd", "yyyy/M/d", "yyyy-MM-dd", "yyyy-M-d", "yyyy.MM.dd", "yyyy.M.d",
            "yyyy年M月d日", "yyyyMMddHHmmss", "yyyy/MM/dd HH:mm:ss", "yyyy/M/d H:mm:ss", "yyyy/MM/dd H:mm:ss",
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy/MM/dd HH:mm", "yyyyMM", "yyyy/MM", "yyyy/M",
        };

        /// <summary>日付へ（既定値は "D"）</summary>
        public static DateTime toDateTime(object? value) => toDateTime(value, "D");

        /// <summary>
        /// 日付へ。value は DateTime、yyyyMMdd などの文字列、和暦（R05/04/01、令和5年4月1日、H31.4.30）。
        /// 変換できない値（null、DBNull、空白、存在しない日付）は type の既定値：
        /// "H" は 9999/12/31（期限なし）、それ以外は 1800/01/01（日付なし）。
        /// </summary>
        public static DateTime toDateTime(object? value, string type)
        {
            // Only the exact string "H" selects the high date; any other type selects the low one.
            DateTime fallback = type == "H" ? DefaultHighDate : DefaultDate;
            switch (value)
            {
                case null: return fallback;
                case DBNull: return fallback;
                // A DateTime returns unchanged even outside the DB range; IsDBDate rejects such
                // values afterwards.
                case DateTime dt: return dt;
                case DateTimeOffset dto: return dto.DateTime;
            }
            string text = toHalfNumber(toString(value));
            if (text.Length == 0) return fallback;
            // Era notation is tried first because text such as "H31.4.30" matches none of the
            // Western formats.
            if (TryParseWareki(text, out DateTime wareki)) return wareki;
            if (DateTime.TryParseExact(text, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime exact)) return exact;
            // Anything still unparsed, such as "2023/02/30", returns the fallback.
            if (DateTime.TryParse(text, CultureInfo.GetCultureInfo("ja-JP"), DateTimeStyles.None, out DateTime any)) return any;
            return fallback;
        }

        /// <summary>和暦表記を西暦の日付にする（元年・年月のみも可）</summary>
        private static bool TryParseWareki(string text, out DateTime date)
        {
            date = default;
            foreach (var era in Eras)
            {
                string rest;
                // The full era name is checked before its one-letter abbreviation, which matches
                // in either case, so "r05/04/01" also works.
                if (text.StartsWith(era.Name)) rest = text.Substring(era.Name.Length);
                else if (text.StartsWith(era.Abbr, StringComparison.OrdinalIgnoreCase)) rest = text.Substring(era.Abbr.Length);
                else continue;

                // 元 marks the first year, so 令和元年5月1日 reads as year 1.
                rest = rest.Replace("元", "1");
                var parts = rest.Split(new[] { '/', '.', '-', '年', '月', '日', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // A single six-digit block, such as "050401" from "R050401", is split into
                // two-digit year, month and day.
                if (parts.Length == 1 && parts[0].Length == 6)
                    parts = new[] { parts[0].Substring(0, 2), parts[0].Substring(2, 2), parts[0].Substring(4, 2) };
                // Once a prefix matches, a bad shape returns false at once instead of trying other
                // eras, and toDateTime falls through to the Western formats; year and month alone
                // give the first of the month.
                if (parts.Length < 2 || parts.Length > 3) return false;
                if (!int.TryParse(parts[0], out int y) || !int.TryParse(parts[1], out int m)) return false;
                int d = 1;
                if (parts.Length == 3 && !int.TryParse(parts[2], out d)) return false;
                // Year 1 is the era's start year, so R05 gives 2019 + 5 - 1 = 2023.
                int year = era.Start.Year + y - 1;
                // The day check uses the month length of the computed year, so H04/02/29 (1992) is
                // accepted and H05/02/29 is rejected.
                if (y < 1 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(year, m)) return false;
                date = new DateTime(year, m, d);
                return true;
            }
            return false;
        }

        /// <summary>和暦の元号（略字）と年を返す。明治より前は元号なし</summary>
        public static (string Name, string Abbr, int Year) toWareki(DateTime date)
        {
            foreach (var era in Eras)
            {
                // Eras run newest first, so the first start not after the date wins and time of
                // day is ignored; for 2023/04/01 that is 令和 year 2023 - 2019 + 1 = 5.
                if (date.Date >= era.Start) return (era.Name, era.Abbr, date.Year - era.Start.Year + 1);
            }
            return ("", "", date.Year);
        }

        /// <summary>
        /// 一覧表示用の日付文字列。value は yyyyMMdd（type "2" は yyyyMM）。
        /// isWareki なら "R05/04/01"、そうでなければ "2023/04/01"。日付でない値はそのまま返す。
        /// </summary>
        public static object toDispDateForList(object? value, string type = "1", bool isWareki = true)
        {
            string text = toString(value).Trim();
            if (text.Length == 0) return "";
            // Six characters count as year-month even when type is "1".
            bool yearMonth = type == "2" || text.Length == 6;
            // "01" is appended so "202304" parses as 2023/04/01; with type "2" and eight
            // characters the full date is parsed and only year and month are shown.
            DateTime date = toDateTime(yearMonth && text.Length == 6 ? text + "01" : text, "D");
            // A failed parse shows up as DefaultDate; unless the text itself begins with 1800, the
            // original text comes back, so "abc" displays as "abc".
            if (date == DefaultDate && !text.StartsWith("1800")) return text;
            if (!isWareki) return yearMonth ? date.ToString("yyyy/MM") : date.ToString("yyyy/MM/dd");
            var w = toWareki(date);
            // The era part is the abbreviation plus a two-digit year, e.g. "R05"; dates before the
            // earliest era use a four-digit Western year.
            string head = w.Abbr.Length == 0 ? date.Year.ToString("0000") : w.Abbr + w.Year.ToString("00");
            return yearMonth ? $"{head}/{date:MM}" : $"{head}/{date:MM}/{date:dd}";
        }

        #endregion

        #region DB パラメータ

        /// <summary>文字列パラメータ：null・DBNull・"" は DBNull.Value</summary>
        public static object ToDBString(object? value)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            string text = value.ToString() ?? "";
            // Only the empty string becomes DBNull; a string of spaces is kept.
            return text.Length == 0 ? DBNull.Value : text;
        }

        /// <summary>整数パラメータ：null・DBNull・空白は DBNull.Value、それ以外は toInt</summary>
        public static object ToDBInteger(object? value)
        {
            if (value is int i) return i;
            // Blank strings mean no value, but non-blank text that is not a number goes to toInt
            // and is stored as 0.
            if (value == null || value is DBNull || (value is string s && s.Trim().Length == 0)) return DBNull.Value;
            return toInt(value);
        }

        /// <summary>数値パラメータ：null・DBNull・空白は DBNull.Value、それ以外は toDecimal</summary>
        public static object ToDBDecimal(object? value)
        {
            if (value is decimal d) return d;
            if (value == null || value is DBNull || (value is string s && s.Trim().Length == 0)) return DBNull.Value;
            return toDecimal(value);
        }

        /// <summary>日付パラメータ：DB に置けない日付（DateTime.MinValue、既定日付など）と null は DBNull.Value</summary>
        public static object ToDBDate(object? value)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            DateTime date = toDateTime(value, "D");
            // Unparsable input arrives as DefaultDate, which IsDBDate rejects, so it also becomes
            // DBNull.
            return NsCheck.IsDBDate(date) ? date : DBNull.Value;
        }

        #endregion
    }
}
