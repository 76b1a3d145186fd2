// Stand-in for Microsoft.Data.SqlClient.SqlTransaction (SQL Server): a PostgreSQL transaction through Npgsql.
using Npgsql;

namespace Microsoft.Data.SqlClient;

/// <summary>
/// Unlike Microsoft.Data.SqlClient's SqlTransaction, this one does not derive from DbTransaction.
/// </summary>
public sealed class SqlTransaction : IDisposable
{
    internal readonly NpgsqlTransaction Inner;

    internal SqlTransaction(NpgsqlTransaction inner) => Inner = inner;

    public void Commit()
    {
        try { Inner.Commit(); }
        catch (Exception ex) when (SqlException.Maps(ex)) { throw SqlException.From(ex); }
    }

    public void Rollback()
    {
        try { Inner.Rollback(); }
        catch (Exception ex) when (SqlException.Maps(ex)) { throw SqlException.From(ex); }
    }

    public void Dispose() => Inner.Dispose();
}
