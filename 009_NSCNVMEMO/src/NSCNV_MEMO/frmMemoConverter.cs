/*
 * Moves memo data for a signed-in user. Once the form is shown, it restores a session or logs in,
 * then reports whether GetIniFilePath found any files. Pressing run asks for confirmation, fetches
 * the file list again and converts it inside a modal wait form. A non-empty error string reveals a
 * read-only detail box and a copy button. Each button handler logs exceptions with the customer
 * and user IDs and shows a shared error dialog.
 */
using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.Interface;
using Galvetix.Controls;
using Galvetix.Controls.UI.TwoStepVerification.MailOtp;
using Galvetix.Utility;
using Galvetix.Utility.Login;
using LoginStatus = Galvetix.Utility.Login.LoginResultStatus;
using static NSCNV_MEMO.MemoConverter.clsMemoConverter;

namespace NSCNV_MEMO
{
    public partial class frmMemoConverter : Form
    {
        public frmMemoConverter()
        {
            InitializeComponent();

            lblMessage.Text = "";

            // Work starts on Shown rather than in the constructor, so the window is already
            // displayed when ShowMemoConverter is handed to ShowLoadingDisplay with this form.
            this.Shown += (s, e) =>
            {
                ShowLoadingDisplay(ShowMemoConverter, this);
            };
        }

        public async Task ShowMemoConverter()
        {
            // Hides the error details and clears the message, so each check starts from a clean
            // display.
            btnCopy.Visible = false;
            txtDetail.Visible = false;
            lblMessage.Text = "";

            // A restored session skips the interactive login; otherwise the status from LoginAsync
            // decides whether the form continues or closes.
            if (!await EntraLoginHelper.TryRestoreSessionAsync())
            {
                // Waiter stays null, while a wait form and a mail one-time-code UI are supplied to
                // the login call.
                var ctx = new LoginExecutionContext
                {
                    Waiter = null,
                    WaitForm = new WaitFormExecutor(),
                    TwoStepUi = new Galvetix.Controls.UI.TwoStepVerification.MailOtp.MailOtpVerificationUi()
                };

                var result = await new EntraLoginHelper().LoginAsync(ctx);

                // Only Success falls through; every other status closes the form, and all but
                // Cancelled show an error first.
                switch (result)
                {
                    case LoginStatus.Success:
                        break;

                    case LoginStatus.TokenError:
                        NsMessageBox.Error(this, "ログイン情報が取得できませんでした。");
                        this.Close();
                        return;

                    case LoginStatus.Cancelled:
                        this.Close();
                        return;

                    case LoginStatus.AccountSetting:
                        NsMessageBox.Error(this, "アカウント設定中です。時間をおいてお試しください。");
                        this.Close();
                        return;

                    default:
                        NsMessageBox.Error(this, "ログイン情報が取得できませんでした。");
                        this.Close();
                        return;
                }
            }
            // On failure, the lookup's error text goes to the label and the method stops before
            // the Initialize call at the end.
            if (!GetIniFilePath(out string errorMessage, out List<string> listIniFile))
            {
                lblMessage.Text = errorMessage;
                return;
            }

            // A null list and an empty list both count as no memos registered. The label only
            // reports this; the run button is not changed.
            if (listIniFile == null || listIniFile.Count == 0)
            {
                lblMessage.Text = "社労法務システムにメモが登録されていません。";
            }
            else
            {
                lblMessage.Text = "移行可能なメモデータが存在します。";
            }

            NsMessageBox.Initialize(new DBMessageProvider());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing this main form ends Application.Run in Main.
                this.Close();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "NSCNV：MEMO_frmMemoConverter", UserInfo.CustomerId, UserInfo.UserId);
                NsMessageBox.ShowCustomDialog(this, "SYSCOMMON_E000004");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                btnCopy.Visible = false;
                txtDetail.Visible = false;

                // The prompt warns that records are appended, so each confirmed run adds another
                // copy.
                string confirmMessage = "社労法務システムのメモデータを移行します。" + Environment.NewLine;
                confirmMessage += "データは追加登録されますので、複数回実行しないでください。" + Environment.NewLine;
                confirmMessage += Environment.NewLine;

                // Anything but OK is taken as Cancel, and nothing is converted.
                if (NsMessageBox.ShowCustomDialog(this, confirmMessage, "メモデータ移行", NsMessageBoxIcon.Information, NsMessageButtons.OKCancel) != (int)NsDialogResult.OK)
                {
                    return;
                }
                // The list is fetched again rather than reused from startup, so it reflects the
                // files as they are now.
                if (!GetIniFilePath(out string errorMessage, out List<string> listIniFile))
                {
                    lblMessage.Text = errorMessage;
                    return;
                }

                if (listIniFile == null || listIniFile.Count == 0)
                {
                    NsMessageBox.ShowCustomDialog(this, "移行できるメモデータが存在しません。", "メモデータ移行", NsMessageBoxIcon.Information, NsMessageButtons.OK);
                    return;
                }

                // The conversion runs as the wait form's AsyncOperation and assigns the captured
                // errorMessage, which is read once ShowDialog returns.
                using (var waitForm = new WaitForm
                {
                    MessageText = "移行中...",
                    AsyncOperation = async () =>
                    {
                        errorMessage = await ConvertMemoData(listIniFile);
                    }
                })
                {
                    waitForm.ShowDialog();

                    // An exception captured by the wait form is rethrown so the outer catch logs
                    // it and shows the common error.
                    if (waitForm.OperationException is Exception exx)
                        throw exx;

                }

                // Only an exact empty string reports success; any other returned text takes the
                // error branch.
                if (errorMessage != "")
                {
                    // The copy button becomes visible only here, where the read-only box is filled
                    // with the error text.
                    btnCopy.Visible = true;
                    txtDetail.Visible = true;
                    lblMessage.Text = "移行処理でエラーとなったデータがありました。";
                    txtDetail.InputText = errorMessage;
                }
                else
                {
                    NsMessageBox.ShowCustomDialog(this, "移行完了しました。", "メモデータ移行", NsMessageBoxIcon.Information, NsMessageButtons.OK);
                    lblMessage.Text = "移行処理は正常に完了しました。";
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "NSCNV：MEMO_frmMemoConverter", UserInfo.CustomerId, UserInfo.UserId);
                NsMessageBox.ShowCustomDialog(this, "SYSCOMMON_E000004");
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(txtDetail.InputText);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "NSCNV：MEMO_frmMemoConverter", UserInfo.CustomerId, UserInfo.UserId);
                NsMessageBox.ShowCustomDialog(this, "SYSCOMMON_E000004");
            }
        }
    }
}
