// Stand-in for GrapeCity.Win.Editors.GcDate (InputMan date editor): a TextBox holding a DateTime? Value shown
// through Format (western or Japanese-era patterns, see DateFormat). Digits and the era may be typed freely;
// on leaving, the text is read back by Format ("20250207", "2025/2/7", "R070207", "令和7年2月7日" …), brought
// into MinDate..MaxDate by MaxMinBehavior, and shown again. Text that is no date restores the last value;
// empty text clears it.
namespace GrapeCity.Win.Editors
{
    public class GcDate : EditBase
    {
        private DateTime? _value;
        private string _format = "yyyy/MM/dd";

        public event EventHandler ValueChanged;

        public DateTime? Value
        {
            get => _value;
            set
            {
                SetValue(value);
                ShowValue();
            }
        }

        /// <summary>表示・入力の書式（例 "yyyy年 MM月 dd日"、"ggg ee年MM月dd日"）</summary>
        public string Format
        {
            get => _format;
            set { _format = string.IsNullOrEmpty(value) ? "yyyy/MM/dd" : value; ShowValue(); }
        }

        public DateTime MinDate { get; set; } = new DateTime(1, 1, 1);

        public DateTime MaxDate { get; set; } = new DateTime(9999, 12, 31);

        public MaxMinBehavior MaxMinBehavior { get; set; } = MaxMinBehavior.AdjustToMaxMin;

        /// <summary>入力された文字列を日付として確定する。</summary>
        internal void EndEdit()
        {
            DateTime? v = null;
            if (Text.Trim().Length > 0)
            {
                v = DateFormat.Parse(Text, _format, _value ?? DateTime.Today);
                v = v == null ? _value : MaxMinRule.Apply(MaxMinBehavior, v, _value, MinDate, MaxDate);
            }
            SetValue(v);
            ShowValue();
        }

        private void SetValue(DateTime? v)
        {
            if (v == _value) return;
            _value = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ShowValue() => Text = _value == null ? "" : DateFormat.Format(_value.Value, _format);

        protected override string FilterInput(string input, string rest, int position)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char typed in input)
            {
                char c = CharRules.ToHalf(typed);
                if (char.IsLetterOrDigit(c) || c is '/' or '-' or '.' or ' ' || _format.IndexOf(c) >= 0) sb.Append(c);
            }
            return sb.ToString();
        }

        protected override void OnLeave(EventArgs e)
        {
            EndEdit();
            base.OnLeave(e);
        }
    }
}
