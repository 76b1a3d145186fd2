/*
 * Cuts strings by character count or by Shift_JIS byte count without throwing on short input or
 * bad ranges. ByteLeft measures each character's byte length one at a time, and ByteLenSplit calls
 * it repeatedly to fill fixed-width fields, optionally breaking at a separator.
 */
using System.Text;

namespace Ns.Common
{
    /// <summary>
    /// 文字列操作の共通処理（VB の Left/Mid/Right と、Shift_JIS バイト長での切り出し）。
    /// 引数の値は NsConvert.toString で文字列にし、範囲外は例外にせず切り詰める。
    /// </summary>
    public static class NsStringUtil
    {
        private static Encoding SJis => Encoding.GetEncoding(932);

        public static string Left(object? value, int length)
        {
            string text = NsConvert.toString(value);
            // A length of zero or less gives "", and a length past the end returns the whole text.
            return length <= 0 ? "" : text.Length <= length ? text : text.Substring(0, length);
        }

        public static string Right(object? value, int length)
        {
            string text = NsConvert.toString(value);
            return length <= 0 ? "" : text.Length <= length ? text : text.Substring(text.Length - length);
        }

        /// <summary>start は 1 始まり（VB の Mid と同じ）</summary>
        public static string Mid(object? value, int start)
        {
            string text = NsConvert.toString(value);
            // A start before 1 or past the end gives "" rather than throwing.
            return start < 1 || start > text.Length ? "" : text.Substring(start - 1);
        }

        public static string Mid(object? value, int start, int length)
        {
            return Left(Mid(value, start), length);
        }

        /// <summary>先頭から byteLength バイト（Shift_JIS）まで。全角文字の途中では切らない</summary>
        public static string ByteLeft(object? value, int byteLength)
        {
            string text = NsConvert.toString(value);
            int bytes = 0;
            int i = 0;
            for (; i < text.Length; i++)
            {
                int n = SJis.GetByteCount(text.Substring(i, 1));
                // Stops before the first character that would exceed the limit, so "あいう" with 5
                // bytes gives "あい" (2 + 2 bytes).
                if (bytes + n > byteLength) break;
                bytes += n;
            }
            return text.Substring(0, i);
        }

        /// <summary>
        /// 文字列を byteLengths の各バイト長（Shift_JIS）の部分に分ける。戻り値の要素数は byteLengths と同じで、
        /// 足りない部分は ""、最後の部分に入りきらない残りは捨てる。
        /// separator を渡すと、長さ内の最後の separator の位置で切り（separator 自体は除く）、無ければ長さで切る。
        /// </summary>
        public static string[] ByteLenSplit(object? value, int[] byteLengths, string? separator = null)
        {
            string rest = NsConvert.toString(value);
            var result = new string[byteLengths.Length];
            for (int i = 0; i < byteLengths.Length; i++)
            {
                string part = ByteLeft(rest, byteLengths[i]);
                // The separator is used only when the remaining text does not fit; otherwise the
                // whole rest is taken.
                if (!string.IsNullOrEmpty(separator) && part.Length < rest.Length)
                {
                    int pos = part.LastIndexOf(separator, StringComparison.Ordinal);
                    // pos > 0 ignores a separator at index 0, which would leave an empty part;
                    // "ABC DEF GHI" with lengths [5, 5] and " " gives "ABC" and "DEF", and "GHI"
                    // is dropped.
                    if (pos > 0)
                    {
                        result[i] = part.Substring(0, pos);
                        rest = rest.Substring(pos + separator!.Length);
                        continue;
                    }
                }
                result[i] = part;
                rest = rest.Substring(part.Length);
            }
            return result;
        }
    }
}
