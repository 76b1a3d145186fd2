/*
 * Wraps a GcNumber as the ucInputBase editor and passes most numeric settings straight through to
 * it. Each value change first recolours the text by sign, then raises UcNumber_ValueChanged with
 * this control as sender. DataCheck treats a null value as empty and checks any other value
 * against MinValue and MaxValue, reporting through SetMessage.
 */
using System.ComponentModel;
using System.Globalization;
using GrapeCity.Win.Editors;

namespace Galvetix.Controls
{
    /// <summary>
    /// 数値入力（GcNumber を包む）。DataCheck は必須と MinValue～MaxValue の範囲を確かめる。
    /// </summary>
    [DefaultEvent("UcNumber_ValueChanged")]
    public class ucNumber : ucInputBase
    {
        private readonly GcNumber number = new GcNumber { BorderStyle = BorderStyle.None };
        private Color positiveForeColor = Color.Black;
        private Color negativeForeColor = Color.Red;

        public event EventHandler UcNumber_ValueChanged;

        public ucNumber()
        {
            SetInputArea(number);
            number.ValueChanged += (s, e) =>
            {
                // Recolouring runs before the event, so handlers already see the sign colour.
                UpdateForeColor();
                // The sender is the wrapper, not the inner GcNumber.
                UcNumber_ValueChanged?.Invoke(this, e);
            };
        }

        /// <summary>入力値（未入力は null）</summary>
        public decimal? InputValue
        {
            get => number.Value;
            set => number.Value = value;
        }

        /// <summary>表示中の文字列</summary>
        public string InputText => number.Text;

        /// <summary>中の入力欄（キー操作を拾う画面向け）</summary>
        public GcNumber InputNumberControl => number;

        /// <summary>整数部の最大桁数（MaxLength と同じ）</summary>
        public int MaxLength { get => number.PositiveLength; set => number.PositiveLength = value; }

        public int PositiveLength { get => number.PositiveLength; set => number.PositiveLength = value; }

        /// <summary>小数部の桁数</summary>
        public int NegativeLength { get => number.NegativeLength; set => number.NegativeLength = value; }

        public decimal MaxValue { get => number.MaxValue; set => number.MaxValue = value; }

        public decimal MinValue { get => number.MinValue; set => number.MinValue = value; }

        public string FieldFormat { get => number.FieldFormat; set => number.FieldFormat = value; }

        public RoundPattern RoundType { get => number.RoundPattern; set => number.RoundPattern = value; }

        public ValueSignControl ValueSign { get => number.ValueSign; set => number.ValueSign = value; }

        /// <summary>範囲外の入力の扱い</summary>
        public MaxMinBehavior InputOverBehavior { get => number.MaxMinBehavior; set => number.MaxMinBehavior = value; }

        public EditMode EditMode { get => number.EditMode; set => number.EditMode = value; }

        public ButtonVisibility Calculator { get; set; } = ButtonVisibility.NotShown;

        public FlatStyleEx FlatStyle { get; set; } = FlatStyleEx.Standard;

        public bool AllowSpinButton { get; set; }

        /// <summary>
        /// The cast drops any fractional part of the editor's increment when read.
        /// </summary>
        public int SpinIncrement { get => (int)number.SpinIncrement; set => number.SpinIncrement = value; }

        public bool SpinOnKeys { get => number.SpinOnKeys; set => number.SpinOnKeys = value; }

        public bool SpinOnWheel { get => number.SpinOnWheel; set => number.SpinOnWheel = value; }

        public bool SpinOnWrap { get => number.SpinOnWrap; set => number.SpinOnWrap = value; }

        public ContentAlignment ContentAlignment
        {
            // Only the horizontal part round-trips: setting TopRight and reading it back gives
            // MiddleRight.
            get => number.TextAlign == HorizontalAlignment.Left ? ContentAlignment.MiddleLeft : number.TextAlign == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleRight;
            set => number.TextAlign = ToHorizontal(value);
        }

        /// <summary>
        /// Setting either colour recolours at once through UpdateForeColor, not only at the next
        /// value change.
        /// </summary>
        public Color PositiveForeColor { get => positiveForeColor; set { positiveForeColor = value; UpdateForeColor(); } }

        public Color NegativeForeColor { get => negativeForeColor; set { negativeForeColor = value; UpdateForeColor(); } }

        public bool ReadOnly { get => number.ReadOnly; set => number.ReadOnly = value; }

        /// <summary>
        /// Overrides the base auto-property so the setting lives in the GcNumber itself.
        /// </summary>
        public override bool ExitOnLastChar { get => number.ExitOnLastChar; set => number.ExitOnLastChar = value; }

        public GcNumber getInputArea() => number;

        public override bool DataCheck()
        {
            var value = InputValue;
            // Null passes unless Mandatory is set, and the range is never checked for null.
            if (value == null)
            {
                if (Mandatory)
                {
                    SetMessage(MandatoryMessage, true);
                    return false;
                }
            }
            else if (value < MinValue || value > MaxValue)
            {
                // Bounds are printed with the invariant culture. For example, MinValue 0 and
                // MaxValue 999.5 give "0～999.5の範囲で入力してください。".
                SetMessage($"{MinValue.ToString(CultureInfo.InvariantCulture)}～{MaxValue.ToString(CultureInfo.InvariantCulture)}の範囲で入力してください。", true);
                return false;
            }
            // Passing clears any earlier message and the red frame.
            SetMessage("", false);
            return true;
        }

        private void UpdateForeColor()
        {
            // A null value compares false with 0, so an empty field takes the positive colour.
            // With the default colours, -3 turns red and 0 stays black.
            number.ForeColor = number.Value < 0 ? negativeForeColor : positiveForeColor;
        }
    }
}
