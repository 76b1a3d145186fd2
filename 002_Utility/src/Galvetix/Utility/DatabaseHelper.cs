/*
 * Wraps one SqlConnection and at most one transaction for running parameterized SQL. The
 * constructor picks the connection string: the one passed in, the override loaded by
 * LoadSettingFiles, or a token-based string for the customer database (CustomerDBName) or the
 * system database. OpenConnectionAsync must run before any command. For system connections, or
 * when no override string is loaded, it sets an Entra access token on the connection and opens it,
 * retrying transient SQL errors through RetryExecutor. Writes made outside a transaction are
 * retried and writes inside one run once. Dispose closes the connection and disposes it.
 */
using Microsoft.Data.SqlClient;
using Ns.Common;
using Ns.Common.Function;
using static Ns.Common.NsLog;
using Galvetix.Utility.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace Galvetix.Utility;

public class DatabaseHelper : IDisposable
{
    static string _overrideDbName = string.Empty;
    /// <summary>
    /// Set only by LoadSettingFiles. When it is not blank, non-system connections use it as their
    /// connection string and skip access tokens.
    /// </summary>
    static string _overrideConnectionString = string.Empty;

    /// <summary>
    /// Static and shared by every instance; it names the customer database whenever the constructor
    /// works out the connection string itself.
    /// </summary>
    public static string CustomerDBName = string.Empty;

    Microsoft.Data.SqlClient.SqlConnection _connection;
    SqlTransaction _transaction;
    private bool isSystemConnection;

    public static string OverrideDbName => _overrideDbName;
    public static string OverrideConnectionString => _overrideConnectionString;
    /// <summary>
    /// Access tokens are used whenever no override connection string has been loaded.
    /// </summary>
    private bool UseAccessToken => string.IsNullOrWhiteSpace(OverrideConnectionString);
    public SqlConnection? Connection => _connection;

    private string _connectionString = string.Empty;

    /// <summary>
    /// Only the exact empty string starts automatic selection; any other value, null included, is
    /// used as the connection string unchanged.
    /// </summary>
    public DatabaseHelper(string? connectionString = "", bool isSystem = false)
    {
        isSystemConnection = isSystem;

        if (connectionString == "")
        {
            if (isSystem == false)
            {
                // The loaded override, if any, comes first; the token-based customer string is the
                // fallback.
                TryDevConnection();
                if (string.IsNullOrEmpty(_connectionString))
                {
                    _connectionString = GetCustomerConnectionStringForToken(CustomerDBName);
                }
            }
            else
            {
                _connectionString = GetSystemConnectionStringForToken();
            }

            if (_connectionString == string.Empty)
            {
                NsLogger.Error("接続文字列の取得に失敗しました。");
                // Leaves _connection null, so a later OpenConnectionAsync or CreateCommand throws
                // InvalidOperationException.
                return;
            }
        }
        else
        {
            _connectionString = connectionString;
        }

        if (_connection == null)
        {
            _connection = new SqlConnection(_connectionString);
        }
    }

    /// <summary>
    /// Must run before helpers are constructed for the override to apply. The file must hold a
    /// single JSON string literal, such as "Server=...;"; a JSON null or any read or parse error
    /// leaves the override empty.
    /// </summary>
    public static void LoadSettingFiles()
    {
        string connectionPath = NsFunctions.FindPrioritizedExistingFile("Connection.json");

        try
        {
            if (!string.IsNullOrWhiteSpace(connectionPath))
            {
                var json = File.ReadAllText(connectionPath);
                if (!string.IsNullOrWhiteSpace(json))
                {
                    _overrideConnectionString = System.Text.Json.JsonSerializer.Deserialize<string>(json) ?? "";
                }
            }
        }
        catch (Exception)
        {
            _overrideConnectionString = "";
        }
    }

    private void TryDevConnection()
    {
        _connectionString =  _overrideConnectionString;

    }

    public string GetSystemConnectionStringForToken()
    {
        return GetConnectionStringForToken(EnvironmentManager.Current.SystemDbName);
    }

    public string GetCustomerConnectionStringForToken(string databaseName)
    {

        // A non-blank override database name replaces the name passed in.
        if (!string.IsNullOrWhiteSpace(DatabaseHelper.OverrideDbName))
            databaseName = DatabaseHelper.OverrideDbName;


        // A loaded override connection string wins over any database name.
        if (!string.IsNullOrWhiteSpace(DatabaseHelper.OverrideConnectionString))
            return DatabaseHelper.OverrideConnectionString;

        return GetConnectionStringForToken(databaseName);
    }

    private string GetConnectionStringForToken(string databaseName)
    {
        // Example: ServerAddress host1 and database Cust give
        // Server=tcp:host1;Database=Cust;Encrypt=True;TrustServerCertificate=false; with no
        // credentials in it, because the access token is set on the connection instead.
        string connectionString = $"Server=tcp:{EnvironmentManager.Current.ServerAddress};Database={databaseName};Encrypt=True;TrustServerCertificate=false;";
        return connectionString;

    }


