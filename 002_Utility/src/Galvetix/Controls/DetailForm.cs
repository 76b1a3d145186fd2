namespace Galvetix.Controls
{
    /// <summary>
    /// 詳細画面（子画面）のウィンドウ。NsModalManager.CreateForm で内容の UserControl を載せて作られる。
    /// 内容の UserControl の Parent がこのフォームになる。
    /// </summary>
    public class DetailForm : Form
    {
        /// <summary>載せている内容</summary>
        public Control Content { get; private set; }

        /// <summary>CloseForm(true) で閉じられた（内容側の閉じる指示による）</summary>
        public bool ForceClosing { get; private set; }

        public DetailForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            AutoScaleMode = AutoScaleMode.None;
        }

        /// <summary>内容を載せ、内容（または指定）の大きさに合わせる</summary>
        internal void SetContent(Control content, string title, int width, int height)
        {
            Content = content;
            Text = title;
            var size = new Size(width > 0 ? width : content.Width, height > 0 ? height : content.Height);
            ClientSize = size;
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
        }

        /// <summary>
        /// フォームを閉じる。force = true は内容側が閉じてよいと判断した閉じ方。
        /// </summary>
        public void CloseForm(bool force)
        {
            ForceClosing = force;
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action(Close));
            }
            else if (!Enabled)
            {
                // 別のフォームのモーダル表示中（処理中表示の処理の中など）は使用不可で、Mono は Close を無視するので、使用可に戻ってから閉じる
                EventHandler closeWhenEnabled = null;
                closeWhenEnabled = (s, e) =>
                {
                    if (!Enabled) return;
                    EnabledChanged -= closeWhenEnabled;
                    BeginInvoke(new Action(Close));
                };
                EnabledChanged += closeWhenEnabled;
            }
            else
            {
                Close();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // 閉じた後は内容ごと破棄する
            BeginDisposeIfShown();
        }

        private void BeginDisposeIfShown()
        {
            if (!Modal && IsHandleCreated && !IsDisposed)
            {
                BeginInvoke(new Action(() => { if (!IsDisposed) Dispose(); }));
            }
        }
    }
}
