/*
 * Runs UI actions through one common pipeline: make sure the user is signed in, confirm
 * administrator rights, run the action with a cancellation token, then record an operation log if
 * one was supplied. The three entry points differ in that one returns the action's result and one
 * runs the action behind a modal wait form. SQL errors are logged, shown to the user and rethrown;
 * every other exception goes to ErrorHandle, which may re-login, show a message and exit the
 * application, or just log it. Only the result-returning variant rethrows these other exceptions.
 */
using Microsoft.Data.SqlClient;
using Ns.Common.Exceptions;
using Ns.Common.Interface;
using static Ns.Common.NsLog;
using Ns.Common.UiExecution;
using Galvetix.Controls;
using Galvetix.Controls.UI.TwoStepVerification.MailOtp;
using Galvetix.Utility;
using Galvetix.Utility.Login;

namespace MIDATRO
{
    /// <summary>
    /// UI 実行状態を保持するコンテキスト（フォーム単位で保持）
    /// </summary>
    internal class OBVIRIX01Context : IUiExecutionContext
    {
        #region 実装

        #region 共通実行処理

        /// <summary>
        /// 非同期アクションを共通処理で実行する（待機なし）
        /// </summary>
        /// <param name="action">実行する非同期アクション</param>
        /// <param name="options">任意オプション:
        /// OperationLogModel = OperationLogを記録する
        /// ErrorHandleModel  = 未実装
        /// WaitMessage       = 未定義（ExecuteWithWaitAsyncで設定可能）
        /// CancellationToken = None時はアプリ共通キャンセルトークンを使用
        /// </param>
        public async Task ExecuteAsync(Func<CancellationToken, Task> action, UiExecutionOptions? options = null)
        {
            options ??= new UiExecutionOptions();
            // An unset token means the application-wide token is used, so cancellation for
            // maintenance reaches every action started here.
            var token = options.CancellationToken == CancellationToken.None ? UiExecution.AppCancellationToken : options.CancellationToken;
            
            try
            {
                await EntraLoginHelper.EnsureAuthenticated();
                // A non-administrator gets an AdminRequiredException, which the general catch
                // below turns into a message and application exit.
                if (!await new MIDATRO.Service.AdminAuthorizationService().IsAdminAsync(UserInfo.UserId))
                {
                    throw new AdminRequiredException("管理者権限が必要です。");
                }
                await action(token);

                // The log is written only after the action completes without throwing.
                if (options.OperationLogModel != null)
                {
                    await OperationLog.Insert(options.OperationLogModel);
                }
            }
            catch (SqlException sqlEx)
            {
                // The general catch below hands every non-SQL exception to ErrorHandle and does
                // not rethrow, so callers of this overload see it complete normally.
                HandleSqlError(sqlEx);
                throw;
            }
            catch (Exception ex)
            {
                //エラーハンドリング
                await ErrorHandle(ex);
            }
        }

        /// <summary>
        /// 非同期アクションを共通処理で実行し、結果を返す
        /// </summary>
        public async Task<T> ExecuteAsync<T>(Func<CancellationToken, Task<T>> action, UiExecutionOptions? options = null)
        {
            options ??= new UiExecutionOptions();

            var token = options.CancellationToken == CancellationToken.None ? UiExecution.AppCancellationToken : options.CancellationToken;

            try
            {
                await EntraLoginHelper.EnsureAuthenticated();
                if (!await new MIDATRO.Service.AdminAuthorizationService().IsAdminAsync(UserInfo.UserId))
                {
                    throw new AdminRequiredException("管理者権限が必要です。");
                }
                // The action's result is returned only after the optional operation log has been
                // written.
                T result = await action(token);

                if (options.OperationLogModel != null)
                {
                    await OperationLog.Insert(options.OperationLogModel);
                }

                return result;
            }
            catch (SqlException sqlEx)
            {
                // SQL errors are rethrown after logging and a message; other exceptions are
                // rethrown after ErrorHandle, so this overload's caller always sees the failure.
                HandleSqlError(sqlEx);
                throw;
            }
            catch (Exception ex)
            {
                //エラーハンドリング
                await ErrorHandle(ex);

                // 呼び出し側に例外を伝える
                throw;
            }
        }

