/*
 * Wraps a GcTextBox as the ucInputBase editor. It re-raises the editor's text and focus events
 * with this control as sender and passes length, format, selection and multiline settings through.
 * DataCheck checks mandatory text first, then the length limit, counting with ByteLength when
 * MaxLengthUnit is Byte.
 */
using System.ComponentModel;
using GrapeCity.Win.Editors;

namespace Galvetix.Controls
{
    /// <summary>
    /// 文字入力（GcTextBox を包む）。DataCheck は必須と最大長（MaxLengthUnit の単位）を確かめる。
    /// </summary>
    [DefaultEvent("UcTextBox_TextChanged")]
    public class ucTextBox : ucInputBase
    {
        private readonly GcTextBox textBox = new GcTextBox { BorderStyle = BorderStyle.None };

        public event EventHandler UcTextBox_TextChanged;
        public event EventHandler UcTextBox_LostFocus;
        public event EventHandler UcTextBox_GetFocus;
        public event EventHandler HelpIcon_Click;

        public ucTextBox()
        {
            SetInputArea(textBox);
            // Each forwarded event carries the wrapper as sender, so handlers can use its
            // properties directly.
            textBox.TextChanged += (s, e) => UcTextBox_TextChanged?.Invoke(this, e);
            textBox.LostFocus += (s, e) => UcTextBox_LostFocus?.Invoke(this, e);
            textBox.GotFocus += (s, e) => UcTextBox_GetFocus?.Invoke(this, e);
        }

        /// <summary>入力文字列</summary>
        public string InputText
        {
            get => textBox.Text;
            set => textBox.Text = value ?? "";
        }

        /// <summary>
        /// Text and InputText both read and write the inner editor, so the UserControl's own Text
        /// is not used.
        /// </summary>
        public override string Text { get => textBox.Text; set => textBox.Text = value ?? ""; }

        /// <summary>最大長（MaxLengthUnit の単位、0 は無制限）</summary>
        public int MaxLength { get => textBox.MaxLength; set => textBox.MaxLength = value; }

        public LengthUnit MaxLengthUnit { get => textBox.MaxLengthUnit; set => textBox.MaxLengthUnit = value; }

        public AllowSpace AllowSpace { get => textBox.AllowSpace; set => textBox.AllowSpace = value; }

        /// <summary>入力できる文字の書式（GcTextBox.Format）</summary>
        public string InputTextFormat { get => textBox.Format; set => textBox.Format = value ?? ""; }

        public bool MultiRow
        {
            get => textBox.Multiline;
            // AcceptsReturn follows Multiline, so Enter can insert a line break in multi-row mode.
            set { textBox.Multiline = value; textBox.AcceptsReturn = value; }
        }

        public ScrollBars ScrollBars { get => textBox.ScrollBars; set => textBox.ScrollBars = value; }

        public string[] Lines { get => textBox.Lines; set => textBox.Lines = value ?? new string[0]; }

        /// <summary>行間（表示のみ）</summary>
        public float LineSpace { get; set; }

        public int SelectionStart { get => textBox.SelectionStart; set => textBox.SelectionStart = value; }

        public int SelectionLength { get => textBox.SelectionLength; set => textBox.SelectionLength = value; }

        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;

        public bool ReadOnly { get => textBox.ReadOnly; set => textBox.ReadOnly = value; }

        public override bool ExitOnLastChar { get => textBox.ExitOnLastChar; set => textBox.ExitOnLastChar = value; }

        /// <summary>キャレットを表示しない（読み取り専用の表示向け）</summary>
        public bool CaretHide { get; set; }

        /// <summary>入力部（GcIme の読み仮名出力などに渡す）</summary>
        public GcTextBox getInputArea() => textBox;

        public GcTextBox InputTextBoxControl => textBox;

        public void SetSelectALL() => textBox.SelectAll();

        protected override void OnLayout(LayoutEventArgs e)
        {
            // TextAlignment is a plain property, so a change reaches the editor at the next layout
            // pass.
            textBox.TextAlign = ToHorizontal(TextAlignment);
            base.OnLayout(e);
        }

        public override bool DataCheck()
        {
            string text = InputText;
            // Text that is only whitespace counts as empty.
            if (Mandatory && text.Trim().Length == 0)
            {
                SetMessage(MandatoryMessage, true);
                return false;
            }
            int max = MaxLength;
            // A limit of 0 means no limit, and limits of 32767 or more are not checked here.
            if (max > 0 && max < 32767)
            {
                bool byteUnit = MaxLengthUnit == LengthUnit.Byte;
                // In byte mode, full-width characters count 2 through ByteLength; otherwise
                // string.Length is used.
                int length = byteUnit ? ByteLength(text) : text.Length;
                if (length > max)
                {
                    // The full-width figure is max / 2 rounded down, so max 7 shows 3. With max
                    // 10, six full-width characters count 12 and fail.
                    SetMessage(byteUnit ? $"{max}文字以内（全角文字は最大{max / 2}文字）で入力してください。" : $"{max}文字以内で入力してください。", true);
                    return false;
                }
            }
            SetMessage("", false);
            return true;
        }

    }
}
