// Stand-in for Microsoft.Data.SqlClient.SqlException / SqlError (SQL Server): carries the error of the local
// PostgreSQL under the SQL Server error number that callers test (retry, rollback, login failure).
using System.Collections;
using System.Data.Common;
using System.Net.Sockets;
using Npgsql;

namespace Microsoft.Data.SqlClient;

public sealed class SqlException : DbException
{
    SqlException(string message, int number, Exception inner) : base(message, inner)
    {
        Number = number;
        Errors = new SqlErrorCollection(new SqlError(number, message));
    }

    public int Number { get; }

    public SqlErrorCollection Errors { get; }

    internal static bool Maps(Exception ex) => ex is NpgsqlException || ex is TimeoutException;

    internal static SqlException From(Exception ex) => new SqlException(ex.Message, NumberOf(ex), ex);

    /// <summary>SQL Server's number for the PostgreSQL state or the socket failure; 50000 (user error) otherwise.</summary>
    static int NumberOf(Exception ex)
    {
        if (ex is PostgresException pg)
        {
            switch (pg.SqlState)
            {
                case "3D000": return 4060;   // cannot open database
                case "28000":
                case "28P01": return 18456;  // login failed
                case "23505": return 2627;   // unique key violation
                case "23503": return 547;    // foreign key conflict
                case "23502": return 515;    // null into not-null column
                case "42P01": return 208;    // invalid object name
                case "42703": return 207;    // invalid column name
                case "40P01": return 1205;   // deadlock
                case "57014": return -2;     // query canceled by timeout
                default: return 50000;
            }
        }
        if (ex is TimeoutException || ex.InnerException is TimeoutException) return -2;
        for (var e = ex; e != null; e = e.InnerException)
            if (e is SocketException se) return (int)se.SocketErrorCode;   // WinSock numbers: 10053, 10054, 10060 …
        return 50000;
    }
}

public sealed class SqlError
{
    internal SqlError(int number, string message)
    {
        Number = number;
        Message = message;
    }

    public int Number { get; }

    public string Message { get; }
}

public sealed class SqlErrorCollection : IEnumerable
{
    readonly List<SqlError> _errors;

    internal SqlErrorCollection(params SqlError[] errors) => _errors = new List<SqlError>(errors);

    public IEnumerator GetEnumerator() => _errors.GetEnumerator();
}
