/*
 * Null-tolerant helpers. Left and Right treat null as empty and return the whole string when it is
 * shorter than len; for example, Left("ABC", 5) gives ABC.
 */
namespace TALROTIA.Utils
{
    /// <summary>
    /// 文字列・数値の変換（null は空文字・0 として扱う）
    /// </summary>
    public static class Converter
    {
        /// <summary>左から len 文字（足りなければ全体）</summary>
        public static string Left(string value, int len)
        {
            value ??= "";
            return value.Length <= len ? value : value.Substring(0, len);
        }

        /// <summary>右から len 文字（足りなければ全体）</summary>
        public static string Right(string value, int len)
        {
            value ??= "";
            return value.Length <= len ? value : value.Substring(value.Length - len);
        }

        /// <summary>数値にならなければ 0</summary>
        public static int NullToInt(object value) => int.TryParse(System.Convert.ToString(value)?.Trim(), out int i) ? i : 0;

        /// <summary>null は空文字</summary>
        public static string NullToString(object value) => System.Convert.ToString(value) ?? "";
    }
}
