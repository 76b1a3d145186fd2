namespace Galvetix.Controls
{
    /// <summary>
    /// 入力コントロール（ucTextBox, ucNumber, ucDate, ucComboBox …）の共通部分：
    /// 枠線・背景色、必須・エラー表示（SetMessage / errorState）、ツールチップ、Enter での次項目移動。
    /// 入力部品（GrapeCity の editor）は派生クラスが InputArea に置く。
    /// </summary>
    public abstract class ucInputBase : UserControl
    {
        /// <summary>必須エラーの文言</summary>
        internal const string MandatoryMessage = "入力は必須です。";

        private static readonly Color ErrorColor = Color.FromArgb(220, 53, 69);

        private readonly ToolTip toolTip = new ToolTip();
        private readonly ToolTip errorTip = new ToolTip();
        private Control inputArea;
        private bool border = true;
        private Color borderColor = Color.LightGray;
        private Color bgColor = Color.White;
        private bool disable;
        private string toolTipMessage = "";
        private bool allowToolTip = true;

        protected ucInputBase()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Padding = new Padding(2);
            BackColor = Color.White;
            Size = new Size(120, 30);
        }

        /// <summary>入力部品を置く（派生クラスのコンストラクタから）</summary>
        protected void SetInputArea(Control control)
        {
            inputArea = control;
            control.Dock = DockStyle.Fill;
            control.BackColor = bgColor;
            control.KeyDown += InputArea_KeyDown;
            control.Enter += (s, e) => { if (HighlightText && control is TextBoxBase t) t.SelectAll(); };
            control.Leave += (s, e) => { if (AllowDataCheck) DataCheck(); };
            Controls.Add(control);
        }

        protected Control InputArea => inputArea;

        /// <summary>エラー表示中</summary>
        public bool errorState { get; private set; }

        /// <summary>表示中のメッセージ</summary>
        public string ErrorMessage { get; private set; } = "";

        /// <summary>必須入力</summary>
        public bool Mandatory { get; set; }

        /// <summary>フォーカスが離れたときに DataCheck する</summary>
        public bool AllowDataCheck { get; set; }

        /// <summary>エラーメッセージをツールチップで表示する</summary>
        public bool ErrorMessageShow { get; set; } = true;

        /// <summary>エラーメッセージの文字サイズ（0 は既定）</summary>
        public float ErrorMsgFontSize { get; set; }

        /// <summary>Enter / Shift+Enter で次・前の項目へ移る</summary>
        public bool AllowNextBackShortCut { get; set; } = true;

        /// <summary>フォーカス時に全選択する</summary>
        public bool HighlightText { get; set; }

        /// <summary>最後の文字を入力したら次の項目へ移る</summary>
        public virtual bool ExitOnLastChar { get; set; }

        public string HelpId { get; set; } = "";

        public string PlaceHolderText { get; set; } = "";

        public bool PlaceHolderShow { get; set; }

        public bool Border { get => border; set { border = value; Invalidate(); } }

        public Color BorderColor { get => borderColor; set { borderColor = value; Invalidate(); } }

        /// <summary>入力部の背景色</summary>
        public Color BgColor
        {
            get => bgColor;
            set { bgColor = value; if (inputArea != null && !disable) inputArea.BackColor = value; }
        }

        /// <summary>使用不可（灰色表示）</summary>
        public bool Disable
        {
            get => disable;
            set
            {
                disable = value;
                if (inputArea != null)
                {
                    inputArea.Enabled = !value;
                    inputArea.BackColor = value ? SystemColors.Control : bgColor;
                }
            }
        }

        public bool AllowToolTip { get => allowToolTip; set { allowToolTip = value; UpdateToolTip(); } }

        public string ToolTipMessage { get => toolTipMessage; set { toolTipMessage = value ?? ""; UpdateToolTip(); } }

        /// <summary>入力チェック。エラーならメッセージを表示して false。</summary>
        public abstract bool DataCheck();

        /// <summary>
        /// メッセージを表示する。bError = true でエラー表示（枠を赤く）、message が空で bError = false なら消す。
        /// </summary>
        public void SetMessage(string message, bool bError)
        {
            ErrorMessage = message ?? "";
            errorState = bError;
            if (ErrorMessageShow && ErrorMessage.Length > 0 && IsHandleCreated && Visible && inputArea != null)
            {
                errorTip.ToolTipTitle = bError ? "エラー" : "";
                errorTip.Show(ErrorMessage, this, 0, Height, 3000);
            }
            else
            {
                errorTip.Hide(this);
            }
            Invalidate();
        }

        /// <summary>入力部にフォーカスを移す</summary>
        public void SetForcus()
        {
            (inputArea ?? this).Focus();
        }

        public void SetFocus() => SetForcus();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (border || errorState)
            {
                using (var p = new Pen(errorState ? ErrorColor : borderColor, errorState ? 2 : 1))
                {
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                }
            }
        }

        private void InputArea_KeyDown(object sender, KeyEventArgs e)
        {
            if (AllowNextBackShortCut && e.KeyCode == Keys.Enter && !(inputArea is TextBoxBase t && t.Multiline))
            {
                Parent?.SelectNextControl(this, !e.Shift, true, true, true);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void UpdateToolTip()
        {
            string text = allowToolTip ? toolTipMessage : "";
            toolTip.SetToolTip(this, text);
            if (inputArea != null) toolTip.SetToolTip(inputArea, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
                errorTip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>全角を 2、半角を 1 と数えた長さ</summary>
        internal static int ByteLength(string text)
        {
            int n = 0;
            foreach (char c in text ?? "")
            {
                n += c <= '\u007e' || (c >= '\uff61' && c <= '\uff9f') ? 1 : 2;
            }
            return n;
        }

        internal static HorizontalAlignment ToHorizontal(ContentAlignment a)
        {
            switch (a)
            {
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight: return HorizontalAlignment.Right;
                case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter: return HorizontalAlignment.Center;
                default: return HorizontalAlignment.Left;
            }
        }
    }
}
