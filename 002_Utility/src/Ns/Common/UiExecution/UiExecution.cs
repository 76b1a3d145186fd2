/*
 * Runs screen actions through a replaceable context that supplies a cancellation token, writes the
 * operation log after success and centralizes error handling. Callers go through
 * UiExecution.Context; the default UiExecutionContext resolves the token, awaits the action,
 * inserts the log, and on any exception passes it to Handle before rethrowing.
 * ExecuteWithWaitAsync wraps the same path with a wait cursor.
 */
using System.Windows.Forms;
using Ns.Common.Interface;
using Ns.Common.OperationLog;

namespace Ns.Common.UiExecution
{
    /// <summary>UiExecution の実行オプション</summary>
    public class UiExecutionOptions
    {
        /// <summary>None のときはアプリ共通のキャンセルトークン（UiExecution.AppCancellationToken）を使う</summary>
        public CancellationToken CancellationToken { get; set; } = CancellationToken.None;
        /// <summary>処理が正常に終わった後に書く操作ログ</summary>
        public OperationLogModel? OperationLogModel { get; set; }
        /// <summary>待機中に表示する文言（null は既定の文言）</summary>
        public string? WaitMessage { get; set; }
    }

    /// <summary>画面の処理の実行口。ホスト（メインメニュー）が Context と AppCancellationToken を置く</summary>
    public static class UiExecution
    {
        public static IUiExecutionContext Context { get; set; } = new UiExecutionContext();

        /// <summary>アプリ全体のキャンセル（メンテナンス終了など）</summary>
        public static CancellationToken AppCancellationToken { get; set; } = CancellationToken.None;
    }

    /// <summary>
    /// 既定の実行コンテキスト。処理を実行し、正常終了なら操作ログを書く。
    /// 例外はログに書いて ReportError に渡す（ホストがメッセージ表示を置く）。
    /// キャンセルは報告しない。どれも報告後に例外を呼び出し側へ投げ直す（失敗の後の処理、登録完了の表示などは続かない）。
    /// </summary>
    public class UiExecutionContext : IUiExecutionContext
    {
        /// <summary>エラーの報告先</summary>
        public Action<Exception>? ReportError { get; set; }

        private static CancellationToken TokenOf(UiExecutionOptions options)
            => options.CancellationToken == CancellationToken.None ? UiExecution.AppCancellationToken : options.CancellationToken;

        public async Task ExecuteAsync(Func<CancellationToken, Task> action, UiExecutionOptions? options = null)
        {
            options ??= new UiExecutionOptions();
            try
            {
                await action(TokenOf(options));
                // The log is inserted only after the action completes; if the insert itself
                // throws, that error is handled and rethrown like an action failure.
                if (options.OperationLogModel != null) await Galvetix.Utility.OperationLog.Insert(options.OperationLogModel);
            }
            catch (Exception ex)
            {
                Handle(ex);
                // throw; keeps the original stack trace, so callers still see the exception after
                // it has been reported.
                throw;
            }
        }

        public async Task<T> ExecuteAsync<T>(Func<CancellationToken, Task<T>> action, UiExecutionOptions? options = null)
        {
            options ??= new UiExecutionOptions();
            try
            {
                T result = await action(TokenOf(options));
                if (options.OperationLogModel != null) await Galvetix.Utility.OperationLog.Insert(options.OperationLogModel);
                return result;
            }
            catch (Exception ex)
            {
                Handle(ex);
                throw;
            }
        }

        /// <summary>待機カーソルを出して実行する</summary>
        public async Task ExecuteWithWaitAsync(Func<CancellationToken, Task> action, UiExecutionOptions? options = null)
        {
            options ??= new UiExecutionOptions();
            NsLog.NsLogger.Info(options.WaitMessage ?? "Now Loading...");
            // The previous cursor is captured so the finally block restores it even when
            // ExecuteAsync rethrows.
            Cursor? previous = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                await ExecuteAsync(action, options);
            }
            finally
            {
                Cursor.Current = previous;
            }
        }

        private void Handle(Exception ex)
        {
            // TaskCanceledException derives from OperationCanceledException, so token-driven
            // cancellations are logged at Info and never reach ReportError.
            if (ex is OperationCanceledException)
            {
                NsLog.NsLogger.Info("処理はキャンセルされました");
                return;
            }
            NsLog.NsLogger.Error(ex, "画面処理でエラーが発生しました");
            // With no ReportError set, the error is only logged.
            ReportError?.Invoke(ex);
        }
    }
}
