/*
 * Runs an async action again after SqlExceptions that SqlServerRetryPolicy marks as transient,
 * waiting longer before each new attempt. ExecuteAsync handles actions with no result and
 * ExecuteRetrunAffectedAsync passes on an int result; both loop until the action succeeds or an
 * exception gets through.
 */
using Microsoft.Data.SqlClient;

internal static class RetryExecutor
{
    public static async Task ExecuteAsync(
        Func<Task> action,
        int retryCount = 3,
        int baseDelayMs = 500)
    {
        // Counts retries already made, so the action runs at most retryCount + 1 times.
        int attempt = 0;

        while (true)
        {
            try
            {
                await action();
                return; // 成功
            }
            catch (Exception ex) when (SqlServerRetryPolicy.CanRetry(ex) && attempt < retryCount)
            {
                attempt++;

                // Linear backoff: with a base of 500, the waits are 500, 1000 and 1500 ms.
                int wait = baseDelayMs * attempt;

                Ns.Common.NsLog.NsLogger.Warn(ex,
                    $"Retry {attempt}/{retryCount} failed. " +
                    $"Next retry after {wait}ms.");

                await Task.Delay(wait);
            }
            catch (Exception ex) when (!SqlServerRetryPolicy.CanRetry(ex))
            {
                // An exception that could be retried but arrives after the last retry matches
                // neither filter, so it propagates without this error log.
                Ns.Common.NsLog.NsLogger.Error(ex, "Retry不可例外が発生しました");
                throw;
            }
        }
    }

    public static async Task<int> ExecuteRetrunAffectedAsync(
    Func<Task<int>> action,
    int retryCount = 3,
    int baseDelayMs = 500)
    {
        int attempt = 0;

        while (true)
        {
            try
            {
                return await action();
            }
            catch (Exception ex)
                when (SqlServerRetryPolicy.CanRetry(ex) && attempt < retryCount)
            {
                attempt++;

                int wait = baseDelayMs * attempt;

                // Same logging and linear wait as ExecuteAsync; the loop returns as soon as an
                // attempt succeeds.
                Ns.Common.NsLog.NsLogger.Warn(ex,
                    $"Retry {attempt}/{retryCount} failed. " +
                    $"Next retry after {wait}ms.");

                await Task.Delay(wait);
            }
            catch (Exception ex) when (!SqlServerRetryPolicy.CanRetry(ex))
            {
                Ns.Common.NsLog.NsLogger.Error(ex, "Retry不可例外が発生しました");
                throw;
            }
        }
    }
}
