// Stand-in for Microsoft.Data.SqlClient.SqlConnection (SQL Server / Azure SQL): opens a connection to the local
// PostgreSQL through Npgsql. The SQL Server connection string is read for server, port, database and user.
using System.Collections.Concurrent;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Microsoft.Data.SqlClient;

public sealed class SqlConnection : IDisposable
{
    internal readonly NpgsqlConnection Inner;

    public SqlConnection(string connectionString)
    {
        Inner = new NpgsqlConnection(ToNpgsql(connectionString));
    }

    /// <summary>
    /// Entra ID token sent by SQL Server in place of a password. PostgreSQL has no token sign-in: the local
    /// server admits the connection by its own rules (pg_hba), so the token is kept but not sent.
    /// </summary>
    public string? AccessToken { get; set; }

    public ConnectionState State => Inner.State;

    public async Task OpenAsync()
    {
        try { await Inner.OpenAsync().ConfigureAwait(false); }
        catch (Exception ex) when (SqlException.Maps(ex)) { throw SqlException.From(ex); }
    }

    public void Close() => Inner.Close();

    public Task CloseAsync() => Inner.CloseAsync();

    public SqlCommand CreateCommand() => new SqlCommand(this);

    public SqlTransaction BeginTransaction()
    {
        try { return new SqlTransaction(Inner.BeginTransaction()); }
        catch (Exception ex) when (SqlException.Maps(ex)) { throw SqlException.From(ex); }
    }

    public void Dispose() => Inner.Dispose();

    static readonly ConcurrentDictionary<string, IDictionary<string, string>> ColumnSpellings = new ConcurrentDictionary<string, IDictionary<string, string>>();

    /// <summary>
    /// The column names as the database's schema file spells them (table tsql_spelling, filled by scripts/services.sh),
    /// read once per database; empty where the table is missing.
    /// </summary>
    internal IDictionary<string, string> SchemaSpellings() => ColumnSpellings.GetOrAdd(Inner.ConnectionString, _ =>
    {
        var spellings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        using var exists = new NpgsqlCommand("SELECT to_regclass('tsql_spelling') IS NOT NULL", Inner);
        if (exists.ExecuteScalar() is true)
        {
            using var read = new NpgsqlCommand("SELECT spelled FROM tsql_spelling", Inner);
            using var reader = read.ExecuteReader();
            while (reader.Read())
                spellings[reader.GetString(0)] = reader.GetString(0);
        }
        return spellings;
    });

    /// <summary>
    /// Server=tcp:host[,port]; Database/Initial Catalog; User ID; Password; Connect Timeout. SQL Server-only keys
    /// (Encrypt, TrustServerCertificate, Authentication …) have no PostgreSQL meaning here and are dropped.
    /// </summary>
    static string ToNpgsql(string connectionString)
    {
        var source = new DbConnectionStringBuilder { ConnectionString = connectionString ?? "" };
        var target = new NpgsqlConnectionStringBuilder();
        foreach (string key in source.Keys)
        {
            string value = Convert.ToString(source[key]) ?? "";
            switch (key.ToLowerInvariant())
            {
                case "server":
                case "data source":
                case "address":
                case "addr":
                case "network address":
                    if (value.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) value = value.Substring(4);
                    var hostPort = value.Split(',');
                    target.Host = hostPort[0].Trim();
                    if (hostPort.Length > 1) target.Port = int.Parse(hostPort[1].Trim());
                    break;
                case "database":
                case "initial catalog":
                    target.Database = value;
                    break;
                case "user id":
                case "uid":
                case "user":
                    target.Username = value;
                    break;
                case "password":
                case "pwd":
                    target.Password = value;
                    break;
                case "connect timeout":
                case "connection timeout":
                case "timeout":
                    target.Timeout = int.Parse(value);
                    break;
            }
        }
        return target.ConnectionString;
    }
}
