/*
 * Contract for running a screen action through one common path. Each action receives a
 * CancellationToken supplied by the implementation, and options may be left null.
 */
using Ns.Common.UiExecution;

namespace Ns.Common.Interface
{
    /// <summary>
    /// 画面の処理を共通の流れ（キャンセル、待機表示、操作ログ、エラー処理）で実行する。
    /// UiExecution.Context に置いたものを画面が使う。
    /// </summary>
    public interface IUiExecutionContext
    {
        Task ExecuteAsync(Func<CancellationToken, Task> action, UiExecutionOptions? options = null);
        /// <summary>
        /// The generic form passes back the action's result.
        /// </summary>
        Task<T> ExecuteAsync<T>(Func<CancellationToken, Task<T>> action, UiExecutionOptions? options = null);
        Task ExecuteWithWaitAsync(Func<CancellationToken, Task> action, UiExecutionOptions? options = null);
    }
}