        /// <summary>
        /// 非同期アクションを待機フォーム上で実行する
        /// </summary>
        public async Task ExecuteWithWaitAsync(Func<CancellationToken, Task> action, UiExecutionOptions? options = null)
        { 
            options ??= new UiExecutionOptions();
            var token = options.CancellationToken == CancellationToken.None ? UiExecution.AppCancellationToken : options.CancellationToken;
            // Without a WaitMessage the form shows a default loading text.
            string waitMessage = options.WaitMessage ?? "Now Loading...";

            try
            {
                await EntraLoginHelper.EnsureAuthenticated();
                if (!await new MIDATRO.Service.AdminAuthorizationService().IsAdminAsync(UserInfo.UserId))
                {
                    throw new AdminRequiredException("管理者権限が必要です。");
                }
                // The form is disposed when this block exits, after the dialog has closed.
                using var form = new WaitForm
                {
                    MessageText = waitMessage,
                    AsyncOperation = async () => await action(token)
                };
                
                // ShowDialog blocks here until the form closes.
                form.ShowDialog();

                // An exception captured by the form is rethrown so it reaches the same SQL and
                // general handlers as in ExecuteAsync.
                if (form.OperationException != null)
                {
                    throw form.OperationException;
                }
            }
            catch (SqlException sqlEx)
            {
                HandleSqlError(sqlEx);
                throw;
            }
            catch (Exception ex)
            {
                //エラーハンドリング
                await ErrorHandle(ex);
            }
        }
        #endregion

        #region ログイン処理
        /// <summary>
        /// エラーハンドリング
        ///     ・再ログインダイアログ表示・再ログイン処理
        ///     ・ロギング
        /// </summary>
        private async Task<bool> RetryLoginDailog()
        {
            try
            {
                // Waiter is left null and a WaitFormExecutor plus the mail OTP verification UI are
                // passed into the login.
                var loginContext = new LoginExecutionContext
                {
                    Waiter = null,
                    //通常起動のままだと、ログイン待機画面の最終画面(画面終わりましたの一個前の画面)が
                    //覆いかぶさるって来るので、自分も呼び出し先でWaitFormを
                    //ShowDialog表示し、引数で渡したほうが切り替わりがいい
                    //新規ノードのみ表示していいと思う。
                    //(再ログインならOtpToken保持しているのでスキップするはず、ダイレクトで先に行く)
                    //ただ、トークンが切れているログインパターンの場合は、例外
                    //WaitFormExecutor() が生成時に WaitForm を起動するため、
                    //表示されるのはログイン開始直後となり、「Now Loading..." 」で隠れてしまう。
                    WaitForm = new WaitFormExecutor(),
                    TwoStepUi = new MailOtpVerificationUi()
                };

                var helper = new EntraLoginHelper();
                LoginResultStatus status = await helper.LoginAsync(loginContext);

                // Only a Success status counts; any other status, or an exception logged as a
                // warning, returns false.
                if (status == LoginResultStatus.Success)
                {
                    NsLogger.Info("再ログイン成功");
                    return true;
                }
            }
            catch (Exception ex)
            {
                NsLogger.Warn(ex, "再ログイン処理中にエラー");
            }

            return false;
        }

        /// <summary>
        /// Handles an exception that the Execute methods caught. After a re-login the failed action
        /// is not run again.
        /// </summary>
        private async Task ErrorHandle(Exception ex)
        {
            switch (ex)
            {
                case LoginRequiredException:
                    await RetryLoginDailog();
                    break;
                case OperationCanceledException:
                    // Cancellation from a caller-supplied token is ignored silently; only the
                    // application-wide token triggers the maintenance message and exit.
                    if (UiExecution.AppCancellationToken.IsCancellationRequested)
                    {
                        NsMessageBox.Error(NsMessageBox.MainForm, "メンテナンス中のためアプリを終了します。", "", "");
                        System.Windows.Forms.Application.Exit();
                    }
                    break;
                case AdminRequiredException:
                    NsMessageBox.Error(NsMessageBox.MainForm, "管理者権限が必要です。", "", "");
                    System.Windows.Forms.Application.Exit();
                    break;
                // Any other exception is only logged, with nothing shown to the user.
                default:
                    NsLogger.Error(ex);
                    break;
            }
        }

        /// <summary>
        /// Always logs the exception first, then shows exactly one message box.
        /// </summary>
        private void HandleSqlError(SqlException ex)
        {
            NsLogger.Error(ex);

            foreach (SqlError err in ex.Errors)
            {
                // SQL Server error 18456 is a login failure; when its message mentions a token,
                // the user is told the token may have expired.
                if (err.Number == 18456 &&
                    err.Message.Contains("token", StringComparison.OrdinalIgnoreCase))
                {
                    NsMessageBox.Error(NsMessageBox.MainForm, "トークン切れの可能性があります", "", "");
                    // Returning here stops the loop at the first match and skips the generic
                    // message.
                    return;
                }
            }

            // Reached when no error in the collection matches the token case.
            NsMessageBox.Error(NsMessageBox.MainForm, "データベースアクセスでエラーが発生しました。\nしばらく時間をおいて再度お試しください。", "", "");
        }
        #endregion

        #endregion
    }
}
