// Stand-in helper for the InputMan editors: character classes, half-/full-width conversion and the
// Shift-JIS byte length that MaxLength counts in LengthUnit.Byte.
namespace GrapeCity.Win.Editors
{
    internal static class CharRules
    {
        /// <summary>半角（Shift-JIS で 1 バイト）：ASCII と半角カナ</summary>
        internal static bool IsHalfWidth(char c) => c <= '\u007F' || (c >= '\uFF61' && c <= '\uFF9F');

        /// <summary>Shift-JIS のバイト数：半角 1、全角 2</summary>
        internal static int ByteCount(string s)
        {
            int n = 0;
            foreach (char c in s) n += IsHalfWidth(c) ? 1 : 2;
            return n;
        }

        internal static int Length(string s, LengthUnit unit) => unit == LengthUnit.Byte ? ByteCount(s) : s.Length;

        /// <summary>全角英数記号・全角スペースを半角に（他はそのまま）</summary>
        internal static char ToHalf(char c) =>
            c == '\u3000' ? ' ' : c >= '\uFF01' && c <= '\uFF5E' ? (char)(c - 0xFEE0) : c;

        /// <summary>半角英数記号・半角スペースを全角に（他はそのまま）</summary>
        internal static char ToFull(char c) =>
            c == ' ' ? '\u3000' : c >= '!' && c <= '~' ? (char)(c + 0xFEE0) : c;

        internal static bool IsSpace(char c) => c == ' ' || c == '\u3000';
    }
}
