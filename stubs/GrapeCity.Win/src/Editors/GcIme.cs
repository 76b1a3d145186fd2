// Stand-in for GrapeCity.Win.Editors.GcIme and ReadingStringOutput (InputMan IME extender): the reading
// (furigana) of what is typed into a source control goes into its output control. Without an IME to ask,
// the reading is the text as typed; it passes the output editor's own input rules (format, length), and
// in Clear mode emptying the source empties the output too.
using System.ComponentModel;

namespace GrapeCity.Win.Editors
{
    [ProvideProperty("ReadingStringOutput", typeof(Control))]
    public class GcIme : Component, IExtenderProvider
    {
        private readonly Dictionary<Control, ReadingStringOutput> _outputs = new Dictionary<Control, ReadingStringOutput>();

        public GcIme() { }

        public GcIme(IContainer container) : this()
        {
            container?.Add(this);
        }

        public bool CanExtend(object extendee) => extendee is Control;

        public ReadingStringOutput GetReadingStringOutput(Control control) =>
            _outputs.TryGetValue(control, out var o) ? o : null;

        public void SetReadingStringOutput(Control control, ReadingStringOutput output)
        {
            if (!_outputs.ContainsKey(control))
            {
                control.KeyPress += (s, e) =>
                {
                    if (!char.IsControl(e.KeyChar) && _outputs.TryGetValue(control, out var o)) o.Write(e.KeyChar.ToString());
                };
                control.TextChanged += (s, e) =>
                {
                    if (control.Text.Length == 0 && _outputs.TryGetValue(control, out var o) && o.Mode == ReadingStringOutputMode.Clear)
                        o.Control.Text = "";
                };
            }
            _outputs[control] = output;
        }
    }

    /// <summary>ふりがなの出力先</summary>
    public class ReadingStringOutput
    {
        public ReadingStringOutput(Control control) : this(control, ReadingStringOutputMode.Clear) { }

        public ReadingStringOutput(Control control, ReadingStringOutputMode mode)
        {
            Control = control;
            Mode = mode;
        }

        public Control Control { get; }

        public ReadingStringOutputMode Mode { get; }

        /// <summary>読みを出力先の末尾に足す（エディタならその入力規則を通す）。</summary>
        internal void Write(string reading)
        {
            if (Control is EditBase editor)
            {
                editor.Select(editor.TextLength, 0);
                editor.InsertInput(reading);
            }
            else
            {
                Control.Text += reading;
            }
        }
    }
}