    public async Task OpenConnectionAsync()
    {
        if (_connection == null)
            throw new InvalidOperationException("Connection is not initialized.");

        // System connections use a token even when an override string has been loaded.
        if (isSystemConnection || UseAccessToken) //NsSystem接続時は必ずトークンを接続文字列にセットしアクセスする
        {
            // The token fetch and the open are retried together on retryable SqlExceptions: up to
            // 3 retries, waiting 500, 1000 and 1500 ms.
            await RetryExecutor.ExecuteAsync(
                async () =>
                {
                    await EnsureDbToken();
                    await OpenDbConnectionAsync();
                },
                retryCount: 3,
                baseDelayMs: 500);
        }
        else
        {
            await OpenDbConnectionAsync();
        }
    }

    private async Task EnsureDbToken()
    {
        if (_connection == null)
            throw new InvalidOperationException("SqlConnection is not initialized.");

        // すでに接続中ならTokenは不要
        if (_connection.State != ConnectionState.Closed)
            return;

        // A fresh token is fetched on each attempt; SqlConnection accepts an AccessToken only
        // while it is closed, which is why the check above returns early.
        var tokenNullable = await EntraLoginHelper.Current.GetTokenAsync(CledentialStoreTarget.Database);
        if (tokenNullable == null)
            throw new UnauthorizedAccessException("Database access token is missing.");

        string token = tokenNullable?.AccessToken;

        _connection.AccessToken = token;
    }

    private async Task OpenDbConnectionAsync()
    {
        if (_connection == null)
            throw new InvalidOperationException("SqlConnection is not initialized.");

        try
        {
            // An already open connection is logged and left alone, so calling this again does not
            // reopen it.
            if (_connection.State == ConnectionState.Open)
            {
                NsLogger.Info("DBはすでに接続済みです。");
                return;

            }
            await _connection.OpenAsync();
        }
        catch (Exception ex)
        {
            NsLogger.Error(ex, "DB接続時に予期せぬエラーが発生しました");
            throw;
        }
    }

    /// <summary>
    /// Closes only an open connection; errors are logged and not thrown.
    /// </summary>
    public void CloseConnection()
    {
        try
        {
            if (_connection?.State == ConnectionState.Open)
                _connection.Close();
        }
        catch (Exception ex)
        {
            NsLogger.Error(ex, "DB切断時にエラーが発生しました");
        }
    }

    /// <summary>
    /// Async twin of CloseConnection, with the same open-only check and the same error handling.
    /// </summary>
    public async Task CloseConnectionAsync()
    {
        try
        {
            if (_connection?.State == ConnectionState.Open)
                await _connection.CloseAsync();
        }
        catch (Exception ex)
        {
            NsLogger.Error(ex, "DB切断時にエラーが発生しました");
        }
    }

    /// <summary>
    /// Errors from closing or disposing are logged, so they do not escape Dispose.
    /// </summary>
    public void Dispose()
    {
        try
        {
            CloseConnection();
            _connection?.Dispose();
        }
        catch (Exception ex)
        {
            NsLogger.Error(ex, "Dispose 中にエラーが発生しました。");
        }
    }
        
    /// <summary>
    /// Logs the statement with its parameter values inlined before checking the connection, so the
    /// log shows the SQL even when this method then throws.
    /// </summary>
    private SqlCommand CreateCommand(string sql, Dictionary<string, object>? parameters = null)
    {
        NsLogger.Info(Environment.NewLine + this.BuildSqlWithParameters(sql, parameters));

        if (_connection == null)
            throw new InvalidOperationException("SqlConnection is not initialized.");
        if (_connection.State != ConnectionState.Open)
            throw new InvalidOperationException("Database connection is not open.");

        try
        {
            var command = _connection.CreateCommand();
            command.CommandText = sql;

            if (_transaction != null)
                command.Transaction = _transaction;

            // 300 seconds for every command built here.
            command.CommandTimeout = 300;

            if (parameters != null)
            {
                // Null values are sent as DBNull.Value; each key is passed to SqlClient as given.
                foreach (var p in parameters)
                    command.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
            }

            return command;
        }
        catch (Exception ex)
        {
            NsLogger.Error(ex, "SqlCommand生成に失敗しました。\n" + sql);
            throw;
        }
    }
        

    /// <summary>
    /// Reads the whole result set into a DataTable; reads are not retried.
    /// </summary>
    public async Task<DataTable> GetDataAsync(string sql, Dictionary<string, object>? parameters = null)
    {
        using var command = this.CreateCommand(sql, parameters);
        using var reader = await command.ExecuteReaderAsync();
        var dt = new DataTable();
        dt.Load(reader);
        return dt;
    }

    /// <summary>
    /// Requires an open connection. A second call while a transaction is active does nothing, so
    /// nested callers share one transaction.
    /// </summary>
    public void BeginTrans()
    {
        if (_connection == null || _connection.State != ConnectionState.Open)
            throw new InvalidOperationException("DB接続が開いていません。");

        if (_transaction != null)
            return;

        _transaction = _connection.BeginTransaction();
        NsLogger.Info("トランザクション開始");
    }

