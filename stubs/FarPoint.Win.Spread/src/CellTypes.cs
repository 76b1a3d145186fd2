// Stand-in for FarPoint Spread for WinForms: the cell types (text, number, currency, check box,
// combo box, button). Each formats its value for display, parses edited text back into a value,
// paints itself and supplies its editor. Written from the project's callers only.
using System.Globalization;

namespace FarPoint.Win.Spread.CellType
{
    /// <summary>Common base of the cell types.</summary>
    public abstract class BaseCellType
    {
        internal static readonly BaseCellType Plain = new TextCellType();

        public bool Static { get; set; }
        public bool WordWrap { get; set; }
        public bool ShrinkToFit { get; set; }

        internal virtual string Format(object value) => value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        internal virtual object Parse(string text) => text;
        /// <summary>False for types changed by a click (check box, button) rather than by an editor.</summary>
        internal virtual bool Editable => !Static;
        internal virtual Control CreateEditor(object value) => new GeneralEditor { Text = EditText(value) };
        internal virtual string EditText(object value) => Format(value);
        internal virtual object EditorResult(Control editor) => Parse(editor.Text);
        internal virtual bool RightAligned => false;

        internal virtual void Paint(Graphics g, Rectangle r, object value, Font font, Color fore, CellHorizontalAlignment align)
        {
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            if (WordWrap) flags |= TextFormatFlags.WordBreak;
            if (align == CellHorizontalAlignment.Right || align == CellHorizontalAlignment.General && RightAligned) flags |= TextFormatFlags.Right;
            else if (align == CellHorizontalAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(g, Format(value), font, r, fore, flags);
        }
    }

    public class TextCellType : BaseCellType { }

    /// <summary>Numbers with fixed decimals; edited text is parsed into a double.</summary>
    public class NumberCellType : BaseCellType
    {
        public int DecimalPlaces { get; set; } = 2;
        public string DecimalSeparator { get; set; } = ".";
        public double MaximumValue { get; set; } = 99999999999999;
        public double MinimumValue { get; set; } = -99999999999999;
        public bool ShowSeparator { get; set; }
        public bool EnableSubEditor { get; set; }
        /// <summary>Raised while the cell is being edited, each time the editor's value changes.</summary>
        public event EventHandler EditorValueChanged;

        internal void OnEditorValueChanged(object editor) => EditorValueChanged?.Invoke(editor, EventArgs.Empty);
        internal override bool RightAligned => true;

        private NumberFormatInfo Nfi()
        {
            var n = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            n.NumberDecimalSeparator = string.IsNullOrEmpty(DecimalSeparator) ? "." : DecimalSeparator;
            return n;
        }

        internal override string Format(object value)
        {
            if (!TryNumber(value, out var d)) return value == null ? "" : Convert.ToString(value);
            return d.ToString((ShowSeparator ? "N" : "F") + DecimalPlaces, Nfi());
        }

        internal override string EditText(object value) => TryNumber(value, out var d) ? d.ToString("F" + DecimalPlaces, Nfi()) : "";

        internal override object Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            if (!double.TryParse(text.Replace(",", ""), NumberStyles.Float, Nfi(), out var d)) return null;
            return Math.Round(Math.Min(Math.Max(d, MinimumValue), MaximumValue), DecimalPlaces);
        }

        internal static bool TryNumber(object value, out double d)
        {
            d = 0;
            if (value == null || value is DBNull || value is bool) return false;
            if (value is string s) return double.TryParse(s.Replace(",", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            try { d = Convert.ToDouble(value, CultureInfo.InvariantCulture); return true; } catch { return false; }
        }
    }

    /// <summary>Money amounts: a number shown with thousands separators when ShowSeparator is set.</summary>
    public class CurrencyCellType : NumberCellType
    {
        public CurrencyCellType() { DecimalPlaces = 0; ShowSeparator = true; }
    }

    /// <summary>A check box; a click toggles the value between true and false.</summary>
    public class CheckBoxCellType : BaseCellType
    {
        internal override bool Editable => false;
        internal static bool IsChecked(object value) => value is bool b ? b : NumberCellType.TryNumber(value, out var d) ? d != 0 : value is string s && bool.TryParse(s, out var p) && p;
        internal override string Format(object value) => IsChecked(value) ? "True" : "False";
        internal override object Parse(string text) => IsChecked(text);

        internal override void Paint(Graphics g, Rectangle r, object value, Font font, Color fore, CellHorizontalAlignment align)
        {
            int s = Math.Min(13, Math.Min(r.Width, r.Height) - 2);
            if (s <= 0) return;
            var box = new Rectangle(r.X + (r.Width - s) / 2, r.Y + (r.Height - s) / 2, s, s);
            ControlPaint.DrawCheckBox(g, box, IsChecked(value) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
        }
    }

    /// <summary>A push button drawn in the cell; a click raises FpSpread.ButtonClicked.</summary>
    public class ButtonCellType : BaseCellType
    {
        public string Text { get; set; } = "";
        internal override bool Editable => false;

        internal override void Paint(Graphics g, Rectangle r, object value, Font font, Color fore, CellHorizontalAlignment align)
        {
            var b = Rectangle.Inflate(r, -1, -1);
            if (b.Width <= 0 || b.Height <= 0) return;
            ControlPaint.DrawButton(g, b, ButtonState.Normal);
            TextRenderer.DrawText(g, Text, font, b, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>What a combo box cell keeps as its value: the item text, its index or its ItemData.</summary>
    public enum EditorValue { String, Index, ItemData }

    /// <summary>A drop-down list; the value is the chosen item's text, index or ItemData (EditorValue).</summary>
    public class ComboBoxCellType : BaseCellType
    {
        public string[] Items { get; set; } = new string[0];
        public string[] ItemData { get; set; } = new string[0];
        public EditorValue EditorValue { get; set; } = EditorValue.String;

        private int IndexOf(object value)
        {
            if (value == null) return -1;
            var s = Convert.ToString(value, CultureInfo.InvariantCulture);
            switch (EditorValue)
            {
                case EditorValue.Index: return int.TryParse(s, out var i) && i >= 0 && i < Items.Length ? i : -1;
                case EditorValue.ItemData: return Array.IndexOf(ItemData ?? new string[0], s);
                default: return Array.IndexOf(Items ?? new string[0], s);
            }
        }

        private object ValueAt(int i) =>
            i < 0 ? null : EditorValue == EditorValue.Index ? (object)i : EditorValue == EditorValue.ItemData ? (ItemData != null && i < ItemData.Length ? ItemData[i] : null) : Items[i];

        internal override string Format(object value) { int i = IndexOf(value); return i >= 0 && i < Items.Length ? Items[i] : value == null ? "" : Convert.ToString(value); }
        internal override object Parse(string text) => ValueAt(Array.IndexOf(Items ?? new string[0], text));

        internal override Control CreateEditor(object value)
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cb.Items.AddRange(Items ?? new string[0]);
            cb.SelectedIndex = Math.Min(IndexOf(value), cb.Items.Count - 1);
            return cb;
        }

        internal override object EditorResult(Control editor) => ValueAt(((ComboBox)editor).SelectedIndex);
    }

    /// <summary>The text box used to edit text and number cells.</summary>
    public class GeneralEditor : TextBox
    {
        public GeneralEditor() { BorderStyle = BorderStyle.None; }
    }
}
