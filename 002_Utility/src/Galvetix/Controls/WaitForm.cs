namespace Galvetix.Controls
{
    /// <summary>
    /// 処理中表示。ShowDialog() で表示している間に AsyncOperation を実行し、終わると閉じる。
    /// 処理の例外は投げずに OperationException に残す（呼出し側が確認して投げ直す）。
    /// </summary>
    public class WaitForm : Form
    {
        private readonly Label lblMessage;

        /// <summary>表示するメッセージ</summary>
        public string MessageText
        {
            get => lblMessage.Text;
            set => lblMessage.Text = value ?? string.Empty;
        }

        /// <summary>表示中に実行する処理</summary>
        public Func<Task> AsyncOperation { get; set; }

        /// <summary>処理中に発生した例外（無ければ null）</summary>
        public Exception OperationException { get; private set; }

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 80);
            BackColor = Color.White;
            lblMessage = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "Now Loading...",
            };
            Controls.Add(lblMessage);
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                if (AsyncOperation != null)
                {
                    await AsyncOperation();
                }
            }
            catch (Exception ex)
            {
                OperationException = ex;
            }
            finally
            {
                Close();
            }
        }
    }
}
