// Stand-in for GrapeCity.Win.Editors.GcNumber (InputMan number editor): a TextBox holding a decimal? Value.
// While focused it shows the plain number for editing; typed keys keep to the digit counts
// (PositiveLength integer digits, NegativeLength decimal digits) and to the sign rule (ValueSign), and a
// key that would pass MaxValue/MinValue is refused when MaxMinBehavior cancels input. On leaving, the
// entered value is rounded to NegativeLength digits by RoundPattern and brought into range by
// MaxMinBehavior; then it is shown through FieldFormat ("format,positive prefix,positive suffix,negative
// prefix,negative suffix", e.g. "##0.00,,,-,"). Up/Down keys and the wheel spin by SpinIncrement.
using System.Globalization;

namespace GrapeCity.Win.Editors
{
    public class GcNumber : EditBase
    {
        private decimal? _value;
        private decimal? _lastValid;
        private bool _editing;
        private bool _showing;
        private string _fieldFormat = "";
        private int _negativeLength;

        public GcNumber()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        public event EventHandler ValueChanged;

        /// <summary>値（コードからの設定は丸めのみ行い、範囲の扱いは入力に対して行う）</summary>
        public decimal? Value
        {
            get => _value;
            set
            {
                SetValue(value == null ? null : Round(value.Value, _negativeLength, RoundPattern));
                _lastValid = _value;
                ShowValue();
            }
        }

        public decimal MaxValue { get; set; } = decimal.MaxValue;

        public decimal MinValue { get; set; } = decimal.MinValue;

        public MaxMinBehavior MaxMinBehavior { get; set; } = MaxMinBehavior.AdjustToMaxMin;

        public RoundPattern RoundPattern { get; set; } = RoundPattern.AwayFromZero;

        public ValueSignControl ValueSign { get; set; } = ValueSignControl.Both;

        /// <summary>整数部の桁数</summary>
        public int PositiveLength { get; set; } = 28;

        /// <summary>小数部の桁数</summary>
        public int NegativeLength
        {
            get => _negativeLength;
            set { _negativeLength = value; ShowValue(); }
        }

        /// <summary>表示書式 "書式,正の接頭,正の接尾,負の接頭,負の接尾"（書式は .NET の # 0 . , 書式）</summary>
        public string FieldFormat
        {
            get => _fieldFormat;
            set { _fieldFormat = value ?? ""; ShowValue(); }
        }

        public decimal SpinIncrement { get; set; } = 1;

        public bool SpinOnKeys { get; set; }

        public bool SpinOnWheel { get; set; }

        public bool SpinOnWrap { get; set; }

        private bool NegativeAllowed => ValueSign is not (ValueSignControl.Positive or ValueSignControl.None or ValueSignControl.Hide);

        /// <summary>RoundPattern に従い小数 digits 桁に丸める（Internal は値を丸めない）。</summary>
        internal static decimal Round(decimal v, int digits, RoundPattern pattern)
        {
            switch (pattern)
            {
                case RoundPattern.AwayFromZero: return Math.Round(v, digits, MidpointRounding.AwayFromZero);
                case RoundPattern.ToEven: return Math.Round(v, digits, MidpointRounding.ToEven);
                case RoundPattern.Internal: return v;
            }
            decimal scale = 1;
            for (int i = 0; i < digits; i++) scale *= 10;
            decimal s = v * scale;
            s = pattern == RoundPattern.Truncate ? decimal.Truncate(s)
                : pattern == RoundPattern.Floor ? decimal.Floor(s)
                : s < 0 ? decimal.Floor(s) : decimal.Ceiling(s);
            return s / scale;
        }

        /// <summary>表示用の文字列（FieldFormat による）</summary>
        internal string FormatValue(decimal? value)
        {
            if (value == null) return "";
            // 後ろの 4 つのカンマが接頭・接尾の区切り（書式自身の桁区切りのカンマは残す）
            string[] all = _fieldFormat.Split(',');
            string[] parts = all.Length < 5 ? new[] { _fieldFormat, "", "", "", "" }
                : new[] { string.Join(",", all, 0, all.Length - 4) }.Concat(all.Skip(all.Length - 4)).ToArray();
            string format = parts[0].Length > 0 ? parts[0] : "#0" + (_negativeLength > 0 ? "." + new string('0', _negativeLength) : "");
            decimal v = Math.Round(value.Value, _negativeLength, MidpointRounding.AwayFromZero);
            if (v >= 0) return parts[1] + v.ToString(format, CultureInfo.InvariantCulture) + parts[2];
            string negPrefix = parts[3].Length + parts[4].Length == 0 ? "-" : parts[3];
            return negPrefix + (-v).ToString(format, CultureInfo.InvariantCulture) + parts[4];
        }

