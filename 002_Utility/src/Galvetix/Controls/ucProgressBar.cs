/*
 * Stacks a title, message, bar and optional count label, and can host itself in a small form that
 * has no border, or a dialog border with AllowMove. ShowProgressBarForm replaces any earlier form.
 * AdvanceStepProgressBar moves the bar and the count. CloseProgressBar fills the bar and closes
 * the form now or after a timer. Changes go through Repaint, which makes a shown form paint at
 * once.
 */
namespace Galvetix.Controls
{
    /// <summary>
    /// 進捗表示。ShowProgressBarForm でオーナーの上に自分を載せた小さなフォームを開き、
    /// AdvanceStepProgressBar で進め、CloseProgressBar で閉じる。
    /// ProgressDisp = true のとき件数（ProgressCount + Unit、例 "3/10"）を表示する。
    /// </summary>
    public class ucProgressBar : UserControl
    {
        private readonly Label lblTitle = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label lblMessage = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top, Height = 22, Minimum = 0, Maximum = 100, Step = 1 };
        private readonly Label lblCount = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleRight, Visible = false };
        private Form progressForm;
        private int progressCount;
        private string unit = "";
        private string formText = "";

        public ucProgressBar()
        {
            Size = new Size(400, 110);
            Padding = new Padding(12, 8, 12, 8);
            BackColor = Color.White;
            // Top-docked controls stack with the last added on top, so from the top the order is
            // title, message, bar, count.
            Controls.Add(lblCount);
            Controls.Add(bar);
            Controls.Add(lblMessage);
            Controls.Add(lblTitle);
        }

        public string TitleMessage { get => lblTitle.Text; set { lblTitle.Text = value ?? ""; Repaint(); } }

        public string Message { get => lblMessage.Text; set { lblMessage.Text = value ?? ""; Repaint(); } }

        /// <summary>件数を表示する</summary>
        public bool ProgressDisp { get => lblCount.Visible; set { lblCount.Visible = value; Repaint(); } }

        /// <summary>処理済み件数</summary>
        public int ProgressCount { get => progressCount; set { progressCount = value; UpdateCount(); } }

        /// <summary>件数の後ろに付ける文字（例 "/10"）</summary>
        public string Unit { get => unit; set { unit = value ?? ""; UpdateCount(); } }

        public string FormText { get => formText; set { formText = value ?? ""; if (progressForm != null) progressForm.Text = formText; } }

        /// <summary>フォームを動かせる（タイトルバーを付ける）</summary>
        public bool AllowMove { get; set; }

        /// <summary>バーの現在値</summary>
        public int Value => bar.Value;

        public int Maximum => bar.Maximum;

        /// <summary>バーの範囲と1ステップの量を決める（resetValue で最小値に戻す）</summary>
        public void SetProgressBar(int maximum, decimal minimum, int step, bool resetValue)
        {
            // Minimum is truncated to an int and kept at 0 or more, and Maximum is raised to
            // Minimum if lower. For example, (5, 10m, 0, true) gives Minimum 10, Maximum 10, Step
            // 1, Value 10.
            bar.Minimum = Math.Max(0, (int)minimum);
            bar.Maximum = Math.Max(bar.Minimum, maximum);
            bar.Step = step > 0 ? step : 1;
            if (resetValue) bar.Value = bar.Minimum;
            Repaint();
        }

        /// <summary>オーナーの上に進捗フォームを開く（minimum/step が負なら既定）</summary>
        public void ShowProgressBarForm(Form owner, decimal maximum, int minimum = -1, int step = -1)
        {
            // A negative minimum or step selects the default 0 or 1, and maximum is truncated to
            // an int.
            SetProgressBar((int)maximum, minimum < 0 ? 0 : minimum, step < 0 ? 1 : step, true);
            ShowProgressBarForm(owner);
        }

        /// <summary>オーナーの上に進捗フォームを開く（範囲は SetProgressBar のまま）</summary>
        public void ShowProgressBarForm(Form owner)
        {
            // Any earlier form is closed first, which also detaches this control from it so it can
            // be hosted again.
            CloseForm();
            progressForm = new Form
            {
                Text = formText,
                FormBorderStyle = AllowMove ? FormBorderStyle.FixedDialog : FormBorderStyle.None,
                ControlBox = false,
                ShowInTaskbar = false,
                StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen,
                ClientSize = Size,
            };
            // ClientSize was taken from Size above before docking, so the form gets the control's
            // current size.
            Dock = DockStyle.Fill;
            progressForm.Controls.Add(this);
            if (owner != null && !owner.IsDisposed && owner.Visible)
            {
                progressForm.Show(owner);
                // The position is computed after Show from the owner's bounds. An owner at
                // (100,100) sized 800×600 and a borderless 400×110 form give (300,345).
                progressForm.Location = new Point(owner.Left + (owner.Width - progressForm.Width) / 2, owner.Top + (owner.Height - progressForm.Height) / 2);
            }
            else
            {
                // An owner that is null, disposed or hidden leaves the form unowned.
                progressForm.Show();
            }
            Repaint();
        }

        /// <summary>1ステップ進め、件数を1増やす</summary>
        public void AdvanceStepProgressBar() => AdvanceStepProgressBar(1, 1);

        /// <summary>steps ステップ進める</summary>
        public void AdvanceStepProgressBar(int steps) => AdvanceStepProgressBar(steps, 0);

        /// <summary>steps ステップ進め、件数を count 増やす</summary>
        public void AdvanceStepProgressBar(int steps, int count)
        {
            // The move is steps × Step, clamped to the bar range. Step 5, Value 95, Maximum 100
            // and steps 2 give 100, and negative steps stop at Minimum.
            bar.Value = Math.Min(bar.Maximum, Math.Max(bar.Minimum, bar.Value + steps * bar.Step));
            // The count is kept apart from the bar and is not clamped. The one-argument overload
            // leaves it unchanged.
            progressCount += count;
            UpdateCount();
        }

        /// <summary>バーを最小値に戻す（resetCount で件数も 0 に）</summary>
        public void ResetProgress(bool resetCount)
        {
            bar.Value = bar.Minimum;
            if (resetCount) progressCount = 0;
            UpdateCount();
        }

        /// <summary>バーを最後まで進め、seconds 秒後にフォームを閉じる</summary>
        public void CloseProgressBar(decimal seconds)
        {
            bar.Value = bar.Maximum;
            Repaint();
            var frm = progressForm;
            // The field is cleared before the delay, so a ShowProgressBarForm during the wait
            // opens a fresh form that this timer does not close.
            progressForm = null;
            if (frm == null) return;
            if (seconds <= 0)
            {
                CloseForm(frm);
                return;
            }
            // Seconds become milliseconds, so 1.5 gives 1500. The Forms timer ticks on the UI
            // thread.
            var timer = new System.Windows.Forms.Timer { Interval = (int)(seconds * 1000) };
            // Disposing the timer in its first Tick stops it, so the form is closed only once.
            timer.Tick += (s, e) => { timer.Dispose(); CloseForm(frm); };
            timer.Start();
        }

        /// <summary>すぐにフォームを閉じる</summary>
        public void CloseProgressBar() => CloseProgressBar(0);

        private void CloseForm(Form frm = null)
        {
            frm = frm ?? progressForm;
            if (frm == null) return;
            if (ReferenceEquals(frm, progressForm)) progressForm = null;
            // Removing this control before Dispose keeps it from being disposed with the form, so
            // it can be shown again.
            frm.Controls.Remove(this);
            frm.Close();
            frm.Dispose();
        }

        private void UpdateCount()
        {
            // For example, count 3 and unit "/10" show "3/10".
            lblCount.Text = progressCount + unit;
            Repaint();
        }

        private void Repaint()
        {
            // Refresh paints synchronously, so updates appear even while the caller keeps the UI
            // thread busy.
            if (progressForm != null && progressForm.Visible) progressForm.Refresh();
        }
    }
}
