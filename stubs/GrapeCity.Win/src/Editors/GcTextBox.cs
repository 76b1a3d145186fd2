// Stand-in for GrapeCity.Win.Editors.GcTextBox (InputMan text editor): a TextBox whose typed and pasted
// text keeps to Format (the allowed character kinds), AllowSpace (which spaces may be entered) and
// MaxLength counted in MaxLengthUnit (characters, or Shift-JIS bytes). A character that is not allowed
// as typed is taken in its other width or case when that form is allowed (ａ→A for "A9"), else dropped.
// Text set by code is kept as given.
namespace GrapeCity.Win.Editors
{
    public class GcTextBox : EditBase
    {
        private int _maxLength = 32767;

        /// <summary>
        /// 入力できる文字の種類（空ならすべて）：9 半角数字、# 半角数字と + - , . ( ) /、A 半角英大文字、
        /// a 半角英小文字、K 半角カナ、H 半角文字すべて、Ｚ 全角文字すべて。
        /// </summary>
        public string Format { get; set; } = "";

        public AllowSpace AllowSpace { get; set; } = AllowSpace.Both;

        /// <summary>最大長（MaxLengthUnit の単位、0 以下は無制限）。キー入力・貼り付けに効く。</summary>
        public override int MaxLength
        {
            get => _maxLength;
            set => _maxLength = value;
        }

        public LengthUnit MaxLengthUnit { get; set; } = LengthUnit.Char;

        protected override bool IsFull => _maxLength > 0 && CharRules.Length(Text, MaxLengthUnit) >= _maxLength;

        protected override string FilterInput(string input, string rest, int position)
        {
            var accepted = new System.Text.StringBuilder();
            int used = CharRules.Length(rest, MaxLengthUnit);
            foreach (char typed in input)
            {
                char? c = typed is '\r' or '\n' ? (Multiline ? typed : null)
                    : CharRules.IsSpace(typed) ? SpaceAllowed(typed)
                    : Allowed(typed);
                if (c == null) continue;
                int size = MaxLengthUnit == LengthUnit.Byte && !CharRules.IsHalfWidth(c.Value) ? 2 : 1;
                if (_maxLength > 0 && used + size > _maxLength) break;
                used += size;
                accepted.Append(c.Value);
            }
            return accepted.ToString();
        }

        private char? SpaceAllowed(char c)
        {
            if (AllowSpace == AllowSpace.Both) return c;
            if (AllowSpace == AllowSpace.SingleByteSpace) return ' ';
            if (AllowSpace == AllowSpace.DoubleByteSpace) return '\u3000';
            return null;
        }

        /// <summary>Format に合う文字（そのまま、または幅・大小文字を変えて）。合わなければ null。</summary>
        private char? Allowed(char c)
        {
            if (string.IsNullOrEmpty(Format)) return c;
            char half = CharRules.ToHalf(c);
            foreach (char v in new[] { c, half, CharRules.ToFull(c), char.ToUpperInvariant(half), char.ToLowerInvariant(half) })
                if (FormatAllows(v)) return v;
            return null;
        }

        private bool FormatAllows(char c)
        {
            foreach (char f in Format)
            {
                bool ok = f switch
                {
                    '9' => c >= '0' && c <= '9',
                    '#' => (c >= '0' && c <= '9') || "+-,.()/".IndexOf(c) >= 0,
                    'A' => c >= 'A' && c <= 'Z',
                    'a' => c >= 'a' && c <= 'z',
                    'K' => c >= '\uFF61' && c <= '\uFF9F',
                    'H' => CharRules.IsHalfWidth(c) && !char.IsControl(c),
                    'Ｚ' => !CharRules.IsHalfWidth(c),
                    _ => false,
                };
                if (ok) return true;
            }
            return false;
        }
    }
}
