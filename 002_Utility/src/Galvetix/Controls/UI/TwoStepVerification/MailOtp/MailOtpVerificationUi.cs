using Galvetix.Utility.Provider;
using Ns.Common.Enums;
using Ns.Common.Interface;

namespace Galvetix.Controls.UI.TwoStepVerification.MailOtp
{
    /// <summary>
    /// 二段階認証（メール認証）の画面。開くと認証コードをメールで送り（MailOtpServiceProvider.CreateOTP）、
    /// 入力されたコードを照合する（VerifyOtpAsync）。照合できれば Success、キャンセルで Cancelled、
    /// 送信に失敗すれば Failed。コードが違うときはメッセージを出して入力し直してもらう。
    /// </summary>
    public class MailOtpVerificationUi : ITwoStepVerificationUi
    {
        /// <summary>認証コードの有効期限（秒）</summary>
        private const int ExpiresSec = 600;

        public TwoStepVerificationResult Execute(MailOtpServiceProvider provider, TwoStepVerificationContext context)
        {
            if (!Run(() => provider.CreateOTP(ExpiresSec)))
            {
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "認証コードを送信できませんでした。", "二段階認証", NsMessageBoxIcon.Error, NsMessageButtons.OK);
                return TwoStepVerificationResult.Failed;
            }
            using (var form = new MailOtpForm())
            {
                form.Verify = code => Run(() => provider.VerifyOtpAsync(code));
                form.Resend = () => Run(() => provider.CreateOTP(ExpiresSec));
                var owner = NsMessageBox.MainForm;
                var result = owner != null && owner.Visible ? form.ShowDialog(owner) : form.ShowDialog();
                return result == DialogResult.OK ? TwoStepVerificationResult.Success : TwoStepVerificationResult.Cancelled;
            }
        }

        /// <summary>通信を別スレッドで行い、画面のスレッドで結果を待つ</summary>
        private static bool Run(Func<Task<bool>> action) => Task.Run(action).GetAwaiter().GetResult();

        /// <summary>認証コードの入力画面</summary>
        private sealed class MailOtpForm : Form
        {
            private readonly ucTextBox txtCode = new ucTextBox { Location = new Point(20, 60), Size = new Size(300, 30), MaxLength = 10, Mandatory = true };

            public Func<string, bool> Verify;
            public Func<bool> Resend;

            public MailOtpForm()
            {
                Text = "二段階認証";
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false;
                MinimizeBox = false;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterParent;
                ClientSize = new Size(340, 150);
                BackColor = Color.White;
                var lbl = new Label { Text = "メールで届いた認証コードを入力してください。", Location = new Point(20, 20), AutoSize = true };
                var btnVerify = new ucButton { Title = "認証", ApplyStyle = ucButton.ButtonStyle.Primary, Location = new Point(20, 105), Size = new Size(90, 30) };
                var btnResend = new ucButton { Title = "再送信", Location = new Point(125, 105), Size = new Size(90, 30) };
                var btnCancel = new ucButton { Title = "キャンセル", Location = new Point(230, 105), Size = new Size(90, 30), DialogResult = DialogResult.Cancel };
                btnVerify.Click += (s, e) =>
                {
                    if (!txtCode.DataCheck()) return;
                    if (Verify(txtCode.InputText.Trim()))
                    {
                        DialogResult = DialogResult.OK;
                        return;
                    }
                    NsMessageBox.ShowCustomDialog(this, "認証コードが正しくないか、有効期限が切れています。", "二段階認証", NsMessageBoxIcon.Warning, NsMessageButtons.OK);
                };
                btnResend.Click += (s, e) =>
                {
                    bool sent = Resend();
                    NsMessageBox.ShowCustomDialog(this, sent ? "認証コードを再送信しました。" : "認証コードを送信できませんでした。", "二段階認証",
                        sent ? NsMessageBoxIcon.Information : NsMessageBoxIcon.Error, NsMessageButtons.OK);
                };
                Controls.Add(lbl);
                Controls.Add(txtCode);
                Controls.Add(btnVerify);
                Controls.Add(btnResend);
                Controls.Add(btnCancel);
            }
        }
    }
}
