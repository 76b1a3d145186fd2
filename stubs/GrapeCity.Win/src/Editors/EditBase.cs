// Stand-in for GrapeCity.Win.Editors.EditBase, the base of the InputMan editors (GcTextBox, GcNumber, GcDate,
// GcMask): a WinForms TextBox through which every typed or pasted text passes one input rule
// (FilterInput / AcceptText of the editor), with overwrite editing (EditMode), select-all on focus
// (HighlightText) and moving to the next control when the field is full (ExitOnLastChar).
namespace GrapeCity.Win.Editors
{
    public abstract class EditBase : TextBox
    {
        private const int WM_PASTE = 0x0302;

        public EditMode EditMode { get; set; } = EditMode.Insert;

        public HighlightText HighlightText { get; set; } = HighlightText.None;

        public bool ExitOnLastChar { get; set; }

        public ExitOnLeftRightKey ExitOnLeftRightKey { get; set; }

        private bool Overwrite => EditMode is EditMode.Replace or EditMode.Overwrite or EditMode.Always;

        /// <summary>
        /// 入力（キー入力・貼り付け・ふりがな出力）を選択範囲の位置に入れる。入れられない文字は除き、
        /// 何も入らなければ false。
        /// </summary>
        internal bool InsertInput(string input)
        {
            if (ReadOnly || string.IsNullOrEmpty(input)) return false;
            BeforeInput();
            string text = Text;
            int start = Math.Min(SelectionStart, text.Length);
            int length = Math.Min(SelectionLength, text.Length - start);
            bool overwrite = length == 0 && Overwrite;
            if (overwrite) length = Math.Min(input.Length, text.Length - start);
            string rest = text.Remove(start, length);
            string accepted = FilterInput(input, rest, start);
            if (overwrite && accepted.Length < length)
            {
                // 上書きは入る文字数だけ置き換える
                length = accepted.Length;
                rest = text.Remove(start, length);
                accepted = FilterInput(accepted, rest, start);
            }
            if (accepted.Length == 0) return false;
            string candidate = rest.Insert(start, accepted);
            if (!AcceptText(candidate)) return false;
            Text = candidate;
            SelectionStart = start + accepted.Length;
            SelectionLength = 0;
            if (ExitOnLastChar && IsFull) ((Control)FindForm() ?? Parent)?.SelectNextControl(this, true, true, true, true);
            return true;
        }

        /// <summary>入力を入れる前に（編集用の表示に切り替える等）。</summary>
        protected virtual void BeforeInput() { }

        /// <summary>入力のうち入れてよい部分（変換後）を返す。rest は選択範囲を除いた今の文字列。</summary>
        protected virtual string FilterInput(string input, string rest, int position) => input;

        /// <summary>入力後の文字列を受け付けるか。</summary>
        protected virtual bool AcceptText(string candidate) => true;

        /// <summary>これ以上入らない長さか（ExitOnLastChar）。</summary>
        protected virtual bool IsFull => false;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            e.Handled = true;
            InsertInput(e.KeyChar.ToString());
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert))
            {
                PasteInput();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_PASTE)
            {
                PasteInput();
                return;
            }
            base.WndProc(ref m);
        }

        private void PasteInput()
        {
            if (Clipboard.ContainsText()) InsertInput(Clipboard.GetText());
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (HighlightText != HighlightText.None) SelectAll();
        }
    }
}
