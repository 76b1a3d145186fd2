/*
 * Decides whether an exception is worth retrying: only SqlExceptions whose Number is in a fixed
 * list qualify, and other exceptions do not.
 */
using Microsoft.Data.SqlClient;

internal static class SqlServerRetryPolicy
{
    /// <summary>
    /// -2 is the client-side timeout.
    /// </summary>
    private static readonly int[] RetryableSqlErrors = new[]
    {
            233,
            64,
            10053,
            10054,
            10060,
            -2,     // Timeout
            4060
    };

    public static bool CanRetry(Exception ex)
    {
        if (ex is SqlException sqlEx)
        {
            return RetryableSqlErrors.Contains(sqlEx.Number);
        }

        return false;
    }
}