        /// <summary>編集を始める：数値だけを表示する。</summary>
        internal void BeginEdit()
        {
            _editing = true;
            ShowValue();
        }

        /// <summary>編集を終える：丸めと範囲の扱いを入力値に適用し、書式で表示する。</summary>
        internal void EndEdit()
        {
            decimal? v = _value == null ? null : Round(_value.Value, _negativeLength, RoundPattern);
            v = MaxMinRule.Apply(MaxMinBehavior, v, _lastValid, MinValue, MaxValue);
            _editing = false;
            SetValue(v);
            _lastValid = v;
            ShowValue();
        }

        /// <summary>Sets the value; ValueChanged comes once Text shows it (typed text is left as typed).</summary>
        private void SetValue(decimal? v, bool typed = false)
        {
            if (v == _value) return;
            _value = v;
            if (!typed) ShowValue();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ShowValue()
        {
            _showing = true;
            Text = _editing ? _value?.ToString(CultureInfo.InvariantCulture) ?? "" : FormatValue(_value);
            _showing = false;
        }

        private static decimal? Parse(string text) =>
            decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal d) ? d : null;

        protected override void BeforeInput()
        {
            if (!_editing) BeginEdit();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // マイナスはどの位置で押しても符号を切り替える
            if (!ReadOnly && (e.KeyChar == '-' || e.KeyChar == '－') && NegativeAllowed)
            {
                e.Handled = true;
                BeforeInput();
                string t = Text.StartsWith("-") ? Text.Substring(1) : "-" + Text;
                if (AcceptText(t)) { Text = t; SelectionStart = t.Length; }
                return;
            }
            base.OnKeyPress(e);
        }

        protected override string FilterInput(string input, string rest, int position)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char typed in input)
            {
                char c = CharRules.ToHalf(typed);
                if (c == 'ー' || c == '−') c = '-';
                if ((c >= '0' && c <= '9') || c == '.' || (c == '-' && NegativeAllowed)) sb.Append(c);
            }
            return sb.ToString();
        }

        protected override bool AcceptText(string candidate)
        {
            string body = candidate.StartsWith("-") ? candidate.Substring(1) : candidate;
            if (body.IndexOf('-') >= 0) return false;
            int dot = body.IndexOf('.');
            if (dot >= 0 && (_negativeLength == 0 || body.IndexOf('.', dot + 1) >= 0)) return false;
            int intDigits = dot >= 0 ? dot : body.Length;
            int decDigits = dot >= 0 ? body.Length - dot - 1 : 0;
            if (intDigits > PositiveLength || decDigits > _negativeLength) return false;
            decimal? v = Parse(candidate);
            if (v != null && MaxMinRule.Cancels(MaxMinBehavior) && ((v > MaxValue && v > 0) || (v < MinValue && v < 0))) return false;
            return true;
        }

        protected override bool IsFull
        {
            get
            {
                string body = Text.TrimStart('-');
                int dot = body.IndexOf('.');
                return _negativeLength == 0 ? body.Length >= PositiveLength : dot >= 0 && body.Length - dot - 1 >= _negativeLength;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (_editing && !_showing) SetValue(Parse(Text), true);
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            BeginEdit();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            EndEdit();
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && SpinOnKeys && !ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                Spin(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (SpinOnWheel && !ReadOnly && e.Delta != 0) Spin(Math.Sign(e.Delta));
        }

        private void Spin(int direction)
        {
            decimal v = (_value ?? 0) + direction * SpinIncrement;
            if (v > MaxValue) v = SpinOnWrap ? MinValue : MaxValue;
            if (v < MinValue) v = SpinOnWrap ? MaxValue : MinValue;
            SetValue(v);
            _lastValid = v;
            ShowValue();
        }
    }
}