    /// <summary>
    /// トランザクションをコミットします。
    /// コミット失敗時はロールバックを試み、トランザクションは必ず破棄されます。
    /// </summary>
    public void CommitTrans()
    {
        // The doc comment's promise that the transaction is always discarded covers only the case
        // where a transaction exists; with none, this throws first.
        if (_transaction == null)
            throw new InvalidOperationException("Transaction is not started.");

        try
        {
            _transaction.Commit();
            NsLogger.Info("コミット完了");
        }
        catch (Exception ex)
        {
            NsLogger.Error(ex, "コミットに失敗しました");

            // SqlException など自動ロールバック済みの可能性が高い場合は呼ばない
            if (TransactionPolicy.CanRollback(ex))
            {
                // Rollback is attempted only when TransactionPolicy.CanRollback accepts the
                // exception, and any rollback error is logged, not thrown.
                TryRollbackInternal(ex);
            }

            // 呼び出し元に例外を伝える
            throw;
        }
        finally
        {
            // 必ずトランザクションを破棄
            _transaction?.Dispose();
            // After a commit, or a failed one, no transaction remains, so later writes go back to
            // the retrying path and BeginTrans can start a new one.
            _transaction = null;
        }
    }

    /// <summary>
    /// 例外握り潰し専用のロールバック（CommitTrans専用）
    /// </summary>
    private void TryRollbackInternal(Exception cause)
    {
        // Returns quietly when there is no transaction; RollbackTrans throws in that case.
        if (_transaction == null)
            return;

        try
        {
            _transaction.Rollback();
            NsLogger.Info("ロールバック完了");
        }
        catch (Exception ex)
        {
            // 二重エラーになってもアプリは落とさない
            NsLogger.Error(ex,
                "ロールバック中にエラーが発生しました。元例外: " + cause.Message);
        }
    }

    /// <summary>
    /// 明示的なロールバック（通常用）
    /// </summary>
    public void RollbackTrans()
    {
        if (_transaction == null)
            throw new InvalidOperationException("Transaction is not started.");

        try
        {
            _transaction.Rollback();
            NsLogger.Info("ロールバック完了");
        }
        catch (Exception ex)
        {
            NsLogger.Error(ex, "ロールバックに失敗しました");
            // The error is passed on to the caller, but the finally block still clears the
            // transaction.
            throw;
        }
        finally
        {
            _transaction?.Dispose();
            _transaction = null;
        }
    }

    public async Task ExecuteAsync(string sql, Dictionary<string, object>? parameters = null)
    {
        using var command = this.CreateCommand(sql, parameters);

        // Inside a transaction the command runs once and any failure goes straight to the caller.
        if (_transaction != null)
        {
            await command.ExecuteNonQueryAsync();
            return;
        }

        // The same command object runs again on each attempt: up to 3 retries with waits of 500,
        // 1000 and 1500 ms for retryable SqlExceptions.
        await RetryExecutor.ExecuteAsync(
            () => command.ExecuteNonQueryAsync(),
            retryCount: 3,
            baseDelayMs: 500
        );
        return;

    }

    public async Task<int> ExecuteReturnAffectedAsync(string sql, Dictionary<string, object>? parameters = null)
    {
        using var command = CreateCommand(sql, parameters);

        if (_transaction != null)
        {
            return await command.ExecuteNonQueryAsync();
        }

        // Same retry rule as ExecuteAsync, but it returns the affected row count from the attempt
        // that succeeds.
        return await RetryExecutor.ExecuteRetrunAffectedAsync(
            () => command.ExecuteNonQueryAsync(),
            retryCount: 3,
            baseDelayMs: 500
        );
    }


    /// <summary>
    /// SQLとパラメータを埋め込み、実行可能なSQL文を再現する
    /// </summary>
    /// <param name="sql"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    private string BuildSqlWithParameters(string sql, Dictionary<string, object>? parameters)
    {
        // The result is used only for the log line in CreateCommand, never run.
        if (parameters == null || parameters.Count == 0)
            return sql;

        string sqlWithParamValues = sql;

        // Longest names are replaced first, so that @Id does not overwrite the front of @IdList;
        // @IdList gets its value before @Id is touched.
        foreach (var kvp in parameters.OrderByDescending(p => p.Key.Length))
        {
            // Keys given without '@' have it added before replacement.
            string paramName = kvp.Key.StartsWith("@") ? kvp.Key : "@" + kvp.Key;
            string valueLiteral;

            if (kvp.Value == null || kvp.Value == DBNull.Value)
            {
                valueLiteral = "NULL";
            }
            else if (kvp.Value is string s)
            {
                // Single quotes are doubled, so O'Neil becomes 'O''Neil'.
                valueLiteral = "'" + s.Replace("'", "''") + "'";
            }
            else if (kvp.Value is DateTime dt)
            {
                // DateTimes are shown to the second; fractions are dropped.
                valueLiteral = $"'{dt:yyyy-MM-dd HH:mm:ss}'";
            }
            else
            {
                valueLiteral = kvp.Value.ToString() ?? "NULL";
            }

            sqlWithParamValues = sqlWithParamValues.Replace(paramName, valueLiteral);
        }

        return sqlWithParamValues;
    }
}
